/*
 * Keeps game-wide state in static fields that other scripts read and write, and fills them from
 * PlayerPrefs in Awake. In normal mode it loads the level and world unlock flags, with only index
 * 0 of each array unlocked by default. It also reads the share, like and character-menu counters,
 * then clears the menu, gameplay, zoom and network flags and sets firstRun. In debug mode it adds
 * two components, makes every unlock default to 1 and writes a coin balance. Because the fields
 * are static, each Variables instance that runs Awake reloads them for every reader.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Variables : MonoBehaviour
{
    /// <summary>
    /// This is set per component, not static, and picks which branch of Awake runs.
    /// </summary>
    public bool isDebugMode;

    // level unlocks
    static public int[] isLevelUnlocked;                      // for level 1 to 6
    static public int[] isWorld2LevelUnlocked;                      // for levlel 7 to 12
    static public int[] isWorld3LevelUnlocked;                      // for level 13 to 15

    static public int[] isWorldUnlocked;                      // for 3 worldsOn

    // menu states boolean
    static public bool worldsOn;
    static public bool mainMenuOn;
    static public bool settingsOn;
    static public bool startGame;
    static public bool starsInfoInHighScoreOn;

    // game play states boolean
    static public bool pauseOn;
    static public bool penaltyPauseOn;

    // settingsWorlds tab in settings boolean
    static public bool settingsWorlds;

    // settingsLevels tab in settings boolean
    static public bool settingsLevels;

    // login in settings menu
    static public bool successLogInMenuFromSettings;

    /// <summary>
    /// This is set to true by every normal-mode Awake rather than read from PlayerPrefs, so it is
    /// true at the start of each launch.
    /// </summary>
    static public bool firstRun;                            // for when very first time game is launched

    // To indicate that image was successfully loaded
    static public bool isLevelImageLoaded;

    static public bool isZooming;                           // To indicate that user is zooming the level image
    static public bool isMovingZoomedImage;                 // To indicate that user is moving the zoomed image
    static public bool isZoomedIn;                          // To indicate that image was zoomed

    static public bool isLoadingFromGame;                    // To indicate coming from the game back to main menu
    static public bool isTablet;                              // To indicate whether if tablet or phone

    // Indicates if internet available on the device
    static public bool isInternetOn;

    // Indicates if internet banner ad is cached
    static public bool isCrossPromoCached;

    // Indicates if internet banner ad is visible
    static public bool isCrossPromoVisible;

    // For scene switching
    public static readonly string tutorialSceneString = "Tutotial";
    public static readonly string menuSceneString = "Menu";
    public static readonly string loadingSceneString = "Loading";


    // Character Menu Shown
    static public int isCharacterMenuShown1x;
    static public int isCharacterMenuShown2x;
    static public int isCharacterMenuShown3x;

    // FB share
    static public int isFBShare;
    static public int isFBPageLiked;

    void Awake()
    {
        if (!isDebugMode)
        {
            isLoadingFromGame = false;
            // There are 11 entries: index 0 is levelOne, then levels two to six each take two
            // slots, plain then TA. Level three's TA flag is therefore at index 4. A missing key
            // reads as 0 except at index 0.
            isLevelUnlocked = new int[] { PlayerPrefs.GetInt("levelOneUnlocked", 1), PlayerPrefs.GetInt("levelTwoUnlocked", 0), PlayerPrefs.GetInt("levelTwoTAUnlocked", 0), PlayerPrefs.GetInt("levelThreeUnlocked", 0), PlayerPrefs.GetInt("levelThreeTAUnlocked", 0), PlayerPrefs.GetInt("levelFourUnlocked", 0), PlayerPrefs.GetInt("levelFourTAUnlocked", 0), PlayerPrefs.GetInt("levelFiveUnlocked", 0), PlayerPrefs.GetInt("levelFiveTAUnlocked", 0), PlayerPrefs.GetInt("levelSixUnlocked", 0), PlayerPrefs.GetInt("levelSixTAUnlocked", 0) };
            // There are 12 entries for levels seven to twelve, each as a plain then TA pair. Only
            // index 0 defaults to unlocked.
            isWorld2LevelUnlocked = new int[] { PlayerPrefs.GetInt("levelSevenUnlocked", 1), PlayerPrefs.GetInt("levelSevenTAUnlocked", 0), PlayerPrefs.GetInt("levelEightUnlocked", 0), PlayerPrefs.GetInt("levelEightTAUnlocked", 0), PlayerPrefs.GetInt("levelNineUnlocked", 0), PlayerPrefs.GetInt("levelNineTAUnlocked", 0), PlayerPrefs.GetInt("levelTenUnlocked", 0), PlayerPrefs.GetInt("levelTenTAUnlocked", 0), PlayerPrefs.GetInt("levelElevenUnlocked", 0), PlayerPrefs.GetInt("levelElevenTAUnlocked", 0), PlayerPrefs.GetInt("levelTwelveUnlocked", 0), PlayerPrefs.GetInt("levelTwelveTAUnlocked", 0) };
            // There are 10 entries read from the keys level11 to level15, in plain and TA pairs,
            // so index 2 is level12. Only index 0 defaults to 1.
            isWorld3LevelUnlocked = new int[] { PlayerPrefs.GetInt("level11Unlocked", 1), PlayerPrefs.GetInt("level11TAUnlocked", 0), PlayerPrefs.GetInt("level12Unlocked", 0), PlayerPrefs.GetInt("level12TAUnlocked", 0), PlayerPrefs.GetInt("level13Unlocked", 0), PlayerPrefs.GetInt("level13TAUnlocked", 0), PlayerPrefs.GetInt("level14Unlocked", 0), PlayerPrefs.GetInt("level14TAUnlocked", 0), PlayerPrefs.GetInt("level15Unlocked", 0), PlayerPrefs.GetInt("level15TAUnlocked", 0) };
            // There is one flag per world, and only the first world is open when no key is stored.
            isWorldUnlocked = new int[] { PlayerPrefs.GetInt("worldOneUnlocked", 1), PlayerPrefs.GetInt("worldTwoUnlocked", 0), PlayerPrefs.GetInt("worldThreeUnlocked", 0)};

            // Character menu shown
            isFBShare = PlayerPrefs.GetInt("isFBShare", 0);
            isFBPageLiked = PlayerPrefs.GetInt("isFBPageLiked", 0);
            // These counters are read as ints and default to 0 when no value has been saved.
            isCharacterMenuShown1x = PlayerPrefs.GetInt("isCharacterMenuShown1x", 0);
            isCharacterMenuShown2x = PlayerPrefs.GetInt("isCharacterMenuShown2x", 0);
            isCharacterMenuShown3x = PlayerPrefs.GetInt("isCharacterMenuShown3x", 0);
            PlayerPrefs.Save();

            // The chained assignment sets every menu and pause flag to false, so a launch starts
            // with no menu open and play not paused.
            mainMenuOn = penaltyPauseOn = pauseOn = starsInfoInHighScoreOn = startGame = settingsOn = mainMenuOn = worldsOn = false;

            // for start times
            isCrossPromoVisible = isCrossPromoCached = isInternetOn = isZoomedIn = isMovingZoomedImage = isZooming = isLevelImageLoaded = settingsLevels = settingsWorlds = false;
            firstRun = true;
            // The device type is checked once here. The debug branch never sets it, so it keeps
            // its previous value or false.
            isTablet = HelperClass.IsTablet();
        }
        else
        {
            // These components are added only in debug mode. The debug branch also skips the flag
            // resets and firstRun above.
            gameObject.AddComponent<HUDFPS>();
            gameObject.AddComponent<MyLog>();

            // The keys and layouts match the normal branch, but every default is 1. A level with
            // no stored key opens, while a stored 0 still keeps it locked.
            isLevelUnlocked = new int[] { PlayerPrefs.GetInt("levelOneUnlocked", 1), PlayerPrefs.GetInt("levelTwoUnlocked", 1), PlayerPrefs.GetInt("levelTwoTAUnlocked", 1), PlayerPrefs.GetInt("levelThreeUnlocked", 1), PlayerPrefs.GetInt("levelThreeTAUnlocked", 1), PlayerPrefs.GetInt("levelFourUnlocked", 1), PlayerPrefs.GetInt("levelFourTAUnlocked", 1), PlayerPrefs.GetInt("levelFiveUnlocked", 1), PlayerPrefs.GetInt("levelFiveTAUnlocked", 1), PlayerPrefs.GetInt("levelSixUnlocked", 1), PlayerPrefs.GetInt("levelSixTAUnlocked", 1) };
            isWorld2LevelUnlocked = new int[] { PlayerPrefs.GetInt("levelSevenUnlocked", 1), PlayerPrefs.GetInt("levelSevenTAUnlocked", 1), PlayerPrefs.GetInt("levelEightUnlocked", 1), PlayerPrefs.GetInt("levelEightTAUnlocked", 1), PlayerPrefs.GetInt("levelNineUnlocked", 1), PlayerPrefs.GetInt("levelNineTAUnlocked", 1), PlayerPrefs.GetInt("levelTenUnlocked", 1), PlayerPrefs.GetInt("levelTenTAUnlocked", 1), PlayerPrefs.GetInt("levelElevenUnlocked", 1), PlayerPrefs.GetInt("levelElevenTAUnlocked", 1), PlayerPrefs.GetInt("levelTwelveUnlocked", 1), PlayerPrefs.GetInt("levelTwelveTAUnlocked", 1) };
            isWorld3LevelUnlocked = new int[] { PlayerPrefs.GetInt("level11Unlocked", 1), PlayerPrefs.GetInt("level11TAUnlocked", 1), PlayerPrefs.GetInt("level12Unlocked", 1), PlayerPrefs.GetInt("level12TAUnlocked", 1), PlayerPrefs.GetInt("level13Unlocked", 1), PlayerPrefs.GetInt("level13TAUnlocked", 1), PlayerPrefs.GetInt("level14Unlocked", 1), PlayerPrefs.GetInt("level14TAUnlocked", 1), PlayerPrefs.GetInt("level15Unlocked", 1), PlayerPrefs.GetInt("level15TAUnlocked", 1) };
            isWorldUnlocked = new int[] { PlayerPrefs.GetInt("worldOneUnlocked", 1), PlayerPrefs.GetInt("worldTwoUnlocked", 1), PlayerPrefs.GetInt("worldThreeUnlocked", 1) };

            // Coins
            PlayerPrefs.SetInt("coins", 10000);
            PlayerPrefs.Save();
        }
    }
}
