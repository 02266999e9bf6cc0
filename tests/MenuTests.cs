using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
    static (GameControllerWorlds worlds, GameControllerMainMenu2 worldTwo) OpenMenu()
    {
        StartGame();
        (GameControllerWorlds, GameControllerMainMenu2) menus = Scenes.Menu();
        EngineHost.RunFrame(0.02f);
        return menus;
    }

    [Theory]
    [InlineData(0)]
    [InlineData(44)]
    public void WorldTwoStaysLockedUnderFortyFiveStars(int stars)
    {
        PlayerPrefs.SetInt("starsInWorldOne", stars);
        GameControllerWorlds worlds = OpenMenu().worlds;
        EngineHost.RunSeconds(3f);

        Assert.Equal(stars + "/55", worlds.starsInWorlds.worldOneStars.text);
        Assert.Equal("0/60", worlds.starsInWorlds.worldTwoStars.text);
        Assert.True(worlds.lockInfo[0].activeSelf);
        Assert.False(worlds.starsCard[0].activeSelf || worlds.playButtons[0].activeSelf);
        Assert.Equal(0, Variables.isWorldUnlocked[1]);
    }

    [Fact]
    public void FortyFiveStarsUnlockWorldTwoAfterItsAnimation()
    {
        PlayerPrefs.SetInt("starsInWorldOne", 45);
        GameControllerWorlds worlds = OpenMenu().worlds;

        Assert.Equal(1, Variables.isWorldUnlocked[1]);
        Assert.Equal(1, PlayerPrefs.GetInt("worldTwoUnlocked"));
        Assert.Equal(-800f, worlds.scrollTransform.anchoredPosition.x);
        EngineHost.RunSeconds(0.9f);
        Assert.False(worlds.lockAnimation[0].isPlaying);
        EngineHost.RunSeconds(0.2f);
        Assert.True(worlds.lockAnimation[0].isPlaying);
        Assert.Equal(Animator.StringToHash("Base Layer.UnlockLevels"), worlds.imageAnimator[0].playedStateHash);
        Assert.True(worlds.lockInfo[0].activeSelf);
        EngineHost.RunSeconds(1.3f);
        Assert.False(worlds.lockInfo[0].activeSelf);
        Assert.True(worlds.starsCard[0].activeSelf && worlds.playButtons[0].activeSelf);
    }

    [Fact]
    public void SelectedWorldIsReadBackByANewStart()
    {
        OpenMenu().worlds.SelectWorld(1);
        EngineHost.Reset();

        Add<GeneralSettings>("GeneralSettings");

        Assert.Equal(1, GeneralSettings.currentWorld);
    }

    [Theory]
    [InlineData(0, "You need 3 stars to unlock this level")]
    [InlineData(1, "You need 2 stars to unlock this level")]
    [InlineData(2, "You need 1 star to unlock this level")]
    public void LockedLevelSaysHowManyStarsItNeeds(int starsInPreviousLevel, string text)
    {
        PlayerPrefs.SetInt("starsWonLevelSeven", starsInPreviousLevel);
        GameControllerMainMenu2 worldTwo = OpenMenu().worldTwo;

        Assert.Equal(text, worldTwo.unlockNextLevelText[0].text);
        Assert.Equal("Locked", worldTwo.unlockNextLevelText[1].text);
        Assert.Equal("Locked", worldTwo.unlockNextLevelText[10].text);
        Assert.Equal(1, GeneralSettings.numberOfUnlockedLevelInWorldTwo);
    }

    [Fact]
    public void ThreeStarsUnlockTheNextLevelAfterItsAnimation()
    {
        PlayerPrefs.SetInt("starsWonLevelSeven", 3);
        GameControllerMainMenu2 worldTwo = OpenMenu().worldTwo;

        Assert.Equal(2, GeneralSettings.numberOfUnlockedLevelInWorldTwo);
        Assert.Equal(1, PlayerPrefs.GetInt("levelSevenTAUnlocked"));
        Assert.Equal(2, PlayerPrefs.GetInt("numberOfUnlockedLevelInWorldTwo"));
        Assert.Equal("Locked", worldTwo.unlockNextLevelText[2].text);
        EngineHost.RunSeconds(1.8f);
        Assert.True(worldTwo.locks[0].activeSelf);
        EngineHost.RunSeconds(0.1f);
        Assert.False(worldTwo.locks[0].activeSelf);
        Assert.True(worldTwo.starsInfoCards[0].activeSelf && worldTwo.nextStarInfoCards[0].activeSelf && worldTwo.playButtons[0].activeSelf);
    }

    [Theory]
    [InlineData(2000, "Points to next star: 88,000", 0)]
    [InlineData(2100000, "You won all stars", 5)]
    public void LevelCardShowsPointsToTheNextStar(int points, string text, int stars)
    {
        PlayerPrefs.SetInt("pointsInLevelSeven", points);
        GameControllerMainMenu2 worldTwo = OpenMenu().worldTwo;

        Assert.Equal(text, worldTwo.pointsToNextStarText[0].text);
        Assert.Equal(stars + "/5", worldTwo.numberOfStars[0].text);
    }

    [Fact]
    public void SavedUnlockedCountIsCappedAtTwelve()
    {
        PlayerPrefs.SetInt("numberOfUnlockedLevelInWorldTwo", 15);
        OpenMenu();

        Assert.Equal(12, GeneralSettings.numberOfUnlockedLevelInWorldTwo);
    }

    [Fact]
    public void LevelCardLightsOneBigStarAStar()
    {
        PlayerPrefs.SetInt("starsWonLevelSeven", 4);
        GameControllerMainMenu2 worldTwo = OpenMenu().worldTwo;

        Transform bigStars = worldTwo.mainMenuLevelOneBigStars[0].transform;
        Assert.Equal(new[] { true, true, true, true, false }, Enumerable.Range(0, 5).Select(i => bigStars.GetChild(i).gameObject.activeSelf));
    }

    [Fact]
    public void LoadLevelWorldTwoKeepsRepeatKeysOnlyForTheSameLevelAndSavesIt()
    {
        GameControllerMainMenu2 worldTwo = OpenMenu().worldTwo;
        GeneralSettings.keysToRepeatWorldTwo.Add("seen");

        worldTwo.LoadLevelWorldTwo(0);
        Assert.Equal(new[] { "seen" }, GeneralSettings.keysToRepeatWorldTwo);
        worldTwo.LoadLevelWorldTwo(3);
        Assert.Empty(GeneralSettings.keysToRepeatWorldTwo);
        EngineHost.RunFrame(0.02f);
        Assert.Equal("Loading", SceneManager.GetActiveScene().name);

        PlayerPrefs.Save();
        EngineHost.Reset();
        Add<GeneralSettings>("GeneralSettings");
        Assert.Equal(3, GeneralSettings.world2CurrentLevel);
    }

    [Theory]
    [InlineData(1600, 1200, 200f, true)]
    [InlineData(800, 600, 200f, false)]
    [InlineData(1600, 1200, 0f, false)]
    public void TabletIsSevenInchesOrMore(int width, int height, float dpi, bool tablet)
    {
        Screen.width = width;
        Screen.height = height;
        Screen.dpi = dpi;

        Assert.Equal(tablet, HelperClass.IsTablet());
    }

    [Fact]
    public void ThaiTextsGetZeroWidthSpacesBetweenTextElementsOnce()
    {
        Text text = Add<Text>("Text");
        text.text = "สวัสดี";
        LanguageManager.choosenLanguage = "_en";
        HelperClass.AdjustThaiLanguageForAllTextComponents();
        Assert.Equal("สวัสดี", text.text);

        LanguageManager.choosenLanguage = "_th";
        HelperClass.AdjustThaiLanguageForAllTextComponents();
        HelperClass.AdjustThaiLanguageForAllTextComponents();

        Assert.Equal("ส\u200Bวั\u200Bส\u200Bดี", text.text);
    }
}
