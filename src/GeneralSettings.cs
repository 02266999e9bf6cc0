/*
 * Holds the game's shared state in static fields and fills it once at startup from PlayerPrefs.
 * Awake keeps one persistent instance, loads progress, scores, stars and coins for the two worlds
 * into parallel per-level arrays, sets fixed star thresholds, starts a coroutine that reads a
 * short versions file, then saves and opens the Menu scene. Other scripts read and write the
 * static fields directly, so they only hold loaded values after this Awake has run. When the app
 * resumes from a pause, timed coroutines check ad flags and may load the scene at build index 0 if
 * the expected flag was not raised.
 */
using SolleVia;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The first instance to run Awake becomes Instance and survives scene loads; every later copy
/// destroys its own GameObject. Because almost all data is static, it stays shared even when a
/// duplicate is destroyed.
/// </summary>
public class GeneralSettings : MonoBehaviour
{
    /// <summary>
    /// Set only in Awake, to the surviving instance. Static code elsewhere reaches the
    /// MonoBehaviour through it, for example to start coroutines.
    /// </summary>
    public static GeneralSettings Instance;

    /* Language Settings */
    public static string choosenLanguage;

    /* Level Settings */
    public const int numberOfLevels = 12;
    /// <summary>
    /// Loaded from the "world" key with a default of 0. Nothing here writes it back, so it only
    /// persists if other code saves it under that key.
    /// </summary>
    public static int currentWorld;
    public static int currentLevel;
    /// <summary>
    /// Index into the world-two arrays, kept apart from currentLevel so each world remembers its
    /// own position.
    /// </summary>
    public static int world2CurrentLevel;
    /// <summary>
    /// Defaults to 1 so the first level of each world is open on a fresh install. It is read from
    /// PlayerPrefs and never changed in this file.
    /// </summary>
    public static int numberOfUnlockedLevelInWorldOne;
    public static int numberOfUnlockedLevelInWorldTwo;

    /* Game 1 Settings */
    public static int pointsSum;
    public static int world2PointsSum;
    /// <summary>
    /// Per-level arrays for world one have 11 slots. Index 0 is level one, and levels two to six
    /// then take two slots each, plain then timed: level n uses 2n-3 and 2n-2. For example, level
    /// three uses slots 3 and 4. The world-two arrays below use 12 slots: level n uses 2(n-7) and
    /// 2(n-7)+1, so level ten timed is slot 7.
    /// </summary>
    public static int[] gameNumberInLevel;
    public static int[] world2GameNumberInLevel;
    /// <summary>
    /// Slot meanings match gameNumberInLevel; each value is read from its own PlayerPrefs key with
    /// a default of 0 stars.
    /// </summary>
    public static int[] starsWonInLevel;
    public static int[] world2StarsWonInLevel;
    /// <summary>
    /// Two slots, one star total per world, loaded from separate keys.
    /// </summary>
    public static int[] starsInWorld;
    public static int[] world2StarsInWorld;
    public static int[] points;
    public static int[] world2Points;
    public static int[] highScoreInLevel;
    public static int[] world2HighScoreInLevel;
    /// <summary>
    /// Stored as floats with a default of 0.0; they use the same slot layout as the int arrays for
    /// each world.
    /// </summary>
    public static float[] fillAmountForStarsByLevel;
    public static float[] world2FillAmountForStarsByLevel;

    /* Get Coins Settings */
    public static int coins;
    /// <summary>
    /// Plain static fields with start values, so other code can change them at runtime. They are
    /// not loaded from PlayerPrefs.
    /// </summary>
    public static int coinsForHint = 50;
    public static int coinsAddedOnEndOfLevel = 20;

    /* Limits For Stars Settings */
    public static int[] pointsForFirstStarInLevel;
    /// <summary>
    /// Five threshold arrays per world, first to fifth star, are filled with constants in Awake
    /// every launch and never saved. Within one slot the values rise from first to fifth star.
    /// </summary>
    public static int[] world2PointsForFirstStarInLevel;
    public static int[] pointsForSecondStarInLevel;
    public static int[] world2PointsForSecondStarInLevel;
    public static int[] pointsForThirdStarInLevel;
    public static int[] world2PointsForThirdStarInLevel;
    public static int[] pointsForFourthStarInLevel;
    public static int[] world2PointsForFourthStarInLevel;
    public static int[] pointsForFifthStarInLevel;
    public static int[] world2PointsForFifthStarInLevel;

    /* Ads Settings */
    public static bool bannerShown;
    /// <summary>
    /// These are not loaded from PlayerPrefs. The wait coroutines read each flag after a delay and
    /// reset it to false once it has been seen.
    /// </summary>
    public static bool interstitialShown;
    public static bool rewardVideoShown;
    /// <summary>
    /// Set elsewhere before a reward video opens. On resume it sends control down the reward branch
    /// instead of the interstitial branch and is cleared at once.
    /// </summary>
    public static bool isRewardVideoClicked;

    /* Apirate Settings */
    public static int gamesInSession, numberOfStarts, numberOfAppStarts, remindMeLater;
    public static int rateUsOneShown, rateUsTwoShown, rateUsThreeShown;

    /* FacebookData */
    public static bool logingFacebook;

    /* Settinga About Tutorial */
    public static int isTutorial;

    /* Crash Report Key List To Not Repeat */
    public static List<string> keysToRepeat = new List<string>();
    /// <summary>
    /// The four key lists start empty and are only created here.
    /// </summary>
    public static List<string> keysToNotRepeat = new List<string>();
    public static List<string> keysToRepeatWorldTwo = new List<string>();
    public static List<string> keysToNotRepeatWorldTwo = new List<string>();

    /* Get Update Settings */
    public static readonly string testURL = "https://www.google.com/";

    /// <summary>
    /// Absolute download addresses, unlike the relative paths in the next two fields.
    /// </summary>
    public static readonly string crossPromoJsonURL = "http://cdn.puzzlestudio.example/cross_promotion_hidden_objects.json";
    public static readonly string resourcesCrossPromoURL = "JSON/CrossPromotion/cross_promotion_hidden_objects";
    public static readonly string resourcesLinkAndOrderURL = "JSON/link_and_ads_order";
    public static readonly string assetBundleCrossPromo = "http://cdn.puzzlestudio.example/Unity5/cp.unity3d";
    /// <summary>
    /// These concatenate gameName even though it is declared further down. A const is a
    /// compile-time constant, so its value is already part of the string at build time and the
    /// declaration order does not matter.
    /// </summary>
    public static readonly string linkAndAdsOrderJsonURL = "http://cdn.puzzlestudio.example/Unity5/" + gameName + "/Android/link_and_ads_order2.json";
    public static readonly string levelDownloadURL = "http://cdn.puzzlestudio.example/Unity5/" + gameName + "/Android/Level%20";
    public static readonly string versionsDownloadLink = "http://cdn.puzzlestudio.example/Unity5/" + gameName + "/Android/versions";
    public static readonly string gameOneNativeInfo = "com.puzzlestudio.HiddenObjectEnchantedCastle";
    public static readonly string gameTwoNativeInfo = "com.puzzlestudio.HiddenObjectFairyTale";
    public static readonly string gameThreeNativeInfo = "com.puzzlestudio.HiddenObjectHouseCleaning";
    public static readonly string gameFourNativeInfo = "com.puzzlestudio.HiddenObjectHauntedHospital";
    public static readonly string nativeAdPlacementID = "YOUR_NATIVE_AD_PLACEMENT_ID";

    /// <summary>
    /// Used only inside the download addresses above.
    /// </summary>
    private const string gameName = "HauntedHospital";

    /* Check Update Settings */
    public static char currentCrossPromoVersion; 
    /// <summary>
    /// Each locally stored version is a single char: Awake keeps only the first character of a
    /// saved string, and the default "0" gives '0'.
    /// </summary>
    public static char currentCrossPromoJSONVersion;
    public static char currentjsonVersion;
    public static char currentscenesVersion;

    /// <summary>
    /// '*' is the value before the versions file is read and the value restored when the download
    /// fails.
    /// </summary>
    public static char crossPromoVersionFromNet = '*'; 
    public static char crossPromoJSONVersionFromNet = '*'; 
    public static char jsonVersionFromNet = '*';
    public static char scenesVersionFromNet = '*';

    /// <summary>
    /// Becomes true after the download ends, whether it succeeded or failed. It marks completion,
    /// not success.
    /// </summary>
    public static bool versionsFileDownloaded = false;

    /// <summary>
    /// Runs the singleton check and all loading in one pass. The loading code must come before
    /// anything that reads the static arrays.
    /// </summary>
    void Awake()
    {
        // A destroyed duplicate still falls through to the save and Menu load at the end of this
        // method, because those two calls sit outside the else.
        if (Instance) {
            // DestroyImmediate removes the duplicate now instead of at the end of the frame.
            DestroyImmediate(gameObject);
        } else {
            DontDestroyOnLoad(gameObject);
            Instance = this;
            // Forces a full garbage collection once, during startup.
            GC.Collect();
            // Caps rendering at 45 frames per second, and the next line keeps the screen from
            // dimming while the app runs.
            Application.targetFrameRate = 45;

            Screen.sleepTimeout = SleepTimeout.NeverSleep;

            // The banner flag is reset on every launch and is never read from PlayerPrefs.
            bannerShown = false;

            /* Load From Player Prefs */
            numberOfAppStarts = PlayerPrefs.GetInt("numberOfAppStarts", 0);
            remindMeLater = PlayerPrefs.GetInt("remindMeLater", 1);
            rateUsOneShown = PlayerPrefs.GetInt("rateUsOneShown", 0);
            rateUsTwoShown = PlayerPrefs.GetInt("rateUsTwoShown", 0);
            rateUsThreeShown = PlayerPrefs.GetInt("rateUsThreeShown", 0);
            numberOfStarts = PlayerPrefs.GetInt("numberOfStarts", 0);
            currentWorld = PlayerPrefs.GetInt("world", 0);
            currentLevel = PlayerPrefs.GetInt("level", 0);
            world2CurrentLevel = PlayerPrefs.GetInt("world2Level", 0);
            numberOfUnlockedLevelInWorldOne = PlayerPrefs.GetInt("numberOfUnlockedLevelInWorldOne", 1);
            numberOfUnlockedLevelInWorldTwo = PlayerPrefs.GetInt("numberOfUnlockedLevelInWorldTwo", 1);

            // A stored string is cut to its first character. For example, a saved "3" gives '3',
            // and a missing key gives '0'.
            currentscenesVersion = PlayerPrefs.GetString("CurrentScenesVersion", "0")[0];
            currentjsonVersion = PlayerPrefs.GetString("CurrentJsonVersion", "0")[0];
            currentCrossPromoVersion = PlayerPrefs.GetString("CurrentCrossPromoVersion", "0")[0];
            currentCrossPromoJSONVersion = PlayerPrefs.GetString("CurrentCrossPromoJSONVersion", "0")[0];

            // The download runs alongside the rest of Awake and later frames. The FromNet fields
            // keep '*' until it finishes.
            StartCoroutine(DownloadVersionsFile());

            /* First Run Settings */
            if (!PlayerPrefs.HasKey("isTutorial")) {
                // The isTutorial key is not written in this method. So this branch runs on every
                // launch while the key is absent, and each time it resets the start count to 1 and
                // the tutorial flag to 0.
                numberOfAppStarts = 1;
                PlayerPrefs.SetInt("numberOfAppStarts", numberOfAppStarts);
                isTutorial = 0;
            } else {
                // Once the key exists, each launch adds one to the count loaded above and stores
                // it at once.
                numberOfAppStarts++;
                PlayerPrefs.SetInt("numberOfAppStarts", numberOfAppStarts);
                isTutorial = PlayerPrefs.GetInt("isTutorial");
            }

            // A new player starts with 250 coins when no "coins" key exists.
            coins = PlayerPrefs.GetInt("coins", 250);
            /* Init Game 1 */
            gameNumberInLevel = new int[11];
            // Each slot has its own named key. Changing a key or a slot breaks existing saves,
            // because old values would no longer be found or would land in the wrong level.
            gameNumberInLevel[0] = PlayerPrefs.GetInt("levelOneGameNumber", 1);
            gameNumberInLevel[1] = PlayerPrefs.GetInt("levelTwoGameNumber", 1);
            gameNumberInLevel[2] = PlayerPrefs.GetInt("levelTwoTAGameNumber", 1);
            gameNumberInLevel[3] = PlayerPrefs.GetInt("levelThreeGameNumber", 1);
            gameNumberInLevel[4] = PlayerPrefs.GetInt("levelThreeTAGameNumber", 1);
            gameNumberInLevel[5] = PlayerPrefs.GetInt("levelFourGameNumber", 1);
            gameNumberInLevel[6] = PlayerPrefs.GetInt("levelFourTAGameNumber", 1);
            gameNumberInLevel[7] = PlayerPrefs.GetInt("levelFiveGameNumber", 1);
            gameNumberInLevel[8] = PlayerPrefs.GetInt("levelFiveTAGameNumber", 1);
            gameNumberInLevel[9] = PlayerPrefs.GetInt("levelSixGameNumber", 1);
            gameNumberInLevel[10] = PlayerPrefs.GetInt("levelSixTAGameNumber", 1);

            /* Init Game 2 */
            world2GameNumberInLevel = new int[12];
            world2GameNumberInLevel[0] = PlayerPrefs.GetInt("levelSevenGameNumber", 1);
            world2GameNumberInLevel[1] = PlayerPrefs.GetInt("levelSevenTAGameNumber", 1);
            world2GameNumberInLevel[2] = PlayerPrefs.GetInt("levelEightGameNumber", 1);
            world2GameNumberInLevel[3] = PlayerPrefs.GetInt("levelEightTAGameNumber", 1);
            world2GameNumberInLevel[4] = PlayerPrefs.GetInt("levelNineGameNumber", 1);
            world2GameNumberInLevel[5] = PlayerPrefs.GetInt("levelNineTAGameNumber", 1);
            world2GameNumberInLevel[6] = PlayerPrefs.GetInt("levelTenGameNumber", 1);
            world2GameNumberInLevel[7] = PlayerPrefs.GetInt("levelTenTAGameNumber", 1);
            world2GameNumberInLevel[8] = PlayerPrefs.GetInt("levelElevenGameNumber", 1);
            world2GameNumberInLevel[9] = PlayerPrefs.GetInt("levelElevenTAGameNumber", 1);
            world2GameNumberInLevel[10] = PlayerPrefs.GetInt("levelTwelveGameNumber", 1);
            world2GameNumberInLevel[11] = PlayerPrefs.GetInt("levelTwelveTAGameNumber", 1);

            /* Stars Won In Level */
            starsWonInLevel = new int[11];

            starsWonInLevel[0] = PlayerPrefs.GetInt("starsWonLevelOne", 0);
            starsWonInLevel[1] = PlayerPrefs.GetInt("starsWonLevelTwo", 0);
            starsWonInLevel[2] = PlayerPrefs.GetInt("starsWonLevelTwoTA", 0);
            starsWonInLevel[3] = PlayerPrefs.GetInt("starsWonLevelThree", 0);
            starsWonInLevel[4] = PlayerPrefs.GetInt("starsWonLevelThreeTA", 0);
            starsWonInLevel[5] = PlayerPrefs.GetInt("starsWonLevelFour", 0);
            starsWonInLevel[6] = PlayerPrefs.GetInt("starsWonLevelFourTA", 0);
            starsWonInLevel[7] = PlayerPrefs.GetInt("starsWonLevelFive", 0);
            starsWonInLevel[8] = PlayerPrefs.GetInt("starsWonLevelFiveTA", 0);
            starsWonInLevel[9] = PlayerPrefs.GetInt("starsWonLevelSix", 0);
            starsWonInLevel[10] = PlayerPrefs.GetInt("starsWonLevelSixTA", 0);

            /* Stars Won In Level */
            world2StarsWonInLevel = new int[12];

            world2StarsWonInLevel[0] = PlayerPrefs.GetInt("starsWonLevelSeven", 0);
            world2StarsWonInLevel[1] = PlayerPrefs.GetInt("starsWonLevelSevenTA", 0);
            world2StarsWonInLevel[2] = PlayerPrefs.GetInt("starsWonLevelEight", 0);
            world2StarsWonInLevel[3] = PlayerPrefs.GetInt("starsWonLevelEightTA", 0);
            world2StarsWonInLevel[4] = PlayerPrefs.GetInt("starsWonLevelNine", 0);
            world2StarsWonInLevel[5] = PlayerPrefs.GetInt("starsWonLevelNineTA", 0);
            world2StarsWonInLevel[6] = PlayerPrefs.GetInt("starsWonLevelTen", 0);
            world2StarsWonInLevel[7] = PlayerPrefs.GetInt("starsWonLevelTenTA", 0);
            world2StarsWonInLevel[8] = PlayerPrefs.GetInt("starsWonLevelEleven", 0);
            world2StarsWonInLevel[9] = PlayerPrefs.GetInt("starsWonLevelElevenTA", 0);
            world2StarsWonInLevel[10] = PlayerPrefs.GetInt("starsWonLevelTwelve", 0);
            world2StarsWonInLevel[11] = PlayerPrefs.GetInt("starsWonLevelTwelveTA", 0);

            /* Get NumberOfPointsInLevel */
            points = new int[11];
            points[0] = PlayerPrefs.GetInt("pointsInLevelOne", 0);
            points[1] = PlayerPrefs.GetInt("pointsInLevelTwo", 0);
            points[2] = PlayerPrefs.GetInt("pointsInLevelTwoTA", 0);
            points[3] = PlayerPrefs.GetInt("pointsInLevelThree", 0);
            points[4] = PlayerPrefs.GetInt("pointsInLevelThreeTA", 0);
            points[5] = PlayerPrefs.GetInt("pointsInLevelFour", 0);
            points[6] = PlayerPrefs.GetInt("pointsInLevelFourTA", 0);
            points[7] = PlayerPrefs.GetInt("pointsInLevelFive", 0);
            points[8] = PlayerPrefs.GetInt("pointsInLevelFiveTA", 0);
            points[9] = PlayerPrefs.GetInt("pointsInLevelSix", 0);
            points[10] = PlayerPrefs.GetInt("pointsInLevelSixTA", 0);

            /* Get NumberOfPointsInLevel */
            world2Points = new int[12];
            world2Points[0] = PlayerPrefs.GetInt("pointsInLevelSeven", 0);
            world2Points[1] = PlayerPrefs.GetInt("pointsInLevelSevenTA", 0);
            world2Points[2] = PlayerPrefs.GetInt("pointsInLevelEight", 0);
            world2Points[3] = PlayerPrefs.GetInt("pointsInLevelEightTA", 0);
            world2Points[4] = PlayerPrefs.GetInt("pointsInLevelNine", 0);
            world2Points[5] = PlayerPrefs.GetInt("pointsInLevelNineTA", 0);
            world2Points[6] = PlayerPrefs.GetInt("pointsInLevelTen", 0);
            world2Points[7] = PlayerPrefs.GetInt("pointsInLevelTenTA", 0);
            world2Points[8] = PlayerPrefs.GetInt("pointsInLevelEleven", 0);
            world2Points[9] = PlayerPrefs.GetInt("pointsInLevelElevenTA", 0);
            world2Points[10] = PlayerPrefs.GetInt("pointsInLevelTwelve", 0);
            world2Points[11] = PlayerPrefs.GetInt("pointsInLevelTwelveTA", 0);

            /* HighScore In Level */
            highScoreInLevel = new int[11];
            highScoreInLevel[0] = PlayerPrefs.GetInt("highScoreInLevelOne", 0);
            highScoreInLevel[1] = PlayerPrefs.GetInt("highScoreInLevelTwo", 0);
            highScoreInLevel[2] = PlayerPrefs.GetInt("highScoreInLevelTwoTA", 0);
            highScoreInLevel[3] = PlayerPrefs.GetInt("highScoreInLevelThree", 0);
            highScoreInLevel[4] = PlayerPrefs.GetInt("highScoreInLevelThreeTA", 0);
            highScoreInLevel[5] = PlayerPrefs.GetInt("highScoreInLevelFour", 0);
            highScoreInLevel[6] = PlayerPrefs.GetInt("highScoreInLevelFourTA", 0);
            highScoreInLevel[7] = PlayerPrefs.GetInt("highScoreInLevelFive", 0);
            highScoreInLevel[8] = PlayerPrefs.GetInt("highScoreInLevelFiveTA", 0);
            highScoreInLevel[9] = PlayerPrefs.GetInt("highScoreInLevelSix", 0);
            highScoreInLevel[10] = PlayerPrefs.GetInt("highScoreInLevelSixTA", 0);

            /* Init HighScore In Level */
            world2HighScoreInLevel = new int[12];
            world2HighScoreInLevel[0] = PlayerPrefs.GetInt("highScoreInLevelSeven", 0);
            world2HighScoreInLevel[1] = PlayerPrefs.GetInt("highScoreInLevelSevenTA", 0);
            world2HighScoreInLevel[2] = PlayerPrefs.GetInt("highScoreInLevelEight", 0);
            world2HighScoreInLevel[3] = PlayerPrefs.GetInt("highScoreInLevelEightTA", 0);
            world2HighScoreInLevel[4] = PlayerPrefs.GetInt("highScoreInLevelNine", 0);
            world2HighScoreInLevel[5] = PlayerPrefs.GetInt("highScoreInLevelNineTA", 0);
            world2HighScoreInLevel[6] = PlayerPrefs.GetInt("highScoreInLevelTen", 0);
            world2HighScoreInLevel[7] = PlayerPrefs.GetInt("highScoreInLevelTenTA", 0);
            world2HighScoreInLevel[8] = PlayerPrefs.GetInt("highScoreInLevelEleven", 0);
            world2HighScoreInLevel[9] = PlayerPrefs.GetInt("highScoreInLevelElevenTA", 0);
            world2HighScoreInLevel[10] = PlayerPrefs.GetInt("highScoreInLevelTwelve", 0);
            world2HighScoreInLevel[11] = PlayerPrefs.GetInt("highScoreInLevelTwelveTA", 0);

            starsInWorld = new int[2];
            /* Get NumberOfStarsInWorld */
            starsInWorld[0] = PlayerPrefs.GetInt("starsInWorldOne", 0);
            starsInWorld[1] = PlayerPrefs.GetInt("starsInWorldTwo", 0);

            /* Get NumberOfFillAmountForStarsInLevel */
            fillAmountForStarsByLevel = new float[11];
            fillAmountForStarsByLevel[0] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelOne", 0.0f);
            fillAmountForStarsByLevel[1] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelTwo", 0.0f);
            fillAmountForStarsByLevel[2] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelTwoTA", 0.0f);
            fillAmountForStarsByLevel[3] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelThree", 0.0f);
            fillAmountForStarsByLevel[4] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelThreeTA", 0.0f);
            fillAmountForStarsByLevel[5] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelFour", 0.0f);
            fillAmountForStarsByLevel[6] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelFourTA", 0.0f);
            fillAmountForStarsByLevel[7] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelFive", 0.0f);
            fillAmountForStarsByLevel[8] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelFiveTA", 0.0f);
            fillAmountForStarsByLevel[9] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelSix", 0.0f);
            fillAmountForStarsByLevel[10] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelSixTA", 0.0f);

            /* Get NumberOfFillAmmountForStarsInLevel */
            world2FillAmountForStarsByLevel = new float[12];
            world2FillAmountForStarsByLevel[0] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelSeven", 0.0f);
            world2FillAmountForStarsByLevel[1] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelSevenTA", 0.0f);
            world2FillAmountForStarsByLevel[2] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelEight", 0.0f);
            world2FillAmountForStarsByLevel[3] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelEightTA", 0.0f);
            world2FillAmountForStarsByLevel[4] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelNine", 0.0f);
            world2FillAmountForStarsByLevel[5] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelNineTA", 0.0f);
            world2FillAmountForStarsByLevel[6] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelTen", 0.0f);
            world2FillAmountForStarsByLevel[7] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelTenTA", 0.0f);
            world2FillAmountForStarsByLevel[8] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelEleven", 0.0f);
            world2FillAmountForStarsByLevel[9] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelElevenTA", 0.0f);
            world2FillAmountForStarsByLevel[10] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelTwelve", 0.0f);
            world2FillAmountForStarsByLevel[11] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelTwelveTA", 0.0f);

            // Writes the start-count change to disk. The star thresholds that follow are constants
            // and are not stored.
            PlayerPrefs.Save();

            /* Init Limits For Stars In Level */
            pointsForFirstStarInLevel = new int[11];
            pointsForSecondStarInLevel = new int[11];
            pointsForThirdStarInLevel = new int[11];
            pointsForFourthStarInLevel = new int[11];
            pointsForFifthStarInLevel = new int[11];

            /* Level One */
            pointsForFirstStarInLevel[0] = 40000;
            pointsForSecondStarInLevel[0] = 200000;
            pointsForThirdStarInLevel[0] = 450000;
            pointsForFourthStarInLevel[0] = 800000;
            pointsForFifthStarInLevel[0] = 1300000;

            /* Level Two */
            pointsForFirstStarInLevel[1] = 80000;
            pointsForSecondStarInLevel[1] = 350000;
            pointsForThirdStarInLevel[1] = 760000;
            pointsForFourthStarInLevel[1] = 1310000;
            pointsForFifthStarInLevel[1] = 2000000;

            /* Level Two - Timed Achievement */
            pointsForFirstStarInLevel[2] = 500000;
            pointsForSecondStarInLevel[2] = 1000000;
            pointsForThirdStarInLevel[2] = 1500000;
            pointsForFourthStarInLevel[2] = 2000000;
            pointsForFifthStarInLevel[2] = 2500000;

            /* Level Three */
            pointsForFirstStarInLevel[3] = 120000;
            pointsForSecondStarInLevel[3] = 525000;
            pointsForThirdStarInLevel[3] = 1140000;
            pointsForFourthStarInLevel[3] = 1965000;
            pointsForFifthStarInLevel[3] = 3000000;

            /* Level Three - Timed Achievement */
            pointsForFirstStarInLevel[4] = 500000;
            pointsForSecondStarInLevel[4] = 1000000;
            pointsForThirdStarInLevel[4] = 1500000;
            pointsForFourthStarInLevel[4] = 2000000;
            pointsForFifthStarInLevel[4] = 2500000;

            /* Level Four */
            pointsForFirstStarInLevel[5] = 160000;
            pointsForSecondStarInLevel[5] = 700000;
            pointsForThirdStarInLevel[5] = 1520000;
            pointsForFourthStarInLevel[5] = 2620000;
            pointsForFifthStarInLevel[5] = 4000000;

            /* Level Four - Timed Achievement */
            pointsForFirstStarInLevel[6] = 500000;
            pointsForSecondStarInLevel[6] = 1000000;
            pointsForThirdStarInLevel[6] = 1500000;
            pointsForFourthStarInLevel[6] = 2000000;
            pointsForFifthStarInLevel[6] = 2500000;

            /* Level Five */
            pointsForFirstStarInLevel[7] = 200000;
            pointsForSecondStarInLevel[7] = 875000;
            pointsForThirdStarInLevel[7] = 1900000;
            pointsForFourthStarInLevel[7] = 3275000;
            pointsForFifthStarInLevel[7] = 5000000;

            /* Level Five - Timed Achievement */
            pointsForFirstStarInLevel[8] = 500000;
            pointsForSecondStarInLevel[8] = 1000000;
            pointsForThirdStarInLevel[8] = 1500000;
            pointsForFourthStarInLevel[8] = 2000000;
            pointsForFifthStarInLevel[8] = 2500000;

            /* Level Six */
            pointsForFirstStarInLevel[9] = 50000;
            pointsForSecondStarInLevel[9] = 210000;
            pointsForThirdStarInLevel[9] = 460000;
            pointsForFourthStarInLevel[9] = 810000;
            pointsForFifthStarInLevel[9] = 1310000;

            /* Level Six - Timed Achievement */
            pointsForFirstStarInLevel[10] = 500000;
            pointsForSecondStarInLevel[10] = 1000000;
            pointsForThirdStarInLevel[10] = 1500000;
            pointsForFourthStarInLevel[10] = 2000000;
            pointsForFifthStarInLevel[10] = 2500000;

            /* Init Limits For Stars In Level */
            world2PointsForFirstStarInLevel = new int[12];
            world2PointsForSecondStarInLevel = new int[12];
            world2PointsForThirdStarInLevel = new int[12];
            world2PointsForFourthStarInLevel = new int[12];
            world2PointsForFifthStarInLevel = new int[12];

            /* Level Seven */
            world2PointsForFirstStarInLevel[0] = 90000;
            world2PointsForSecondStarInLevel[0] = 360000;
            world2PointsForThirdStarInLevel[0] = 770000;
            world2PointsForFourthStarInLevel[0] = 1320000;
            world2PointsForFifthStarInLevel[0] = 2100000;

            /* Level Seven - Timed Achievement */
            world2PointsForFirstStarInLevel[1] = 500000;
            world2PointsForSecondStarInLevel[1] = 1000000;
            world2PointsForThirdStarInLevel[1] = 1500000;
            world2PointsForFourthStarInLevel[1] = 2000000;
            world2PointsForFifthStarInLevel[1] = 2500000;

            /* Level Eight */
            world2PointsForFirstStarInLevel[2] = 130000;
            world2PointsForSecondStarInLevel[2] = 530000;
            world2PointsForThirdStarInLevel[2] = 1150000;
            world2PointsForFourthStarInLevel[2] = 2000000;
            world2PointsForFifthStarInLevel[2] = 3000000;

            /* Level Eight - Timed Achievement */
            world2PointsForFirstStarInLevel[3] = 500000;
            world2PointsForSecondStarInLevel[3] = 1000000;
            world2PointsForThirdStarInLevel[3] = 1500000;
            world2PointsForFourthStarInLevel[3] = 2000000;
            world2PointsForFifthStarInLevel[3] = 2500000;

            /* Level Nine */
            world2PointsForFirstStarInLevel[4] = 170000;
            world2PointsForSecondStarInLevel[4] = 710000;
            world2PointsForThirdStarInLevel[4] = 1530000;
            world2PointsForFourthStarInLevel[4] = 2630000;
            world2PointsForFifthStarInLevel[4] = 4100000;

            /* Level Nine - Timed Achievement */
            world2PointsForFirstStarInLevel[5] = 500000;
            world2PointsForSecondStarInLevel[5] = 1000000;
            world2PointsForThirdStarInLevel[5] = 1500000;
            world2PointsForFourthStarInLevel[5] = 2000000;
            world2PointsForFifthStarInLevel[5] = 2500000;

            /* Level Ten */
            world2PointsForFirstStarInLevel[6] = 210000;
            world2PointsForSecondStarInLevel[6] = 880000;
            world2PointsForThirdStarInLevel[6] = 1920000;
            world2PointsForFourthStarInLevel[6] = 3280000;
            world2PointsForFifthStarInLevel[6] = 5100000;
            
            /* Level Ten - Timed Achievement */
            world2PointsForFirstStarInLevel[7] = 500000;
            world2PointsForSecondStarInLevel[7] = 1000000;
            world2PointsForThirdStarInLevel[7] = 1500000;
            world2PointsForFourthStarInLevel[7] = 2000000;
            world2PointsForFifthStarInLevel[7] = 2500000;

            /* Level Eleven */
            world2PointsForFirstStarInLevel[8] = 210000;
            world2PointsForSecondStarInLevel[8] = 880000;
            world2PointsForThirdStarInLevel[8] = 1920000;
            world2PointsForFourthStarInLevel[8] = 3280000;
            world2PointsForFifthStarInLevel[8] = 5100000;
            
            /* Level Eleven - Timed Achievement */
            world2PointsForFirstStarInLevel[9] = 500000;
            world2PointsForSecondStarInLevel[9] = 1000000;
            world2PointsForThirdStarInLevel[9] = 1500000;
            world2PointsForFourthStarInLevel[9] = 2000000;
            world2PointsForFifthStarInLevel[9] = 2500000;

            /* Level Twelve */
            world2PointsForFirstStarInLevel[10] = 210000;
            world2PointsForSecondStarInLevel[10] = 880000;
            world2PointsForThirdStarInLevel[10] = 1920000;
            world2PointsForFourthStarInLevel[10] = 3280000;
            world2PointsForFifthStarInLevel[10] = 5100000;
            
            /* Level Twelve - Timed Achievement */
            world2PointsForFirstStarInLevel[11] = 500000;
            world2PointsForSecondStarInLevel[11] = 1000000;
            world2PointsForThirdStarInLevel[11] = 1500000;
            world2PointsForFourthStarInLevel[11] = 2000000;
            world2PointsForFifthStarInLevel[11] = 2500000;
        }
        // Runs for both the surviving instance and a destroyed duplicate. Either way the Menu
        // scene is loaded by name.
        PlayerPrefs.Save();
        SceneManager.LoadScene("Menu");
    }

    /// <summary>
    /// Reads the versions file. Its first four characters are, in order, the scenes version, the
    /// cross-promotion version, the cross-promotion JSON version and the JSON version, which is not
    /// the same order as the field declarations.
    /// </summary>
    IEnumerator DownloadVersionsFile()
    {
        WWW www = new WWW(versionsDownloadLink);

        // Yields one frame at a time until the request finishes, so startup is not blocked.
        while (!www.isDone)
        {
            yield return null;
        }

        // The request is already done at this point, so this yield only waits one more frame.
        yield return www;

        // A null error is the success case. On any error, all four values go back to '*'.
        if (www.error == null)
        {
            // Each character is read at a fixed position, so the file's layout has to keep these
            // four positions.
            char[] versionsFromNet = www.text.ToCharArray();
            scenesVersionFromNet = versionsFromNet[0];
            crossPromoVersionFromNet = versionsFromNet[1];
            crossPromoJSONVersionFromNet = versionsFromNet[2];
            jsonVersionFromNet = versionsFromNet[3];
        }
        else
        {
            scenesVersionFromNet = '*';
            crossPromoVersionFromNet = '*';
            crossPromoJSONVersionFromNet = '*';
            jsonVersionFromNet = '*';
        }

        // Set before Dispose so the flag is already true when the request is released.
        versionsFileDownloaded = true;

        www.Dispose();
        www = null;
    }

    /// <summary>
    /// On quit, numberOfStarts is passed to the notification call and then PlayerPrefs is saved, so
    /// pending writes are flushed.
    /// </summary>
    void OnApplicationQuit()
    {
        BannerAndInterstital.Instance.SendNotificationToUser(numberOfStarts);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// A true status means the app is going to the background; false means it is coming back.
    /// Nothing runs on resume while Variables.firstRun is true.
    /// </summary>
    void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus) {
            BannerAndInterstital.Instance.SendNotificationToUser(numberOfStarts);
        } else {
            if (!Variables.firstRun) {
                if (isRewardVideoClicked) {
                    // The flag is cleared before the coroutine starts, so a later resume takes the
                    // interstitial branch unless the flag is set again.
                    isRewardVideoClicked = false;
                    StartCoroutine(WaitForRewardVideo(0.6f));
                } else {
                    // The interstitial check is skipped while logingFacebook is set, and the flag
                    // is then cleared. So only the resume right after it was set is skipped.
                    if (!logingFacebook && remindMeLater == 1) {
                        StartCoroutine(WaitForInterstitial(0.6f));
                    }
                    logingFacebook = false;
                }
            }
        }
    }

    /// <summary>
    /// Both callers pass 0.6 seconds.
    /// </summary>
    IEnumerator WaitForRewardVideo(float seconds)
    {
        // Waits in scaled game time. By then the flag may have been set by ad code.
        yield return new WaitForSeconds(seconds);

        // If no reward was recorded in the wait, the scene at build index 0 is loaded. Otherwise
        // the flag is used up so the next check starts fresh.
        if (!rewardVideoShown) {
            SceneManager.LoadScene(0);
        } else {
            rewardVideoShown = false;
        }
    }

    /// <summary>
    /// Follows the same pattern as the reward check but reads interstitialShown instead.
    /// </summary>
    IEnumerator WaitForInterstitial(float seconds)
    {
        yield return new WaitForSeconds(seconds);
    
        // Build index 1 is excluded, so no reload happens while that scene is active. When the
        // scene is excluded or an interstitial was shown, the flag is reset.
        if (!interstitialShown && SceneManager.GetActiveScene().buildIndex != 1) {
            SceneManager.LoadScene(0);
        } else {
            interstitialShown = false;
        }
    }
}
