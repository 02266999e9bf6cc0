using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class HighScoreMenuTests : GameTest
{
    // Level one of world one played to its results screen, with that many objects found.
    static HighScoreMenu FinishLevelOne(int finds)
    {
        StartGame();
        GameControllerBaseClass level = Scenes.Level(1);
        EngineHost.RunFrame(0.02f);
        for (int i = 0; i < finds; i++)
        {
            EngineHost.Click(level.hiddenObjectsInThisGame[i]);
        }
        level.FinishRound();
        EngineHost.RunFrame(0.02f);
        return level.finishMenu.GetComponent<HighScoreMenu>();
    }

    [Fact]
    public void HigherRoundIsARecord()
    {
        PlayerPrefs.SetInt("highScoreInLevelOne", 100000);
        HighScoreMenu results = FinishLevelOne(45);

        results.FinishHolderInHighScoreMenu();

        Assert.True(results.highScoreAnimHolder.activeSelf);
        Assert.False(results.pointsWonAnimHolder.activeSelf);
        Assert.Equal(450000, GeneralSettings.highScoreInLevel[0]);
    }

    [Theory]
    [InlineData(45, "Points Won:\n450,000", "Points to next star: 350,000")]
    [InlineData(0, "Points Won:\n0", "Points to next star: 40,000")]
    public void WithoutARecordThePointsCardShowsThePoints(int finds, string pointsWon, string nextStar)
    {
        PlayerPrefs.SetInt("highScoreInLevelOne", 500000);
        HighScoreMenu results = FinishLevelOne(finds);

        results.FinishHolderInHighScoreMenu();

        Assert.False(results.highScoreAnimHolder.activeSelf);
        Assert.True(results.pointsWonAnimHolder.activeSelf);
        Assert.Equal(pointsWon, results.pointsWonText.text);
        Assert.Equal(nextStar, results.pointsToNextStarFinish.text);
    }

    [Fact]
    public void BarFillsToThreeStarsOneAfterAnotherThenShowsTheNextStarCard()
    {
        HighScoreMenu results = FinishLevelOne(45);
        results.FinishHolderInHighScoreMenu();
        results.FillStarsInStarsInfoCard();
        GameObject[] stars = { results.bigStars.finishBigStar1, results.bigStars.finishBigStar2, results.bigStars.finishBigStar3 };
        List<int> lit = new List<int>();
        float stoppedAt = -1f, shownAt = -1f;

        for (float time = 0.1f; time < 10f && shownAt < 0f; time += 0.1f)
        {
            float before = results.finishStars.fillAmount;
            EngineHost.RunFrame(0.1f);
            lit.AddRange(Enumerable.Range(0, 3).Where(i => stars[i].activeSelf && !lit.Contains(i)));
            stoppedAt = stoppedAt < 0f && results.finishStars.fillAmount == before ? time : stoppedAt;
            shownAt = results.nextStarsAnimHolder.activeSelf ? time : -1f;
        }

        Assert.Equal(new[] { 0, 1, 2 }, lit);
        Assert.InRange(results.finishStars.fillAmount, 0.6f, 0.62f);
        Assert.Equal(3, GeneralSettings.starsWonInLevel[0]);
        Assert.False(results.bigStars.finishBigStar4.activeSelf);
        Assert.InRange(shownAt - stoppedAt, 0.9f, 1.15f);
    }

    [Fact]
    public void SetPlayerPrefsSavesTheLevelForTheNextStart()
    {
        HighScoreMenu results = FinishLevelOne(45);
        results.FinishHolderInHighScoreMenu();
        results.FillStarsInStarsInfoCard();
        EngineHost.RunSeconds(8f);

        results.SetPlayerPrefs();
        EngineHost.Reset();
        Add<GeneralSettings>("GeneralSettings");

        Assert.Equal(450000, GeneralSettings.points[0]);
        Assert.Equal(450000, GeneralSettings.highScoreInLevel[0]);
        Assert.Equal(3, GeneralSettings.starsWonInLevel[0]);
        Assert.Equal(2, GeneralSettings.gameNumberInLevel[0]);
        Assert.InRange(GeneralSettings.fillAmountForStarsByLevel[0], 0.6f, 0.62f);
        Assert.Equal(3, GeneralSettings.starsInWorld[0]);
    }

    [Fact]
    public void WorldTwoRoundIsSavedUnderWorldTwosKeys()
    {
        StartWorldTwo(0);
        GameControllerBaseClass level = Scenes.Level(7);
        EngineHost.RunFrame(0.02f);
        FindAll(level);
        EngineHost.RunFrame(0.02f);
        HighScoreMenu results = level.finishMenu.GetComponent<HighScoreMenu>();
        results.FinishHolderInHighScoreMenu();
        results.FillStarsInStarsInfoCard();
        EngineHost.RunSeconds(8f);

        results.SetPlayerPrefs();

        Assert.Equal(2, PlayerPrefs.GetInt("starsWonLevelSeven"));
        Assert.Equal(450000, PlayerPrefs.GetInt("pointsInLevelSeven"));
        Assert.Equal(450000, PlayerPrefs.GetInt("highScoreInLevelSeven"));
        Assert.Equal(2, PlayerPrefs.GetInt("starsInWorldTwo"));
        Assert.False(PlayerPrefs.HasKey("starsWonLevelOne"));
    }

    [Theory]
    [InlineData(0, 0, null)]
    [InlineData(1, 0, null)]
    [InlineData(2, 0, "ShowInterstitial()")]
    [InlineData(3, 0, null)]
    [InlineData(4, 8, "ShowInterstitial()")]
    public void ContinueSavesEndsTheTutorialAndShowsAnAdOnTheThirdAndFifthGames(int gamesBefore, int world2Level, string ad)
    {
        HighScoreMenu results = FinishLevelOne(0);
        results.FinishHolderInHighScoreMenu();
        GeneralSettings.gamesInSession = gamesBefore;
        GeneralSettings.world2CurrentLevel = world2Level;
        List<string> log = new List<string>();
        Debug.Logged += log.Add;

        results.ContinueBtn();
        EngineHost.RunFrame(0.02f);
        Debug.Logged -= log.Add;

        Assert.Equal(ad == null ? new string[0] : new[] { ad }, log.Where(line => line.StartsWith("Show")));
        Assert.Equal(1, GeneralSettings.isTutorial);
        Assert.Equal(1, PlayerPrefs.GetInt("isTutorial"));
        Assert.Equal(2, PlayerPrefs.GetInt("levelOneGameNumber"));
        Assert.Equal("Loading", SceneManager.GetActiveScene().name);
    }
}
