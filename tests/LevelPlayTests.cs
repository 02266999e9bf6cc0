using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelPlayTests : GameTest
{
    static bool Clickable(GameObject hiddenObject)
    {
        return hiddenObject.activeSelf && hiddenObject.GetComponent<Collider2D>().enabled;
    }

    [Fact]
    public void RegularRoundReleasesObjectsOneAtATimeAndOpensTheResults()
    {
        StartGame();
        // The shown name is the translation, not the scene object's name "Chair Base".
        LanguageManager.ChairBase = "Seat Frame";
        GameControllerBaseClass level = Scenes.Level(1);
        GameObject[] hidden = level.hiddenObjectsInThisGame;
        EngineHost.RunFrame(0.02f);

        Assert.Equal("Medical Trolley", level.objectToFindText.text);
        Assert.Equal(new[] { hidden[0] }, hidden.Where(Clickable));
        Assert.False(EngineHost.Click(hidden[1]));

        Assert.True(EngineHost.Click(hidden[0]));
        Assert.False(hidden[0].activeSelf);
        Assert.Equal(10000, GeneralSettings.pointsSum);
        Assert.Equal(new[] { hidden[1] }, hidden.Where(Clickable));
        Assert.Equal("Leather Folder", level.objectToFindText.text);
        EngineHost.Click(hidden[1]);
        Assert.Equal("Seat Frame", level.objectToFindText.text);

        FindAll(level);
        Assert.Equal(450000, GeneralSettings.points[0]);
        Assert.Equal(2, GeneralSettings.gameNumberInLevel[0]);
        Assert.True(level.finishMenu.activeSelf);
    }

    [Fact]
    public void TimeAttackFinishesAfterThirtySecondsWithThePointsFound()
    {
        StartWorldTwo(1);
        GameControllerBaseClass level = Scenes.Level(7);
        EngineHost.RunFrame(0.02f);
        for (int i = 0; i < 3; i++)
        {
            EngineHost.Click(level.hiddenObjectsInThisGame[i]);
        }

        EngineHost.RunSeconds(29f);
        Assert.False(level.finishMenu.activeSelf);
        EngineHost.RunSeconds(1.1f);
        Assert.True(level.finishMenu.activeSelf);
        Assert.Equal(30000, GeneralSettings.world2Points[1]);
        Assert.Equal(2, GeneralSettings.world2GameNumberInLevel[1]);
    }

    [Fact]
    public void ObjectWithNoCaseIsNeverClickableAndEndsTheRoundOnItsTurn()
    {
        string names = Scenes.HiddenObjectNames[1];
        Scenes.HiddenObjectNames[1] = names.Replace("Chair Base", "Chair Seat");
        StartGame();
        GameControllerBaseClass level = Scenes.Level(1);
        Scenes.HiddenObjectNames[1] = names;
        EngineHost.RunFrame(0.02f);

        EngineHost.Click(level.hiddenObjectsInThisGame[0]);
        Assert.False(level.finishMenu.activeSelf);
        EngineHost.Click(level.hiddenObjectsInThisGame[1]);

        Assert.False(EngineHost.Click(level.hiddenObjectsInThisGame[2]));
        Assert.True(level.finishMenu.activeSelf);
        Assert.Equal(20000, GeneralSettings.points[0]);
    }

    [Theory]
    [InlineData(1, false, true)]
    [InlineData(2, false, false)]
    [InlineData(1, true, false)]
    public void FirstGameOfLevelSevenFetchesLevelEight(int gameNumber, bool alreadyStored, bool asked)
    {
        StartWorldTwo(0);
        GeneralSettings.world2GameNumberInLevel[0] = gameNumber;
        string stored = Path.Combine(dataPath, "Level 8");
        if (alreadyStored)
        {
            File.WriteAllText(stored, "old scene");
        }
        using (LocalServer server = new LocalServer(new Dictionary<string, string> { { "Level 8", "level eight scene" } }))
        {
            Scenes.Level(7);
            RunUntil(() => File.Exists(stored) && File.ReadAllText(stored) == "level eight scene", asked ? 20 : 1);

            Assert.Equal(asked ? new[] { "/Unity5/HauntedHospital/Android/Level 8" } : new string[0], server.requests);
        }
        Assert.Equal(alreadyStored || asked, File.Exists(stored));
        Assert.Equal(asked ? "level eight scene" : "old scene", alreadyStored || asked ? File.ReadAllText(stored) : "old scene");
    }
}
