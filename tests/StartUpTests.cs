using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class StartUpTests : GameTest
{
    [Fact]
    public void FirstStartCountsItselfFillsTheStarTableAndAsksForTheMenu()
    {
        GeneralSettings settings = Add<GeneralSettings>("GeneralSettings");
        EngineHost.RunFrame(0.02f);

        Assert.Equal(1, GeneralSettings.numberOfAppStarts);
        Assert.Equal(0, GeneralSettings.isTutorial);
        Assert.Equal(40000, GeneralSettings.pointsForFirstStarInLevel[0]);
        Assert.Equal(2500000, GeneralSettings.world2PointsForFifthStarInLevel[11]);
        Assert.Equal("Menu", SceneManager.GetActiveScene().name);
        Assert.True(settings);
    }

    [Fact]
    public void LaterStartCountsOneMoreAndKeepsTheTutorialState()
    {
        PlayerPrefs.SetInt("numberOfAppStarts", 4);
        PlayerPrefs.SetInt("isTutorial", 1);
        PlayerPrefs.Save();
        EngineHost.Reset();

        Add<GeneralSettings>("GeneralSettings");

        Assert.Equal(5, GeneralSettings.numberOfAppStarts);
        Assert.Equal(1, GeneralSettings.isTutorial);
        Assert.Equal(5, PlayerPrefs.GetInt("numberOfAppStarts"));
    }

    [Fact]
    public void SecondInstanceIsDestroyed()
    {
        GeneralSettings first = Add<GeneralSettings>("GeneralSettings");
        GeneralSettings second = Add<GeneralSettings>("GeneralSettings");

        Assert.False(second);
        Assert.Same(first, GeneralSettings.Instance);
    }

    [Fact]
    public void VersionsFileGivesFourVersionCharacters()
    {
        using (LocalServer server = new LocalServer(new Dictionary<string, string> { { "versions", "1234" } }))
        {
            GeneralSettings.versionsFileDownloaded = false;
            Add<GeneralSettings>("GeneralSettings");
            RunUntil(() => GeneralSettings.versionsFileDownloaded);
            Assert.Equal(new[] { "/Unity5/HauntedHospital/Android/versions" }, server.requests);
        }

        Assert.True(GeneralSettings.versionsFileDownloaded);
        Assert.Equal(new[] { '1', '2', '3', '4' }, new[] { GeneralSettings.scenesVersionFromNet, GeneralSettings.crossPromoVersionFromNet, GeneralSettings.crossPromoJSONVersionFromNet, GeneralSettings.jsonVersionFromNet });
    }

    [Fact]
    public void WithNoServerTheVersionsStayUnknown()
    {
        GeneralSettings.versionsFileDownloaded = false;
        GeneralSettings.scenesVersionFromNet = GeneralSettings.jsonVersionFromNet = '9';
        Add<GeneralSettings>("GeneralSettings");
        RunUntil(() => GeneralSettings.versionsFileDownloaded);

        Assert.True(GeneralSettings.versionsFileDownloaded);
        Assert.Equal('*', GeneralSettings.scenesVersionFromNet);
        Assert.Equal('*', GeneralSettings.jsonVersionFromNet);
    }

    [Theory]
    [InlineData(false, 0)]
    [InlineData(true, 1)]
    public void ResumeAfterARewardVideoClickReloadsSceneZeroUnlessTheVideoWasShown(bool videoShown, int expectedScene)
    {
        Add<BannerAndInterstital>("Ads");
        Add<GeneralSettings>("GeneralSettings");
        EngineHost.RunFrame(0.02f);
        Variables.firstRun = false;
        GeneralSettings.isRewardVideoClicked = true;
        GeneralSettings.rewardVideoShown = videoShown;

        EngineHost.Pause(true);
        EngineHost.Pause(false);
        EngineHost.RunSeconds(1f);

        Assert.Equal(expectedScene, SceneManager.GetActiveScene().buildIndex);
        Assert.False(GeneralSettings.rewardVideoShown);
    }
}
