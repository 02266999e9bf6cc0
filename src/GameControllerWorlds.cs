/*
 * Runs the world-selection screen. Once the world menu is active, it shows each world's star
 * total. For every world after the first, it then decides whether the world stays locked, unlocks
 * now or is already open, and scrolls the horizontal list to the right card. A world unlocks when
 * the world before it has 45 or more stars. The flag goes into Variables.isWorldUnlocked and
 * PlayerPrefs, and a delayed coroutine plays the unlock sound and animations. Awake must run
 * first, because it measures the card spacing that every scroll position multiplies.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class GameControllerWorlds : MonoBehaviour
{
    public MenuManager menuManagerScript;
    public RectTransform scrollTransform;
    public MenusInWorlds menus;
    public StarsInWorlds starsInWorlds;
    /// <summary>
    /// Indexed by world number. The card arrays below are indexed by world number minus one,
    /// because the loop never locks or unlocks world 0.
    /// </summary>
    public GameObject[] worlds;
    public GameObject[] starsCard;
    public GameObject[] playButtons;
    public GameObject[] lockInfo;
    public Animator[] imageAnimator;
    public Animation[] lockAnimation;

    int unlockLevelsStateHash, unlockedLevelStateHash;
    int distanceBetweenElements;
    float scrollTransformAnchoredPositionX;

    void Awake()
    {
        unlockLevelsStateHash = Animator.StringToHash("Base Layer.UnlockLevels");
        unlockedLevelStateHash = Animator.StringToHash("Base Layer.UnlockedLevelAnimation");
        // Needs at least two worlds with RectTransforms and assumes equal spacing. Cards at x 0
        // and x 800 give 800, so world 2 is scrolled to the recorded base x minus 1600.
        distanceBetweenElements = (int)Mathf.Abs(worlds[1].GetComponent<RectTransform>().anchoredPosition.x - worlds[0].GetComponent<RectTransform>().anchoredPosition.x);
    }

    void Start()
    {
        StartCoroutine(StartGameControllerWorlds(menus.worldMenu));
    }

    IEnumerator StartGameControllerWorlds(GameObject worldMenu)
    {
        while (!worldMenu.activeSelf)
        {
            yield return null;
        }
        Variables.worldsOn = true;
        starsInWorlds.worldOneStars.text = GeneralSettings.starsInWorld[0]+"/55";
        starsInWorlds.worldTwoStars.text = GeneralSettings.starsInWorld[1]+"/60";
        scrollTransformAnchoredPositionX = scrollTransform.anchoredPosition.x;
        UnlockNextWorld();
    }

    public void TurnOnWorlds()
    {
        Variables.worldsOn = true;
    }

    /// <summary>
    /// Rebuilds the current world's total from zero by adding the stars of its first N unlocked
    /// levels, then writes it under that world's key. Any other currentWorld value leaves the
    /// totals alone but still calls PlayerPrefs.Save.
    /// </summary>
    void SumStarsInWorld()
    {
        switch (GeneralSettings.currentWorld)
        {
            case 0:
                GeneralSettings.starsInWorld[GeneralSettings.currentWorld] = 0;
                
                for (int i = 0; i < GeneralSettings.numberOfUnlockedLevelInWorldOne; i++)
                {
                    GeneralSettings.starsInWorld[0] = GeneralSettings.starsInWorld[0] + GeneralSettings.starsWonInLevel[i];
                }
                PlayerPrefs.SetInt("starsInWorldOne", GeneralSettings.starsInWorld[GeneralSettings.currentWorld]);
                break;
            case 1:
                GeneralSettings.starsInWorld[GeneralSettings.currentWorld] = 0;
                for (int i = 0; i < GeneralSettings.numberOfUnlockedLevelInWorldTwo; i++)
                {
                    GeneralSettings.starsInWorld[1] = GeneralSettings.starsInWorld[1] + GeneralSettings.world2StarsWonInLevel[i];
                }                
                PlayerPrefs.SetInt("starsInWorldTwo", GeneralSettings.starsInWorld[GeneralSettings.currentWorld]);
                break;
        }        
        PlayerPrefs.Save();
    }

    public void UnlockNextWorld()
    {
        // Starts at 1 and judges each world i by the stars of world i-1. When several worlds reach
        // a scrolling branch, the last one in the loop sets the final scroll position.
        for (int i = 1; i < worlds.Length; i++)
        {
            if (GeneralSettings.starsInWorld[i-1] < 45 && Variables.isWorldUnlocked[i] == 0) // [i-1] porque el vector de GeneralSettings.starsInWorld empieza en 0
            {
                lockInfo[i-1].SetActive(true);
                starsCard[i-1].SetActive(false);
                playButtons[i-1].SetActive(false);
            }
            else if (GeneralSettings.starsInWorld[i-1] >= 45 && Variables.isWorldUnlocked[i] == 0)
            {
                // The flag is set and saved before the animation starts, so the next call sends
                // this world to the already-unlocked branches instead of unlocking it again.
                Variables.isWorldUnlocked[i] = 1;
                SetPlayerPrefs(i);
                scrollTransform.anchoredPosition = new Vector2(scrollTransformAnchoredPositionX - (i*distanceBetweenElements), scrollTransform.anchoredPosition.y);
                // The lock panel stays as the scene left it for the 1 s delay plus the 1.3 s wait
                // inside UnlockAnim, and only then are the stars card and play button shown.
                StartCoroutine(UnlockAnim(i, menus.worldMenu, 1f));
            }
            //En caso de estar desbloqueados dejo el elemento parado en el mundo que no sea este (puede que este mundo sea el que estoy jugando o uno adelante)
            else if (Variables.isWorldUnlocked[i] == 1 && GeneralSettings.currentWorld == i)
            {
                lockInfo[i - 1].SetActive(false);
                starsCard[i - 1].SetActive(true);
                playButtons[i - 1].SetActive(true);
                scrollTransform.anchoredPosition = new Vector2(scrollTransformAnchoredPositionX - (i*distanceBetweenElements), scrollTransform.anchoredPosition.y);
                imageAnimator[i-1].Play(unlockedLevelStateHash, -1, 0f);
            }
            else if (Variables.isWorldUnlocked[i] == 1 && (GeneralSettings.currentWorld != i))
            {
                starsCard[i-1].SetActive(true);
                playButtons[i-1].SetActive(true);
                lockInfo[i - 1].SetActive(false);
                // Scrolls to the current world rather than to i. An open world that is not being
                // played still leaves the view on the one that is.
                scrollTransform.anchoredPosition = new Vector2(scrollTransformAnchoredPositionX - (GeneralSettings.currentWorld*distanceBetweenElements), scrollTransform.anchoredPosition.y);
                imageAnimator[i-1].Play(unlockedLevelStateHash, -1, 0f);
            }
        }
    }

    IEnumerator UnlockAnim (int i, GameObject worldMenu, float delay) {
        yield return new WaitForSeconds(delay);
        SoundManager.Instance.SoundLevelUnlock();
        lockAnimation[i-1].Play();
        imageAnimator[i-1].Play(unlockLevelsStateHash, -1, 0f);
        yield return new WaitForSeconds(1.3f);
        lockInfo[i-1].SetActive(false);
        starsCard[i-1].SetActive(true);
        playButtons[i-1].SetActive(true);
    }

    private void SetPlayerPrefs(int world)
    {
        switch (world)
        {
            case 1:
                // Only world 1 has a save key here. Other world numbers are marked unlocked in
                // memory but not written.
                PlayerPrefs.SetInt("worldTwoUnlocked", Variables.isWorldUnlocked[world]);
                break;
        }
    }

    /// <summary>
    /// Called by a world's play button; the scene shows that world's menu.
    /// </summary>
    public void SelectWorld(int world)
    {
        GeneralSettings.currentWorld = world;
        PlayerPrefs.SetInt("world", world);
        PlayerPrefs.Save();
    }

    public void ClickSoundPlay()
    {
        SoundManager.Instance.SoundClickPlay();
    }
}
