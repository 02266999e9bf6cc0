/*
 * Runs the end-of-level results screen. On start it restores the star bar and big-star icons from
 * the level's stored fill. Public methods then show the high-score banner, the points card and the
 * later cards. While the shared flag Variables.starsInfoInHighScoreOn is on, Update grows the bar
 * toward a target taken from the level's points and five star thresholds, and it awards a star at
 * each of 0.2, 0.4, 0.6, 0.8 and 1. Every step reads either world one's or world two's parallel
 * GeneralSettings arrays. ContinueBtn saves them to PlayerPrefs, may show an ad and loads the
 * Loading scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using System.Collections;

/// <summary>
/// Component on the results panel. The Inspector references below are the image, texts and
/// animation holders it switches on. Nearly all of its state is read from and written back to
/// GeneralSettings and Variables.
/// </summary>
public class HighScoreMenu : MonoBehaviour {

	public MenuManager menuManagerScript;
	public BigStars bigStars;
	public BigStarsAnimations bigStarsAnims;

	/// <summary>
	/// Filled image whose fillAmount, from 0 to 1, is the star bar. Each fifth is one star, so a
	/// fill of 0.6 means three stars have been reached.
	/// </summary>
	public Image finishStars;
	/// <summary>
	/// Gets the localized "points won" prefix plus this run's total, set in ShowPointsWonCard.
	/// </summary>
	public Text pointsWonText;
	/// <summary>
	/// Gets either the points still missing for the next star or the all-stars message, set in
	/// ShowPointsWonCard.
	/// </summary>
	public Text pointsToNextStarFinish;
	/// <summary>
	/// Hidden by ContinueBtn as its first visible step, so the button cannot be pressed again
	/// before the scene changes.
	/// </summary>
	public GameObject btnContinue;
	/// <summary>
	/// Activated only when this run's total is strictly above the stored best for the level, and
	/// deactivated otherwise.
	/// </summary>
	public GameObject highScoreAnimHolder;
	public GameObject pointsWonAnimHolder;
	public GameObject coinsRewardAnimHolder;
	public GameObject starsInfoAnimHolder;
	/// <summary>
	/// Activated by ShowNextStarInfo once the bar stops growing, or at once when all five stars are
	/// reached.
	/// </summary>
	public GameObject nextStarsAnimHolder;

	/// <summary>
	/// Target fill for the current frame. The FillStarsInFinishMenuWorld methods recompute it on
	/// every call from the level's points, and the bar grows while it is below this value.
	/// </summary>
	private float newFillAmount;

	/// <summary>
	/// One-shot guard. The delayed ShowNextStarInfo is scheduled only on the first frame the bar
	/// reaches its target, not on every later frame. Only Awake resets it.
	/// </summary>
	private bool invokeNextStar;

	/// <summary>
	/// Guard so the session game counter and the ad check in ContinueBtn run at most once per
	/// instance, even if the button handler is called more than once.
	/// </summary>
	private bool isInterstitialFired;

	void Awake () {

		// Both guards start false in Awake, before Start or any button or Update call can read
		// them.
		this.invokeNextStar = this.isInterstitialFired = false;
	}// Awake () {

	void Start () {

		// Runs the setup as a coroutine, so it can wait frames instead of blocking Start.
		StartCoroutine (HighScoreMenuStart (gameObject));
	}// void Start () {

	IEnumerator HighScoreMenuStart (GameObject highScoreMenu) {

		// Yields one frame at a time until the panel itself is active. Because Start only runs on
		// an active object, this normally exits on the first check.
		while (!highScoreMenu.activeSelf) {
			yield return null;
		}// while (!highScoreMenu.activeSelf) {

		// Stops both background tracks before the finish music starts, so only the finish music
		// plays on this screen.
		SoundManager.Instance.BackgroundMusicStop();
		SoundManager.Instance.BackgroundMenuMusicStop();
		SoundManager.Instance.FinishMenuMusicPlay();

		// Clearing the flag keeps Update from animating the bar until FillStarsInStarsInfoCard
		// turns it on again. The bar therefore stays at the restored value while the earlier cards
		// are shown.
		Variables.starsInfoInHighScoreOn = false;

		// While isTutorial is 0, world-one data is used whatever currentWorld holds. World two is
		// used only after the tutorial and with currentWorld 1. For any other currentWorld, no
		// star is restored.
		if (GeneralSettings.isTutorial == 0 || GeneralSettings.currentWorld == 0) {
			// The bar resumes from the fill saved for this level, not from zero. The animation
			// code only ever adds to it, so the bar never shrinks on this screen.
			this.finishStars.fillAmount = GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel];

			// Stars already earned are switched on here with no animation or sound. Because they
			// are then active, the activeInHierarchy checks in the fill code skip them, so only
			// newly crossed thresholds animate. For example, a stored 0.45 turns on stars 1 and 2
			// and leaves 3 to 5 for the animation.
			if (this.finishStars.fillAmount >= 0.2f) {
				this.bigStars.finishBigStar1.SetActive(true);
			}// if (this.finishStars.fillAmount >= 0.2f) {
			if (this.finishStars.fillAmount >= 0.4f) {
				this.bigStars.finishBigStar2.SetActive(true);
			}// if (this.finishStars.fillAmount >= 0.4f) {
			if (this.finishStars.fillAmount >= 0.6f) {
				this.bigStars.finishBigStar3.SetActive(true);
			}// if (this.finishStars.fillAmount >= 0.6f) {
			if (this.finishStars.fillAmount >= 0.8f) {
				this.bigStars.finishBigStar4.SetActive(true);
			}// if (this.finishStars.fillAmount >= 0.8f) {
			if (this.finishStars.fillAmount >= 1f) {
				this.bigStars.finishBigStar5.SetActive(true);
			}// if (this.finishStars.fillAmount >= 1f) {
		} else if (GeneralSettings.currentWorld == 1) {
			// Same restore as world one, indexed by world2CurrentLevel into the world-two fill
			// array.
			this.finishStars.fillAmount = GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel];

			if (this.finishStars.fillAmount >= 0.2f) {
				this.bigStars.finishBigStar1.SetActive(true);
			}// if (this.finishStars.fillAmount >= 0.2f) {
			if (this.finishStars.fillAmount >= 0.4f) {
				this.bigStars.finishBigStar2.SetActive(true);
			}// if (this.finishStars.fillAmount >= 0.4f) {
			if (this.finishStars.fillAmount >= 0.6f) {
				this.bigStars.finishBigStar3.SetActive(true);
			}// if (this.finishStars.fillAmount >= 0.6f) {
			if (this.finishStars.fillAmount >= 0.8f) {
				this.bigStars.finishBigStar4.SetActive(true);
			}// if (this.finishStars.fillAmount >= 0.8f) {
			if (this.finishStars.fillAmount >= 1f) {
				this.bigStars.finishBigStar5.SetActive(true);
			}// if (this.finishStars.fillAmount >= 1f) {
		}// if (GeneralSettings.isTutorial == 0 || GeneralSettings.currentWorld == 0) {else if (GeneralSettings.currentWorld == 1) {

	}// IEnumerator HighScoreMenuStart (GameObject highScoreMenu) {

	/// <summary>
	/// Drives the bar animation once per frame. It only runs while the shared flag is on, so the
	/// bar's speed depends on Time.deltaTime and not on the frame count.
	/// </summary>
	void Update() {

		if (Variables.starsInfoInHighScoreOn) {
			this.FillStarsInFinishMenu();
		}// if (Variables.starsInfoInHighScoreOn) {

	}// void Update () {

	/// <summary>
	/// Entry point for the results sequence. The chained assignment sets all four shared flags to
	/// false in one statement, which stops pause and game state and halts the bar animation before
	/// the high score is checked.
	/// </summary>
	public void FinishHolderInHighScoreMenu () {

		Variables.penaltyPauseOn = Variables.pauseOn = Variables.startGame = Variables.starsInfoInHighScoreOn = false;

		this.CheckHighScore();
	}// public void FinishHolderInHighScoreMenu () {

	/// <summary>
	/// Compares this run's total with the stored best for the level in the active world. On a new
	/// best it shows the banner; otherwise it goes straight to the points card.
	/// </summary>
	private void CheckHighScore () {

		if (GeneralSettings.isTutorial == 0 || GeneralSettings.currentWorld == 0) {

			// Strictly greater: a run that only ties the best counts as no new high score and
			// takes the else branch.
			if (GeneralSettings.pointsSum > GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]) {
				this.highScoreAnimHolder.SetActive(true);
				// Updates only the in-memory best. It reaches PlayerPrefs later, when ContinueBtn
				// calls SetPlayerPrefs.
				GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel] = GeneralSettings.pointsSum;
			} else {
				this.highScoreAnimHolder.SetActive(false);
				// With no new best the banner is hidden and the points card is shown right away.
				// In the new-best branch the card is not shown from this method.
				this.ShowPointsWonCard();
			}// if (GeneralSettings.pointsSum > GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]) {else {
		} else if (GeneralSettings.currentWorld == 1) {

			if (GeneralSettings.world2PointsSum > GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]) {
				this.highScoreAnimHolder.SetActive(true);
				GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel] = GeneralSettings.world2PointsSum;
			} else {
				this.highScoreAnimHolder.SetActive(false);
				this.ShowPointsWonCard();
			}// if (GeneralSettings.world2PointsSum > GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]) {else {
		}// if (GeneralSettings.isTutorial == 0 || GeneralSettings.currentWorld == 0) {else if (GeneralSettings.currentWorld == 1) {

		// The crowd sound plays in both branches, and in neither world branch. ContinueBtn stops
		// it.
		SoundManager.Instance.SoundPeopleInFinishMenu();
	}// private void CheckHighScore () {

	/// <summary>
	/// Fills the two texts from the active world's data and then shows the card. The total comes
	/// from the run sum, while the next-star figure comes from the level's points array.
	/// </summary>
	public void ShowPointsWonCard () {

		if (GeneralSettings.isTutorial == 0 || GeneralSettings.currentWorld == 0) {
			// The custom format "##,#" prints nothing for zero, so zero is written out as a
			// literal "0". Any other value gets group separators from the current culture, for
			// example 12345 becomes "12,345".
			if (GeneralSettings.pointsSum == 0) {
				this.pointsWonText.text = LanguageManager.pointsWon + "0";
			} else {
				this.pointsWonText.text = LanguageManager.pointsWon + GeneralSettings.pointsSum.ToString("##,#");
			}// if (GeneralSettings.pointsSum == 0) {else

			// The cascade finds the lowest star threshold that is strictly above the level's
			// points and shows the difference. For example, with thresholds 1000 and 3000 and 2500
			// points, the first test fails and the second shows 500. The difference is always at
			// least 1, so the format never prints an empty string.
			if (GeneralSettings.points[GeneralSettings.currentLevel] < GeneralSettings.pointsForFirstStarInLevel[GeneralSettings.currentLevel]) {
				this.pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFirstStarInLevel[GeneralSettings.currentLevel] - GeneralSettings.points[GeneralSettings.currentLevel]).ToString("##,#");
			} else if (GeneralSettings.points[GeneralSettings.currentLevel] < GeneralSettings.pointsForSecondStarInLevel[GeneralSettings.currentLevel]) {
				this.pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForSecondStarInLevel[GeneralSettings.currentLevel] - GeneralSettings.points[GeneralSettings.currentLevel]).ToString("##,#");
			} else if (GeneralSettings.points[GeneralSettings.currentLevel] < GeneralSettings.pointsForThirdStarInLevel[GeneralSettings.currentLevel]) {
				this.pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForThirdStarInLevel[GeneralSettings.currentLevel] - GeneralSettings.points[GeneralSettings.currentLevel]).ToString("##,#");
			} else if (GeneralSettings.points[GeneralSettings.currentLevel] < GeneralSettings.pointsForFourthStarInLevel[GeneralSettings.currentLevel]) {
				this.pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFourthStarInLevel[GeneralSettings.currentLevel] - GeneralSettings.points[GeneralSettings.currentLevel]).ToString("##,#");
			} else if (GeneralSettings.points[GeneralSettings.currentLevel] < GeneralSettings.pointsForFifthStarInLevel[GeneralSettings.currentLevel]) {
				this.pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFifthStarInLevel[GeneralSettings.currentLevel] - GeneralSettings.points[GeneralSettings.currentLevel]).ToString("##,#");
			} else {
				// Reached when the points are at or above the fifth threshold: no star is left, so
				// the all-stars message replaces the count.
				this.pointsToNextStarFinish.text = LanguageManager.youWonAllStars;
			}// if (GeneralSettings.points[GeneralSettings.currentLevel] < GeneralSettings.pointsForFirstStarInLevel[GeneralSettings.currentLevel]) {else else

		} else if (GeneralSettings.currentWorld == 1) {
			// World-two copy of the zero special case, using world2PointsSum.
			if (GeneralSettings.world2PointsSum == 0) {
				this.pointsWonText.text = LanguageManager.pointsWon + "0";
			} else {
				this.pointsWonText.text = LanguageManager.pointsWon + GeneralSettings.world2PointsSum.ToString("##,#");
			}// if (GeneralSettings.world2PointsSum == 0) {else

			// Same cascade as world one, using world2Points and the world-two thresholds at
			// world2CurrentLevel.
			if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] < GeneralSettings.world2PointsForFirstStarInLevel[GeneralSettings.world2CurrentLevel]) {
				this.pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + (GeneralSettings.world2PointsForFirstStarInLevel[GeneralSettings.world2CurrentLevel] - GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]).ToString("##,#");
			} else if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] < GeneralSettings.world2PointsForSecondStarInLevel[GeneralSettings.world2CurrentLevel]) {
				this.pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + (GeneralSettings.world2PointsForSecondStarInLevel[GeneralSettings.world2CurrentLevel] - GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]).ToString("##,#");
			} else if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] < GeneralSettings.world2PointsForThirdStarInLevel[GeneralSettings.world2CurrentLevel]) {
				this.pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + (GeneralSettings.world2PointsForThirdStarInLevel[GeneralSettings.world2CurrentLevel] - GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]).ToString("##,#");
			} else if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] < GeneralSettings.world2PointsForFourthStarInLevel[GeneralSettings.world2CurrentLevel]) {
				this.pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + (GeneralSettings.world2PointsForFourthStarInLevel[GeneralSettings.world2CurrentLevel] - GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]).ToString("##,#");
			} else if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] < GeneralSettings.world2PointsForFifthStarInLevel[GeneralSettings.world2CurrentLevel]) {
				this.pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + (GeneralSettings.world2PointsForFifthStarInLevel[GeneralSettings.world2CurrentLevel] - GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]).ToString("##,#");
			} else {
				// World-two case where the points are at or above the fifth threshold.
				this.pointsToNextStarFinish.text = LanguageManager.youWonAllStars;
			}// if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] < GeneralSettings.world2PointsForFirstStarInLevel[GeneralSettings.world2CurrentLevel]) {else else
		}// if (GeneralSettings.isTutorial == 0 || GeneralSettings.currentWorld == 0) {else if (GeneralSettings.currentWorld == 1) {

		// Activated after both world branches, so the card is shown even when neither branch
		// matched and the texts keep their earlier content.
		this.pointsWonAnimHolder.SetActive(true);
	}// public void ShowPointsWonCard () {

	/// <summary>
	/// Shows the coin reward card. Nothing in this component calls it; it is public so other code
	/// can trigger it in the sequence.
	/// </summary>
	public void ShowCoinsRewardCard () {
		this.coinsRewardAnimHolder.SetActive(true);
	}// public void ShowCoinsRewardCard () {

	/// <summary>
	/// Shows the stars info card, which holds the star bar and big stars. It is public for outside
	/// callers.
	/// </summary>
	public void ShowStarsInfoCard () {
		this.starsInfoAnimHolder.SetActive(true);
	}// public void ShowStarsInfoCard () {

	/// <summary>
	/// Turns on the per-frame bar animation in Update by setting the shared flag. Until this is
	/// called, the bar stays at the value restored in the start coroutine.
	/// </summary>
	public void FillStarsInStarsInfoCard () {
		Variables.starsInfoInHighScoreOn = true;
	}// public void FillStarsInStarsInfoCard () {

	/// <summary>
	/// Shows the next-star card. It is scheduled by name with Invoke, so renaming the method would
	/// stop the delayed call from finding it.
	/// </summary>
	public void ShowNextStarInfo () {
		this.nextStarsAnimHolder.SetActive(true);
	}// public void ShowNextStarInfo () {

	/// <summary>
	/// Persists the current level's results for the active world, recomputes that world's total
	/// stars, and flushes PlayerPrefs. ContinueBtn calls it before the tutorial flag changes, so a
	/// tutorial run is saved with world-one data.
	/// </summary>
	public void SetPlayerPrefs () {

		// The world's star total is zeroed before the world methods add up every level again.
		// Without this, each call would add the full sum on top of the old total.
		GeneralSettings.starsInWorld[GameControllerBaseClass.IsWorldOne() ? 0 : GeneralSettings.currentWorld] = 0;

		if (GeneralSettings.isTutorial == 0 || GeneralSettings.currentWorld == 0) {
			// Same world choice as everywhere else: tutorial still pending, or world 0, means
			// world one.
			this.SetPlayerPrefsWorldOne();
		} else if (GeneralSettings.currentWorld == 1) {
			this.SetPlayerPrefsWorldTwo();
		}// if (GeneralSettings.isTutorial == 0 || GeneralSettings.currentWorld == 0) {else if (GeneralSettings.currentWorld == 1) {

		// Writes all keys set above to storage in one step. Without it they could be lost if the
		// app closes before Unity's own save.
		PlayerPrefs.Save();
	}// public void SetPlayerPrefs () {

	/// <summary>
	/// Saves five values for world one's current level under key names fixed per level index, then
	/// rebuilds and saves the world's star total. An index outside 0 to 10 saves no per-level keys,
	/// but the total is still rebuilt.
	/// </summary>
	private void SetPlayerPrefsWorldOne () {

		// Each case uses its own set of key strings. Loading code elsewhere must read the same
		// names, so changing a key here would orphan the saved progress for that level.
		switch (GeneralSettings.currentLevel) {
		case 0:
			// Stars won, fill, game number, high score and points are taken from the in-memory
			// arrays that the fill animation and CheckHighScore have just updated.
			PlayerPrefs.SetInt("starsWonLevelOne", GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelOne", GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("levelOneGameNumber", GeneralSettings.gameNumberInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelOne", GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("pointsInLevelOne", GeneralSettings.points[GeneralSettings.currentLevel]);
			break;
		case 1:
			PlayerPrefs.SetInt("starsWonLevelTwo", GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelTwo", GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("levelTwoGameNumber", GeneralSettings.gameNumberInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelTwo", GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("pointsInLevelTwo", GeneralSettings.points[GeneralSettings.currentLevel]);
			break;
		case 2:
			PlayerPrefs.SetInt("starsWonLevelTwoTA", GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelTwoTA", GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("levelTwoTAGameNumber", GeneralSettings.gameNumberInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelTwoTA", GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("pointsInLevelTwoTA", GeneralSettings.points[GeneralSettings.currentLevel]);
			break;
		case 3:
			PlayerPrefs.SetInt("starsWonLevelThree", GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelThree", GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("levelThreeGameNumber", GeneralSettings.gameNumberInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelThree", GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("pointsInLevelThree", GeneralSettings.points[GeneralSettings.currentLevel]);
			break;
		case 4:
			PlayerPrefs.SetInt("starsWonLevelThreeTA", GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelThreeTA", GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("levelThreeTAGameNumber", GeneralSettings.gameNumberInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelThreeTA", GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("pointsInLevelThreeTA", GeneralSettings.points[GeneralSettings.currentLevel]);
			break;
		case 5:
			PlayerPrefs.SetInt("starsWonLevelFour", GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelFour", GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("levelFourGameNumber", GeneralSettings.gameNumberInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelFour", GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("pointsInLevelFour", GeneralSettings.points[GeneralSettings.currentLevel]);
			break;
		case 6:
			PlayerPrefs.SetInt("starsWonLevelFourTA", GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelFourTA", GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("levelFourTAGameNumber", GeneralSettings.gameNumberInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelFourTA", GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("pointsInLevelFourTA", GeneralSettings.points[GeneralSettings.currentLevel]);
			break;
		case 7:
			PlayerPrefs.SetInt("starsWonLevelFive", GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelFive", GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("levelFiveGameNumber", GeneralSettings.gameNumberInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelFive", GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("pointsInLevelFive", GeneralSettings.points[GeneralSettings.currentLevel]);
			break;
		case 8:
			PlayerPrefs.SetInt("starsWonLevelFiveTA", GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelFiveTA", GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("levelFiveTAGameNumber", GeneralSettings.gameNumberInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelFiveTA", GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("pointsInLevelFiveTA", GeneralSettings.points[GeneralSettings.currentLevel]);
			break;
		case 9:
			PlayerPrefs.SetInt("starsWonLevelSix", GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelSix", GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("levelSixGameNumber", GeneralSettings.gameNumberInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelSix", GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("pointsInLevelSix", GeneralSettings.points[GeneralSettings.currentLevel]);
			break;
		case 10:
			PlayerPrefs.SetInt("starsWonLevelSixTA", GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelSixTA", GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("levelSixTAGameNumber", GeneralSettings.gameNumberInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelSixTA", GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]);
			PlayerPrefs.SetInt("pointsInLevelSixTA", GeneralSettings.points[GeneralSettings.currentLevel]);
			break;
		}// switch (GeneralSettings.currentLevel) {

		// Adds stars from all eleven world-one levels, indices 0 to 10, so the stars-won array
		// needs at least eleven entries. For example, stars of 3, 5 and 0 on the first three
		// levels with the rest 0 give a total of 8.
		for (int i = 0; i <= 10; i++) {
			GeneralSettings.starsInWorld[0] += GeneralSettings.starsWonInLevel[i];
		}// for (int i = 0; i <= 10; i++) {
		// The rebuilt total is stored under one world-wide key next to the per-level keys.
		PlayerPrefs.SetInt("starsInWorldOne", GeneralSettings.starsInWorld[0]);
	}// private void SetPlayerPrefsWorldOne() {

	/// <summary>
	/// World-two version: twelve level indices, 0 to 11, each with its own five keys, followed by
	/// the star-total rebuild. It is only reached with currentWorld 1.
	/// </summary>
	private void SetPlayerPrefsWorldTwo () {

		// World-two key names continue the level naming after world one's, and each index also has
		// its own variant keys. Readers must use the same strings.
		switch (GeneralSettings.world2CurrentLevel) {
		case 0:
			PlayerPrefs.SetInt("levelSevenGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("starsWonLevelSeven", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelSeven", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("pointsInLevelSeven", GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelSeven", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
			break;
		case 1:
			PlayerPrefs.SetInt("levelSevenTAGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("starsWonLevelSevenTA", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelSevenTA", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("pointsInLevelSevenTA", GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelSevenTA", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
			break;
		case 2:
			PlayerPrefs.SetInt("levelEightGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("starsWonLevelEight", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelEight", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("pointsInLevelEight", GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelEight", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
			break;
		case 3:
			PlayerPrefs.SetInt("levelEightTAGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("starsWonLevelEightTA", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelEightTA", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("pointsInLevelEightTA", GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelEightTA", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
			break;
		case 4:
			PlayerPrefs.SetInt("levelNineGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("starsWonLevelNine", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelNine", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("pointsInLevelNine", GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelNine", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
			break;
		case 5:
			PlayerPrefs.SetInt("levelNineTAGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("starsWonLevelNineTA", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelNineTA", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("pointsInLevelNineTA", GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelNineTA", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
			break;
		case 6:
			PlayerPrefs.SetInt("levelTenGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("starsWonLevelTen", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelTen", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("pointsInLevelTen", GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelTen", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
			break;
		case 7:
			PlayerPrefs.SetInt("levelTenTAGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("starsWonLevelTenTA", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelTenTA", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("pointsInLevelTenTA", GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelTenTA", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
			break;
		case 8:
			PlayerPrefs.SetInt("levelElevenGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("starsWonLevelEleven", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelEleven", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("pointsInLevelEleven", GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelEleven", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
			break;
		case 9:
			PlayerPrefs.SetInt("levelElevenTAGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("starsWonLevelElevenTA", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelElevenTA", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("pointsInLevelElevenTA", GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelElevenTA", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
			break;
		case 10:
			PlayerPrefs.SetInt("levelTwelveGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("starsWonLevelTwelve", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelTwelve", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("pointsInLevelTwelve", GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelTwelve", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
			break;
		case 11:
			PlayerPrefs.SetInt("levelTwelveTAGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("starsWonLevelTwelveTA", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("highScoreInLevelTwelveTA", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetInt("pointsInLevelTwelveTA", GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]);
			PlayerPrefs.SetFloat("fillAmountForStarsInLevelTwelveTA", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
			break;
		}// switch (GeneralSettings.world2CurrentLevel) {

		// Sums all twelve world-two levels, so the world-two stars-won array needs at least twelve
		// entries.
		for (int i = 0; i <= 11; i++) {
			GeneralSettings.starsInWorld[1] += GeneralSettings.world2StarsWonInLevel[i];
		}// for (int i = 0; i <= 11; i++) {
		// The index is currentWorld, which is 1 whenever this method runs, so it writes the total
		// that was just rebuilt.
		PlayerPrefs.SetInt("starsInWorldTwo", GeneralSettings.starsInWorld[GeneralSettings.currentWorld]);
		
	}// private void SetPlayerPrefsWorldTwo () {

	/// <summary>
	/// Per-frame dispatcher for the bar animation. It uses the same world choice as the rest of the
	/// class; any other currentWorld after the tutorial animates nothing.
	/// </summary>
	private void FillStarsInFinishMenu () {

		if (GeneralSettings.isTutorial == 0 || GeneralSettings.currentWorld == 0) {

			this.FillStarsInFinishMenuWorldOne();

		} else if (GeneralSettings.currentWorld == 1) {

			this.FillStarsInFinishMenuWorldTwo ();
		}// if (GeneralSettings.isTutorial == 0 || GeneralSettings.currentWorld == 0) {else if (GeneralSettings.currentWorld == 1) {

	}// private void FillStarsInFinishMenu () {

	/// <summary>
	/// Grows the world-one bar toward a target based on the level's points, awarding stars as
	/// thresholds pass. Each 0.2 band is one star. Points at or below star N's threshold map
	/// linearly into band N, and points above the fifth threshold let the bar run to full. The
	/// final fill is written back every frame.
	/// </summary>
	private void FillStarsInFinishMenuWorldOne () {

		// Band 1: the points do not exceed the first threshold.
		if (GeneralSettings.points[GeneralSettings.currentLevel] <= GeneralSettings.pointsForFirstStarInLevel[GeneralSettings.currentLevel]) {

			// Scales the points into the first fifth. For example, 500 points against a first
			// threshold of 1000 gives 0.5 × 0.2 = 0.1.
			this.newFillAmount = (float)GeneralSettings.points[GeneralSettings.currentLevel] / GeneralSettings.pointsForFirstStarInLevel[GeneralSettings.currentLevel] * 0.2f;

			// Uses less-or-equal, so one more step runs even when the fill equals the target. The
			// bar stops slightly past it.
			if (this.finishStars.fillAmount <= this.newFillAmount) {

				// The bar grows by 0.1 per second whatever the frame rate. One star band of 0.2
				// takes about two seconds, and a full bar takes ten.
				this.finishStars.fillAmount += 0.1f * Time.deltaTime;

				// The active-state check makes each star fire only once. Stars restored at start,
				// or awarded on an earlier frame, are skipped.
				if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {
					this.bigStars.finishBigStar1.SetActive(true);
					this.bigStarsAnims.bigStar1AnimationHolder.Play();
					// The level's star count is set only when a star is newly awarded. A run that
					// earns no new star keeps the stored count.
					GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 1;
					SoundManager.Instance.SoundWinStarPlay();
				}// if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {
			} else if (!this.invokeNextStar) {
				// Once the target is reached, the next-star card appears after a one-second delay,
				// letting the last star animation play first.
				this.Invoke("ShowNextStarInfo", 1f);
				// Always sets the flag to true here, because this branch is entered only while it
				// is false.
				this.invokeNextStar = !this.invokeNextStar;
			}// if (this.finishStars.fillAmount <= this.newFillAmount) {

		} else if (GeneralSettings.points[GeneralSettings.currentLevel] <= GeneralSettings.pointsForSecondStarInLevel[GeneralSettings.currentLevel]) {

			// Band 2 maps the points between the first and second thresholds into 0.2 to 0.4. For
			// example, thresholds 1000 and 3000 with 2000 points give 0.5 × 0.2 + 0.2 = 0.3. The
			// denominator is positive whenever this band is reached, since the first threshold is
			// below the points and the points are at most the second.
			this.newFillAmount = ((float)GeneralSettings.points[GeneralSettings.currentLevel] - (float)GeneralSettings.pointsForFirstStarInLevel[GeneralSettings.currentLevel]) / ((float)GeneralSettings.pointsForSecondStarInLevel[GeneralSettings.currentLevel] - (float)GeneralSettings.pointsForFirstStarInLevel[GeneralSettings.currentLevel]) * 0.2f + 0.2f;

			if (this.finishStars.fillAmount <= this.newFillAmount) {

				this.finishStars.fillAmount += 0.1f * Time.deltaTime;

				// The else-if chain awards at most one star per frame, in order. A restored fill
				// below 0.2 still gets star 1 before star 2 can fire.
				if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {
					this.bigStars.finishBigStar1.SetActive(true);
					this.bigStarsAnims.bigStar1AnimationHolder.Play();
					GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 1;
					SoundManager.Instance.SoundWinStarPlay();
				} else if (this.finishStars.fillAmount >= 0.4f && !this.bigStars.finishBigStar2.activeInHierarchy) {
					this.bigStars.finishBigStar2.SetActive(true);
					this.bigStarsAnims.bigStar2AnimationHolder.Play();
					GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 2;
					SoundManager.Instance.SoundWinStarPlay();
				}// if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {else if (this.finishStars.fillAmount >= 0.4f && !this.bigStars.finishBigStar2.activeInHierarchy) {
			} else if (!this.invokeNextStar) {
				// Same delayed card and one-shot guard as band 1.
				this.Invoke("ShowNextStarInfo", 1f);
				this.invokeNextStar = !this.invokeNextStar;
			}// if (this.finishStars.fillAmount <= this.newFillAmount) {

		} else if (GeneralSettings.points[GeneralSettings.currentLevel] <= GeneralSettings.pointsForThirdStarInLevel[GeneralSettings.currentLevel]) {

			// Band 3 maps the points between the second and third thresholds into 0.4 to 0.6. For
			// example, thresholds 3000 and 5000 with 4500 points give 0.75 × 0.2 + 0.4 = 0.55.
			this.newFillAmount = ((float)GeneralSettings.points[GeneralSettings.currentLevel] - (float)GeneralSettings.pointsForSecondStarInLevel[GeneralSettings.currentLevel]) / ((float)GeneralSettings.pointsForThirdStarInLevel[GeneralSettings.currentLevel] - (float)GeneralSettings.pointsForSecondStarInLevel[GeneralSettings.currentLevel]) * 0.2f + 0.4f;

			if (this.finishStars.fillAmount <= this.newFillAmount) {

				// Same growth rate as the other bands.
				this.finishStars.fillAmount += 0.1f * Time.deltaTime;

				if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {
					this.bigStars.finishBigStar1.SetActive(true);
					this.bigStarsAnims.bigStar1AnimationHolder.Play();
					GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 1;
					SoundManager.Instance.SoundWinStarPlay();
				} else if (this.finishStars.fillAmount >= 0.4f && !this.bigStars.finishBigStar2.activeInHierarchy) {
					this.bigStars.finishBigStar2.SetActive(true);
					this.bigStarsAnims.bigStar2AnimationHolder.Play();
					GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 2;
					SoundManager.Instance.SoundWinStarPlay();
				} else if (this.finishStars.fillAmount >= 0.6f && !this.bigStars.finishBigStar3.activeInHierarchy) {
					this.bigStars.finishBigStar3.SetActive(true);
					this.bigStarsAnims.bigStar3AnimationHolder.Play();
					GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 3;
					SoundManager.Instance.SoundWinStarPlay();
				}// if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {else if (this.finishStars.fillAmount >= 0.4f && !this.bigStars.finishBigStar2.activeInHierarchy) {else if (this.finishStars.fillAmount >= 0.6f && !this.bigStars.finishBigStar3.activeInHierarchy) {
			} else if (!this.invokeNextStar) {
				this.Invoke("ShowNextStarInfo", 1f);
				this.invokeNextStar = !this.invokeNextStar;
			}// if (this.finishStars.fillAmount <= this.newFillAmount) {

		} else if (GeneralSettings.points[GeneralSettings.currentLevel] <= GeneralSettings.pointsForFourthStarInLevel[GeneralSettings.currentLevel]) {

			// Band 4 maps the points between the third and fourth thresholds into 0.6 to 0.8,
			// using the same linear form with a 0.6 base.
			this.newFillAmount = ((float)GeneralSettings.points[GeneralSettings.currentLevel] - (float)GeneralSettings.pointsForThirdStarInLevel[GeneralSettings.currentLevel]) / ((float)GeneralSettings.pointsForFourthStarInLevel[GeneralSettings.currentLevel] - (float)GeneralSettings.pointsForThirdStarInLevel[GeneralSettings.currentLevel]) * 0.2f + 0.6f;

			if (this.finishStars.fillAmount <= this.newFillAmount) {

				this.finishStars.fillAmount += 0.1f * Time.deltaTime;

				if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {
					this.bigStars.finishBigStar1.SetActive(true);
					this.bigStarsAnims.bigStar1AnimationHolder.Play();
					GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 1;
					SoundManager.Instance.SoundWinStarPlay();
				} else if (this.finishStars.fillAmount >= 0.4f && !this.bigStars.finishBigStar2.activeInHierarchy) {
					this.bigStars.finishBigStar2.SetActive(true);
					this.bigStarsAnims.bigStar2AnimationHolder.Play();
					GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 2;
					SoundManager.Instance.SoundWinStarPlay();
				} else if (this.finishStars.fillAmount >= 0.6f && !this.bigStars.finishBigStar3.activeInHierarchy) {
					this.bigStars.finishBigStar3.SetActive(true);
					this.bigStarsAnims.bigStar3AnimationHolder.Play();
					GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 3;
					SoundManager.Instance.SoundWinStarPlay();
				} else if (this.finishStars.fillAmount >= 0.8f && !this.bigStars.finishBigStar4.activeInHierarchy) {
					this.bigStars.finishBigStar4.SetActive(true);
					this.bigStarsAnims.bigStar4AnimationHolder.Play();
					GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 4;
					SoundManager.Instance.SoundWinStarPlay();
				}// if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {else if (this.finishStars.fillAmount >= 0.4f && !this.bigStars.finishBigStar2.activeInHierarchy) {else if (this.finishStars.fillAmount >= 0.6f && !this.bigStars.finishBigStar3.activeInHierarchy) {else if (this.finishStars.fillAmount >= 0.8f && !this.bigStars.finishBigStar4.activeInHierarchy) {
			} else if (!this.invokeNextStar) {
				this.Invoke("ShowNextStarInfo", 1f);
				this.invokeNextStar = !this.invokeNextStar;
			}// if (this.finishStars.fillAmount <= this.newFillAmount) {

		} else if (GeneralSettings.points[GeneralSettings.currentLevel] <= GeneralSettings.pointsForFifthStarInLevel[GeneralSettings.currentLevel]) {

			// Band 5 maps the points between the fourth and fifth thresholds into 0.8 to 1.0.
			// Points equal to the fifth threshold give a target of exactly 1.
			this.newFillAmount = ((float)GeneralSettings.points[GeneralSettings.currentLevel] - (float)GeneralSettings.pointsForFourthStarInLevel[GeneralSettings.currentLevel]) / ((float)GeneralSettings.pointsForFifthStarInLevel[GeneralSettings.currentLevel] - (float)GeneralSettings.pointsForFourthStarInLevel[GeneralSettings.currentLevel]) * 0.2f + 0.8f;

			// Only this band uses strict less-than. The bar stops once it reaches the target
			// instead of taking one more step.
			if (this.finishStars.fillAmount < this.newFillAmount) {

				this.finishStars.fillAmount += 0.1f * Time.deltaTime;

				if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {
					this.bigStars.finishBigStar1.SetActive(true);
					this.bigStarsAnims.bigStar1AnimationHolder.Play();
					GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 1;
					SoundManager.Instance.SoundWinStarPlay();
				} else if (this.finishStars.fillAmount >= 0.4f && !this.bigStars.finishBigStar2.activeInHierarchy) {
					this.bigStars.finishBigStar2.SetActive(true);
					this.bigStarsAnims.bigStar2AnimationHolder.Play();
					GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 2;
					SoundManager.Instance.SoundWinStarPlay();
				} else if (this.finishStars.fillAmount >= 0.6f && !this.bigStars.finishBigStar3.activeInHierarchy) {
					this.bigStars.finishBigStar3.SetActive(true);
					this.bigStarsAnims.bigStar3AnimationHolder.Play();
					GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 3;
					SoundManager.Instance.SoundWinStarPlay();
				} else if (this.finishStars.fillAmount >= 0.8f && !this.bigStars.finishBigStar4.activeInHierarchy) {
					this.bigStars.finishBigStar4.SetActive(true);
					this.bigStarsAnims.bigStar4AnimationHolder.Play();
					GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 4;
					SoundManager.Instance.SoundWinStarPlay();
				} else if (this.finishStars.fillAmount >= 1f && !this.bigStars.finishBigStar5.activeInHierarchy) {
					this.bigStars.finishBigStar5.SetActive(true);
					this.bigStarsAnims.bigStar5AnimationHolder.Play();
					GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 5;
					SoundManager.Instance.SoundWinStarPlay();
				}// if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {else if (this.finishStars.fillAmount >= 0.4f && !this.bigStars.finishBigStar2.activeInHierarchy) {else if (this.finishStars.fillAmount >= 0.6f && !this.bigStars.finishBigStar3.activeInHierarchy) {else if (this.finishStars.fillAmount >= 0.8f && !this.bigStars.finishBigStar4.activeInHierarchy) {else if (this.finishStars.fillAmount >= 1f && !this.bigStars.finishBigStar5.activeInHierarchy) {
			} else if (!this.invokeNextStar) {
				this.Invoke("ShowNextStarInfo", 1f);
				this.invokeNextStar = !this.invokeNextStar;
			}// if (this.finishStars.fillAmount < this.newFillAmount) {

		} else if (GeneralSettings.points[GeneralSettings.currentLevel] > GeneralSettings.pointsForFifthStarInLevel[GeneralSettings.currentLevel]) {
			// Above the fifth threshold there is no target: the bar grows every frame until Image
			// clamps it at 1.
			this.finishStars.fillAmount += 0.1f * Time.deltaTime;

			if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {
				this.bigStars.finishBigStar1.SetActive(true);
				this.bigStarsAnims.bigStar1AnimationHolder.Play();
				GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 1;
				SoundManager.Instance.SoundWinStarPlay();
			} else if (this.finishStars.fillAmount >= 0.4f && !this.bigStars.finishBigStar2.activeInHierarchy) {
				this.bigStars.finishBigStar2.SetActive(true);
				this.bigStarsAnims.bigStar2AnimationHolder.Play();
				GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 2;
				SoundManager.Instance.SoundWinStarPlay();
			} else if (this.finishStars.fillAmount >= 0.6f && !this.bigStars.finishBigStar3.activeInHierarchy) {
				this.bigStars.finishBigStar3.SetActive(true);
				this.bigStarsAnims.bigStar3AnimationHolder.Play();
				GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 3;
				SoundManager.Instance.SoundWinStarPlay();
			} else if (this.finishStars.fillAmount >= 0.8f && !this.bigStars.finishBigStar4.activeInHierarchy) {
				this.bigStars.finishBigStar4.SetActive(true);
				this.bigStarsAnims.bigStar4AnimationHolder.Play();
				GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 4;
				SoundManager.Instance.SoundWinStarPlay();
			} else if (this.finishStars.fillAmount >= 1f && !this.bigStars.finishBigStar5.activeInHierarchy) {
				// The last star fires once the fill reaches 1, after stars 1 to 4 in earlier
				// frames.
				this.bigStars.finishBigStar5.SetActive(true);
				this.bigStarsAnims.bigStar5AnimationHolder.Play();
				GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 5;
				SoundManager.Instance.SoundWinStarPlay();
				// The next-star card is shown at once here, with no delay and no guard flag.
				this.ShowNextStarInfo();
			} else if (GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] == 5) {
				// On every later frame with all five stars won, no earlier test matches and this
				// calls ShowNextStarInfo again. Activating an object that is already active
				// changes nothing.
				this.ShowNextStarInfo();
			}// if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {else if (this.finishStars.fillAmount >= 0.4f && !this.bigStars.finishBigStar2.activeInHierarchy) {else if (this.finishStars.fillAmount >= 0.6f && !this.bigStars.finishBigStar3.activeInHierarchy) {else if (this.finishStars.fillAmount >= 0.8f && !this.bigStars.finishBigStar4.activeInHierarchy) {else if (this.finishStars.fillAmount >= 1f && !this.bigStars.finishBigStar5.activeInHierarchy) {
		}// if (GeneralSettings.points[GeneralSettings.currentLevel] <= GeneralSettings.pointsForFirstStarInLevel[GeneralSettings.currentLevel]) {else if ... else if (GeneralSettings.points[GeneralSettings.currentLevel] > GeneralSettings.pointsForFifthStarInLevel[GeneralSettings.currentLevel]) {

		// Stores the bar's current value every frame, so SetPlayerPrefs saves wherever the
		// animation has reached, even if Continue is pressed mid-animation.
		GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel] = this.finishStars.fillAmount;
	}// private void FillStarsInFinishMenuWorldOne () {

	/// <summary>
	/// World-two copy of the fill animation, using world2Points, the world-two thresholds and
	/// world2CurrentLevel. The same bands, growth rate, one-star-per-frame order and write-back
	/// apply.
	/// </summary>
	private void FillStarsInFinishMenuWorldTwo () {

		if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] <= GeneralSettings.world2PointsForFirstStarInLevel[GeneralSettings.world2CurrentLevel]) {

			// Band 1 for world two. For example, 300 points against a threshold of 600 gives 0.1.
			this.newFillAmount = (float)GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] / GeneralSettings.world2PointsForFirstStarInLevel[GeneralSettings.world2CurrentLevel] * 0.2f;

			if (this.finishStars.fillAmount <= this.newFillAmount) {

				this.finishStars.fillAmount += 0.1f * Time.deltaTime;

				if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {
					this.bigStars.finishBigStar1.SetActive(true);
					this.bigStarsAnims.bigStar1AnimationHolder.Play();
					GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 1;
					SoundManager.Instance.SoundWinStarPlay();
				}// if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {
			} else if (!this.invokeNextStar) {
				this.Invoke("ShowNextStarInfo", 1f);
				this.invokeNextStar = !this.invokeNextStar;
			}// if (this.finishStars.fillAmount <= this.newFillAmount) {

		} else if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] <= GeneralSettings.world2PointsForSecondStarInLevel[GeneralSettings.world2CurrentLevel]) {

			// Band 2 for world two. The denominator is positive whenever this band is reached, as
			// in world one.
			this.newFillAmount = ((float)GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] - (float)GeneralSettings.world2PointsForFirstStarInLevel[GeneralSettings.world2CurrentLevel]) / ((float)GeneralSettings.world2PointsForSecondStarInLevel[GeneralSettings.world2CurrentLevel] - (float)GeneralSettings.world2PointsForFirstStarInLevel[GeneralSettings.world2CurrentLevel]) * 0.2f + 0.2f;

			if (this.finishStars.fillAmount <= this.newFillAmount) {

				this.finishStars.fillAmount += 0.1f * Time.deltaTime;

				if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {
					this.bigStars.finishBigStar1.SetActive(true);
					this.bigStarsAnims.bigStar1AnimationHolder.Play();
					GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 1;
					SoundManager.Instance.SoundWinStarPlay();
				} else if (this.finishStars.fillAmount >= 0.4f && !this.bigStars.finishBigStar2.activeInHierarchy) {
					this.bigStars.finishBigStar2.SetActive(true);
					this.bigStarsAnims.bigStar2AnimationHolder.Play();
					GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 2;
					SoundManager.Instance.SoundWinStarPlay();
				}// if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {
			} else if (!this.invokeNextStar) {
				this.Invoke("ShowNextStarInfo", 1f);
				this.invokeNextStar = !this.invokeNextStar;
			}// if (this.finishStars.fillAmount <= this.newFillAmount) {

		} else if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] <= GeneralSettings.world2PointsForThirdStarInLevel[GeneralSettings.world2CurrentLevel]) {

			// Band 3 for world two, with a 0.4 base.
			this.newFillAmount = ((float)GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] - (float)GeneralSettings.world2PointsForSecondStarInLevel[GeneralSettings.world2CurrentLevel]) / ((float)GeneralSettings.world2PointsForThirdStarInLevel[GeneralSettings.world2CurrentLevel] - (float)GeneralSettings.world2PointsForSecondStarInLevel[GeneralSettings.world2CurrentLevel]) * 0.2f + 0.4f;

			if (this.finishStars.fillAmount <= this.newFillAmount) {

				this.finishStars.fillAmount += 0.1f * Time.deltaTime;

				if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {
					this.bigStars.finishBigStar1.SetActive(true);
					this.bigStarsAnims.bigStar1AnimationHolder.Play();
					GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 1;
					SoundManager.Instance.SoundWinStarPlay();
				} else if (this.finishStars.fillAmount >= 0.4f && !this.bigStars.finishBigStar2.activeInHierarchy) {
					this.bigStars.finishBigStar2.SetActive(true);
					this.bigStarsAnims.bigStar2AnimationHolder.Play();
					GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 2;
					SoundManager.Instance.SoundWinStarPlay();
				} else if (this.finishStars.fillAmount >= 0.6f && !this.bigStars.finishBigStar3.activeInHierarchy) {
					this.bigStars.finishBigStar3.SetActive(true);
					this.bigStarsAnims.bigStar3AnimationHolder.Play();
					GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 3;
					SoundManager.Instance.SoundWinStarPlay();
				}// if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {
			} else if (!this.invokeNextStar) {
				this.Invoke("ShowNextStarInfo", 1f);
				this.invokeNextStar = !this.invokeNextStar;
			}// if (this.finishStars.fillAmount <= this.newFillAmount) {

		} else if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] <= GeneralSettings.world2PointsForFourthStarInLevel[GeneralSettings.world2CurrentLevel]) {

			// Band 4 for world two, with a 0.6 base.
			this.newFillAmount = ((float)GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] - (float)GeneralSettings.world2PointsForThirdStarInLevel[GeneralSettings.world2CurrentLevel]) / ((float)GeneralSettings.world2PointsForFourthStarInLevel[GeneralSettings.world2CurrentLevel] - (float)GeneralSettings.world2PointsForThirdStarInLevel[GeneralSettings.world2CurrentLevel]) * 0.2f + 0.6f;

			if (this.finishStars.fillAmount <= this.newFillAmount) {

				this.finishStars.fillAmount += 0.1f * Time.deltaTime;

				if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {
					this.bigStars.finishBigStar1.SetActive(true);
					this.bigStarsAnims.bigStar1AnimationHolder.Play();
					GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 1;
					SoundManager.Instance.SoundWinStarPlay();
				} else if (this.finishStars.fillAmount >= 0.4f && !this.bigStars.finishBigStar2.activeInHierarchy) {
					this.bigStars.finishBigStar2.SetActive(true);
					this.bigStarsAnims.bigStar2AnimationHolder.Play();
					GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 2;
					SoundManager.Instance.SoundWinStarPlay();
				} else if (this.finishStars.fillAmount >= 0.6f && !this.bigStars.finishBigStar3.activeInHierarchy) {
					this.bigStars.finishBigStar3.SetActive(true);
					this.bigStarsAnims.bigStar3AnimationHolder.Play();
					GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 3;
					SoundManager.Instance.SoundWinStarPlay();
				} else if (this.finishStars.fillAmount >= 0.8f && !this.bigStars.finishBigStar4.activeInHierarchy) {
					this.bigStars.finishBigStar4.SetActive(true);
					this.bigStarsAnims.bigStar4AnimationHolder.Play();
					GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 4;
					SoundManager.Instance.SoundWinStarPlay();
				}// if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {
			} else if (!this.invokeNextStar) {
				this.Invoke("ShowNextStarInfo", 1f);
				this.invokeNextStar = !this.invokeNextStar;
			}// if (this.finishStars.fillAmount <= this.newFillAmount) {

		} else if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] <= GeneralSettings.world2PointsForFifthStarInLevel[GeneralSettings.world2CurrentLevel]) {

			// Band 5 for world two. A target of 1 is reached only when the points equal the fifth
			// threshold.
			this.newFillAmount = ((float)GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] - (float)GeneralSettings.world2PointsForFourthStarInLevel[GeneralSettings.world2CurrentLevel]) / ((float)GeneralSettings.world2PointsForFifthStarInLevel[GeneralSettings.world2CurrentLevel] - (float)GeneralSettings.world2PointsForFourthStarInLevel[GeneralSettings.world2CurrentLevel]) * 0.2f + 0.8f;

			// Strict less-than here too, matching world one's fifth band.
			if (this.finishStars.fillAmount < this.newFillAmount) {

				this.finishStars.fillAmount += 0.1f * Time.deltaTime;

				if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {
					this.bigStars.finishBigStar1.SetActive(true);
					this.bigStarsAnims.bigStar1AnimationHolder.Play();
					GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 1;
					SoundManager.Instance.SoundWinStarPlay();
				} else if (this.finishStars.fillAmount >= 0.4f && !this.bigStars.finishBigStar2.activeInHierarchy) {
					this.bigStars.finishBigStar2.SetActive(true);
					this.bigStarsAnims.bigStar2AnimationHolder.Play();
					GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 2;
					SoundManager.Instance.SoundWinStarPlay();
				} else if (this.finishStars.fillAmount >= 0.6f && !this.bigStars.finishBigStar3.activeInHierarchy) {
					this.bigStars.finishBigStar3.SetActive(true);
					this.bigStarsAnims.bigStar3AnimationHolder.Play();
					GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 3;
					SoundManager.Instance.SoundWinStarPlay();
				} else if (this.finishStars.fillAmount >= 0.8f && !this.bigStars.finishBigStar4.activeInHierarchy) {
					this.bigStars.finishBigStar4.SetActive(true);
					this.bigStarsAnims.bigStar4AnimationHolder.Play();
					GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 4;
					SoundManager.Instance.SoundWinStarPlay();
				} else if (this.finishStars.fillAmount >= 1f && !this.bigStars.finishBigStar5.activeInHierarchy) {
					this.bigStars.finishBigStar5.SetActive(true);
					this.bigStarsAnims.bigStar5AnimationHolder.Play();
					GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 5;
					SoundManager.Instance.SoundWinStarPlay();
				}// if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {
			} else if (!this.invokeNextStar) {
				this.Invoke("ShowNextStarInfo", 1f);
				this.invokeNextStar = !this.invokeNextStar;
			}// if (this.finishStars.fillAmount < this.newFillAmount) {

		} else if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] > GeneralSettings.world2PointsForFifthStarInLevel[GeneralSettings.world2CurrentLevel]) {
			// World-two points above the fifth threshold: the bar grows every frame until it is
			// clamped at 1.
			this.finishStars.fillAmount += 0.1f * Time.deltaTime;

			if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {
				this.bigStars.finishBigStar1.SetActive(true);
				this.bigStarsAnims.bigStar1AnimationHolder.Play();
				GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]  = 1;
				SoundManager.Instance.SoundWinStarPlay();
			} else if (this.finishStars.fillAmount >= 0.4f && !this.bigStars.finishBigStar2.activeInHierarchy) {
				this.bigStars.finishBigStar2.SetActive(true);
				this.bigStarsAnims.bigStar2AnimationHolder.Play();
				GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]  = 2;
				SoundManager.Instance.SoundWinStarPlay();
			} else if (this.finishStars.fillAmount >= 0.6f && !this.bigStars.finishBigStar3.activeInHierarchy) {
				this.bigStars.finishBigStar3.SetActive(true);
				this.bigStarsAnims.bigStar3AnimationHolder.Play();
				GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]  = 3;
				SoundManager.Instance.SoundWinStarPlay();
			} else if (this.finishStars.fillAmount >= 0.8f && !this.bigStars.finishBigStar4.activeInHierarchy) {
				this.bigStars.finishBigStar4.SetActive(true);
				this.bigStarsAnims.bigStar4AnimationHolder.Play();
				GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]  = 4;
				SoundManager.Instance.SoundWinStarPlay();
			} else if (this.finishStars.fillAmount >= 1f && !this.bigStars.finishBigStar5.activeInHierarchy) {
				this.bigStars.finishBigStar5.SetActive(true);
				this.bigStarsAnims.bigStar5AnimationHolder.Play();
				GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]  = 5;
				SoundManager.Instance.SoundWinStarPlay();
				// The next-star card is shown at once when star 5 fires.
				this.ShowNextStarInfo();
			} else if (GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] == 5) {
				// Repeats on each later frame once all five stars are won; activating an already
				// active object changes nothing.
				this.ShowNextStarInfo();
			}// if (this.finishStars.fillAmount >= 0.2f && !this.bigStars.finishBigStar1.activeInHierarchy) {
		}// if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] <= GeneralSettings.world2PointsForFirstStarInLevel[GeneralSettings.world2CurrentLevel]) {else if ... else if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] > GeneralSettings.world2PointsForFifthStarInLevel[GeneralSettings.world2CurrentLevel]) {

		// Stores the bar's current value in the world-two array every frame, ready for
		// SetPlayerPrefs.
		GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel] = this.finishStars.fillAmount;
	}// private void FillStarsInFinishMenuWorldTwo () {

	/// <summary>
	/// Leaves the results screen. It saves progress first, then counts the game and may show an ad,
	/// records that the tutorial is done, and loads the Loading scene. The save runs before the
	/// tutorial flag changes, so it still uses the world choice of this run.
	/// </summary>
	public void ContinueBtn () {

		// Marks that the first run is over, for code elsewhere that reads the shared flag.
		Variables.firstRun = false;

		this.btnContinue.SetActive(false);

		// Stops the crowd sound started in CheckHighScore before the click sound plays.
		SoundManager.Instance.soundPeopleInFinishMenu.Stop();
		SoundManager.Instance.SoundClickPlay();

		// Saves the in-memory results, including any partly animated fill, before the scene is
		// replaced.
		this.SetPlayerPrefs();

		if (!this.isInterstitialFired) {
			// Set before anything else in the block, so a second call skips the counter and the
			// ad.
			this.isInterstitialFired = true;

			// Counts finished games for the session. The counter is shared, so it survives the
			// scene load.
			GeneralSettings.gamesInSession++;

			// Shows an ad on the 3rd game and every second game after it. For example, counts 1
			// and 2 show nothing, 3 shows an ad, 4 shows nothing and 5 shows an ad again.
			if (GeneralSettings.gamesInSession >= 3 && GeneralSettings.gamesInSession % 2 == 1) {
				// World two's levels 8 and 9 get the other ad; a world-one level ignores world2CurrentLevel.
				if (!GameControllerBaseClass.IsWorldOne() && (GeneralSettings.world2CurrentLevel == 8 || GeneralSettings.world2CurrentLevel == 9)) {
					BannerAndInterstital.Instance.ShowChartboost(2);
				} else {
					BannerAndInterstital.Instance.ShowInterstitial();
				}// if (GeneralSettings.world2CurrentLevel == 8 || GeneralSettings.world2CurrentLevel == 9) {if else
			}// if (GeneralSettings.gamesInSession >= 3 && GeneralSettings.gamesInSession % 2 == 1) {
		}// if (!this.isInterstitialFired) {

		// Tells the loading code that this load comes from a finished game.
		Variables.isLoadingFromGame = true;

		// The first time Continue is pressed, the tutorial flag changes from 0 to 1 and is saved
		// at once with its own Save. Later results screens then take the world-based branches.
		if (GeneralSettings.isTutorial == 0) {
			GeneralSettings.isTutorial = 1;
			PlayerPrefs.SetInt("isTutorial", GeneralSettings.isTutorial);
			PlayerPrefs.Save();
		}// if (GeneralSettings.isTutorial == 0) {

		// Loads the Loading scene by name, so a scene with that name must be in the build
		// settings.
		SceneManager.LoadScene("Loading");
	}// public void ContinueBtn () {

	/// <summary>
	/// Runs when the panel is disabled or destroyed, including during the scene load started by
	/// ContinueBtn.
	/// </summary>
	void OnDisable () {
		// Cancels every pending Invoke on this component, including a delayed ShowNextStarInfo
		// scheduled by the fill animation.
		this.CancelInvoke();
		// Forces a full garbage collection, which can pause the frame it runs in.
		System.GC.Collect();
	}// void OnDisable () {

}// public class HighScoreMenu : MonoBehaviour {
