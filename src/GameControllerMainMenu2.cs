/*
 * Drives the world-two level-select menu once its panel is visible. When the level menu object
 * becomes active, it walks the levels and unlocks any locked level whose previous level has three
 * or more stars. It also writes each level's requirement, points-to-next-star and star-count texts
 * and lights that level's star icons. State is shared through the static GeneralSettings and
 * Variables fields. Newly unlocked levels are saved to PlayerPrefs, and choosing a level saves it
 * and loads the Loading scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

public class GameControllerMainMenu2 : MonoBehaviour
{
    /// <summary>
    /// The scroll snap whose ScreensContainer is moved to PositionsLevels[i] to show the page of
    /// level i.
    /// </summary>
    public HorizontalScrollSnap _horizontalScrollSnap;
    /// <summary>
    /// CoroutineStart does nothing until this object is active in the hierarchy.
    /// </summary>
    public GameObject levelMenu_2;

    public MenuManager menuManagerScript;

	/// <summary>
	/// Arrays indexed by level number: pointsToNextStarText, numberOfStars, mainMenu2StarsInLevel
	/// and mainMenuLevelOneBigStars. Arrays indexed by i - 1 for level i from 1 up:
	/// unlockNextLevelText, starsInfoCards, nextStarInfoCards, playButtons and locks.
	/// </summary>
	public Text[] pointsToNextStarText;
	public Text[] unlockNextLevelText;
	public Text[] numberOfStars;
    public Image [] mainMenu2StarsInLevel;

    public GameObject[] mainMenuLevelOneBigStars;
	public GameObject[] levels;
	public GameObject[] starsInfoCards;
	public GameObject[] nextStarInfoCards;
	public GameObject[] playButtons;
	public GameObject[] locks;

    /// <summary>
    /// Full-path state hashes are computed once so Animator.Play can take an int instead of hashing
    /// a string on every call.
    /// </summary>
    static readonly int unlockLevelsStateHash = Animator.StringToHash("Base Layer.UnlockLevels");
    static readonly int unlockedLevelStateHash = Animator.StringToHash("Base Layer.UnlockedLevelAnimation");

    void Start()
    {
	    StartCoroutine(CoroutineStart(levelMenu_2));
    }

    private IEnumerator CoroutineStart(GameObject levelMenu_2)
    {
	    // Polls once per frame; if the menu is never activated the coroutine keeps waiting and the
	    // rest of the setup never runs.
	    while (!levelMenu_2.activeInHierarchy)
	    {
		    yield return null;
	    }

	    Variables.mainMenuOn = true;
	    Variables.settingsOn = false;

			// UnlockNextLevel must run first because it can increment
			// numberOfUnlockedLevelInWorldTwo, which sets how many levels the next two calls
			// visit.
			UnlockNextLevel();
			SetPointsToNextStars();

			FillStarsInMainMenu();

			for (int i = 0; i < numberOfStars.Length; i++)
			{
				// A level with 3 stars shows "3/5".
				numberOfStars[i].text = GeneralSettings.world2StarsWonInLevel[i] + "/5";
			}
    }

    public void SetPointsToNextStars()
    {
	    // Clamps the shared unlocked count to 12 so the loops below stay within twelve levels; a
	    // stored 13 becomes 12 here but is not saved back to PlayerPrefs.
	    if (GeneralSettings.numberOfUnlockedLevelInWorldTwo >= 13)
	    {
		    GeneralSettings.numberOfUnlockedLevelInWorldTwo = 12;
	    }

	    for (int i = 0; i < GeneralSettings.numberOfUnlockedLevelInWorldTwo; i++)
	    {
		    // The branch that applies is the first threshold the score has not reached, so the
		    // thresholds must ascend. Example: points 1500, first star 1000, second 2500 gives
		    // 1000 remaining, formatted with the current culture's group separator.
		    if (GeneralSettings.world2Points[i] < GeneralSettings.world2PointsForFirstStarInLevel[i])
		    {
			    pointsToNextStarText[i].text = LanguageManager.pointsToNextStar + (GeneralSettings.world2PointsForFirstStarInLevel[i] - GeneralSettings.world2Points[i]).ToString("##,#");
		    }
		    else if (GeneralSettings.world2Points[i] < GeneralSettings.world2PointsForSecondStarInLevel[i])
		    {
			    pointsToNextStarText[i].text = LanguageManager.pointsToNextStar + (GeneralSettings.world2PointsForSecondStarInLevel[i] - GeneralSettings.world2Points[i]).ToString("##,#");
		    }
		    else if (GeneralSettings.world2Points[i] < GeneralSettings.world2PointsForThirdStarInLevel[i])
		    {
			    pointsToNextStarText[i].text = LanguageManager.pointsToNextStar + (GeneralSettings.world2PointsForThirdStarInLevel[i] - GeneralSettings.world2Points[i]).ToString("##,#");
		    }
		    else if (GeneralSettings.world2Points[i] < GeneralSettings.world2PointsForFourthStarInLevel[i])
		    {
			    pointsToNextStarText[i].text = LanguageManager.pointsToNextStar + (GeneralSettings.world2PointsForFourthStarInLevel[i] - GeneralSettings.world2Points[i]).ToString("##,#");
		    }
		    else if (GeneralSettings.world2Points[i] < GeneralSettings.world2PointsForFifthStarInLevel[i])
		    {
			    pointsToNextStarText[i].text = LanguageManager.pointsToNextStar + (GeneralSettings.world2PointsForFifthStarInLevel[i] - GeneralSettings.world2Points[i]).ToString("##,#");
		    }
		    else
		    {
			    // Reached only when the score is at or above the fifth threshold; the stored star
			    // count is forced to 5.
			    pointsToNextStarText[i].text = LanguageManager.youWonAllStars;
			    GeneralSettings.world2StarsWonInLevel[i] = 5;
		    }
	    }
    }

    private void FillStarsInMainMenu()
    {
        // Visits only unlocked levels, so locked levels keep their default fill and stars.
        for (int i = 0; i < GeneralSettings.numberOfUnlockedLevelInWorldTwo; i++)
        {
            mainMenu2StarsInLevel[i].fillAmount = GeneralSettings.world2FillAmountForStarsByLevel[i];

            // Switches on the first N star children; a count of 0 or outside 1–5 changes nothing,
            // and no child is ever switched off.
            switch (GeneralSettings.world2StarsWonInLevel[i])
            {
                case 1:
                    mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
                    break;

                case 2:
                    mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(1).gameObject.SetActive(true);
                    break;

                case 3:
                    mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(1).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(2).gameObject.SetActive(true);
                    break;

                case 4:
                    mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(1).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(2).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(3).gameObject.SetActive(true);
                    break;

                case 5:
                    mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(1).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(2).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(3).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(4).gameObject.SetActive(true);
                    break;
            }
        }
    }

	private void UnlockNextLevel()
	{
		// Each level i from 1 up is judged by the stars won in level i - 1. Level 0 gets no lock
		// handling here.
		for (int i = 1; i < levels.Length; i++)
		{
			// With the next level still locked, 0 and 3+ stars use unlockNextLevel unchanged, 1
			// star swaps each '3' character for '2', and 2 stars use the singular text.
			if (GeneralSettings.world2StarsWonInLevel[i-1] == 0 && Variables.isWorld2LevelUnlocked[i] == 0)
			{
				unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel;
			}
            else if (GeneralSettings.world2StarsWonInLevel[i - 1] == 1 && Variables.isWorld2LevelUnlocked[i] == 0)
			{
				unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel.Replace('3','2');
			}
            else if (GeneralSettings.world2StarsWonInLevel[i - 1] == 2 && Variables.isWorld2LevelUnlocked[i] == 0)
			{
				unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevelSingular;
			}
            else if (GeneralSettings.world2StarsWonInLevel[i - 1] >= 3 && Variables.isWorld2LevelUnlocked[i] == 0)
			{
				// Unlocks level i: sets its flag, raises the count, saves both and jumps the
				// scroller to it. The lock animation starts after 0.55 s, and stats are sent with
				// 1-based numbers (world index 1, i = 3 sends 2 and 4).
				Variables.isWorld2LevelUnlocked[i] = 1;
                GeneralSettings.numberOfUnlockedLevelInWorldTwo++;
				SetPlayerPrefs(i);
				unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel;
				_horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[i];
				StartCoroutine(UnlockAnim(i, 0.55f));
                BannerAndInterstital.Instance.SendFlurryStats(GeneralSettings.currentWorld + 1, i + 1);
			}
			else if (Variables.isWorld2LevelUnlocked[i] == 1 && GeneralSettings.world2CurrentLevel == i)
			{
				starsInfoCards[i - 1].SetActive(true);
				nextStarInfoCards[i - 1].SetActive(true);
				playButtons[i - 1].SetActive(true);
				locks[i - 1].SetActive(false);
                levels[i].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockedLevelStateHash, -1, 0f);
                _horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[i];
				Variables.isLevelImageLoaded = true;
			}
			else if (Variables.isWorld2LevelUnlocked[i] == 1 && GeneralSettings.world2CurrentLevel != i)
			{
				starsInfoCards[i - 1].SetActive(true);
				nextStarInfoCards[i - 1].SetActive(true);
				playButtons[i - 1].SetActive(true);
				locks[i - 1].SetActive(false);
                levels[i].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockedLevelStateHash, -1, 0f);
                _horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[GeneralSettings.world2CurrentLevel];
                Variables.isLevelImageLoaded = true;
			}
		}
		// Counts down from the last level to just above the unlocked count. With 12 levels and a
		// count of 4, levels 11 to 5 show the locked text and level 4 keeps its requirement text.
		for (int i = levels.Length - 1; i > GeneralSettings.numberOfUnlockedLevelInWorldTwo; i--)
		{
			unlockNextLevelText[i - 1].text = LanguageManager.locked;
		}

        // Runs after every text in the menu has been assigned.
        HelperClass.AdjustThaiLanguageForAllTextComponents();
	}

    /// <summary>
    /// Rewrites only the requirement texts, with the same star rules as UnlockNextLevel, but sets
    /// no flags or prefs and plays no animations. For levels already unlocked it writes no text at
    /// all.
    /// </summary>
    public void SetUnlockNextLevelText()
    {
        for (int i = 1; i < levels.Length; i++)
        {
            if (GeneralSettings.world2StarsWonInLevel[i - 1] == 0 && Variables.isWorld2LevelUnlocked[i] == 0)
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel;
            }
            else if (GeneralSettings.world2StarsWonInLevel[i - 1] == 1 && Variables.isWorld2LevelUnlocked[i] == 0)
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel.Replace('3', '2');
            }
            else if (GeneralSettings.world2StarsWonInLevel[i - 1] == 2 && Variables.isWorld2LevelUnlocked[i] == 0)
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevelSingular;
            }
            else if (GeneralSettings.world2StarsWonInLevel[i - 1] >= 3 && Variables.isWorld2LevelUnlocked[i] == 0)
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel;
            }
        }
        for (int i = levels.Length - 1; i > GeneralSettings.numberOfUnlockedLevelInWorldTwo; i--)
		{
			unlockNextLevelText[i - 1].text = LanguageManager.locked;
		}
    }

	/// <summary>
	/// Plays the sound, the lock's legacy Animation and the level's unlock state after the given
	/// delay. It reveals the cards and removes the lock 1.3 s later. Being a coroutine on this
	/// component, it stops if the component is disabled before finishing.
	/// </summary>
	private IEnumerator UnlockAnim(int i, float delay)
	{
		yield return new WaitForSeconds(delay);
        SoundManager.Instance.SoundLevelUnlock();
        locks[i - 1].GetComponentInChildren<Animation>().Play();
        levels[i].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockLevelsStateHash, -1, 0f);
		yield return new WaitForSeconds(1.3f);
		starsInfoCards[i - 1].SetActive(true);
		nextStarInfoCards[i - 1].SetActive(true);
		playButtons[i - 1].SetActive(true);
		locks[i - 1].SetActive(false);
	}

	/// <summary>
	/// Maps level indices 1 to 11 to their own unlock key and also saves the unlocked count. Any
	/// other index writes nothing.
	/// </summary>
	private void SetPlayerPrefs(int level)
	{
		switch (level)
		{
			case 1:
				PlayerPrefs.SetInt("levelSevenTAUnlocked", Variables.isWorld2LevelUnlocked[level]);
                PlayerPrefs.SetInt("numberOfUnlockedLevelInWorldTwo", GeneralSettings.numberOfUnlockedLevelInWorldTwo);
				break;

			case 2:
				PlayerPrefs.SetInt("levelEightUnlocked", Variables.isWorld2LevelUnlocked[level]);
                PlayerPrefs.SetInt("numberOfUnlockedLevelInWorldTwo", GeneralSettings.numberOfUnlockedLevelInWorldTwo);
				break;

			case 3:
				PlayerPrefs.SetInt("levelEightTAUnlocked", Variables.isWorld2LevelUnlocked[level]);
                PlayerPrefs.SetInt("numberOfUnlockedLevelInWorldTwo", GeneralSettings.numberOfUnlockedLevelInWorldTwo);
				break;

			case 4:
				PlayerPrefs.SetInt("levelNineUnlocked", Variables.isWorld2LevelUnlocked[level]);
                PlayerPrefs.SetInt("numberOfUnlockedLevelInWorldTwo", GeneralSettings.numberOfUnlockedLevelInWorldTwo);
				break;

			case 5:
				PlayerPrefs.SetInt("levelNineTAUnlocked", Variables.isWorld2LevelUnlocked[level]);
                PlayerPrefs.SetInt("numberOfUnlockedLevelInWorldTwo", GeneralSettings.numberOfUnlockedLevelInWorldTwo);
				break;

			case 6:
				PlayerPrefs.SetInt("levelTenUnlocked", Variables.isWorld2LevelUnlocked[level]);
                PlayerPrefs.SetInt("numberOfUnlockedLevelInWorldTwo", GeneralSettings.numberOfUnlockedLevelInWorldTwo);
				break;

			case 7:
				PlayerPrefs.SetInt("levelTenTAUnlocked", Variables.isWorld2LevelUnlocked[level]);
                PlayerPrefs.SetInt("numberOfUnlockedLevelInWorldTwo", GeneralSettings.numberOfUnlockedLevelInWorldTwo);
				break;

			case 8:
				PlayerPrefs.SetInt("levelElevenUnlocked", Variables.isWorld2LevelUnlocked[level]);
                PlayerPrefs.SetInt("numberOfUnlockedLevelInWorldTwo", GeneralSettings.numberOfUnlockedLevelInWorldTwo);
				break;

			case 9:
				PlayerPrefs.SetInt("levelElevenTAUnlocked", Variables.isWorld2LevelUnlocked[level]);
                PlayerPrefs.SetInt("numberOfUnlockedLevelInWorldTwo", GeneralSettings.numberOfUnlockedLevelInWorldTwo);
				break;

			case 10:
				PlayerPrefs.SetInt("levelTwelveUnlocked", Variables.isWorld2LevelUnlocked[level]);
                PlayerPrefs.SetInt("numberOfUnlockedLevelInWorldTwo", GeneralSettings.numberOfUnlockedLevelInWorldTwo);
				break;

			case 11:
				PlayerPrefs.SetInt("levelTwelveTAUnlocked", Variables.isWorld2LevelUnlocked[level]);
                PlayerPrefs.SetInt("numberOfUnlockedLevelInWorldTwo", GeneralSettings.numberOfUnlockedLevelInWorldTwo);
				break;
		}
	}

	/// <summary>
	/// Clears keysToRepeatWorldTwo only when a different level is chosen; replaying the same level
	/// keeps it. The chosen index is stored both in memory and under "world2Level" before the
	/// Loading scene replaces this one.
	/// </summary>
	public void LoadLevelWorldTwo(int currentLevel)
	{
        if (GeneralSettings.world2CurrentLevel != currentLevel)
        {
            GeneralSettings.keysToRepeatWorldTwo.Clear();
        }
		GeneralSettings.world2CurrentLevel = currentLevel;
		PlayerPrefs.SetInt("world2Level", currentLevel);
        SoundManager.Instance.SoundClickPlay();
        SceneManager.LoadScene("Loading");
	}

    /// <summary>
    /// Forces a full garbage collection each time this component is disabled, which includes when
    /// it is destroyed with its scene.
    /// </summary>
    void OnDisable()
    {
        System.GC.Collect();
    }
}
