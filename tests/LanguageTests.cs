using System;
using System.Globalization;
using UnityEngine;
using Xunit;

public class LanguageTests : GameTest
{
    [Fact]
    public void WithNothingSavedEnglishIsChosenSavedAndLoaded()
    {
        LanguageManager.MedicalTrolley = LanguageManager.ComputerKeyboard = "";

        Add<LanguageManager>("LanguageManager");

        Assert.Equal("_en", LanguageManager.choosenLanguage);
        Assert.Equal("_en", PlayerPrefs.GetString("choosenLanguage"));
        Assert.Equal("You need 45 stars to unlock the next world", LanguageManager.unlockNextWorld);
        Assert.Equal("Medical Trolley", LanguageManager.MedicalTrolley);
        Assert.Equal("Computer Keyboard", LanguageManager.ComputerKeyboard);
        Assert.Equal("Points Won:\n", LanguageManager.pointsWon);
    }

    [Theory]
    [InlineData(null, "_de")]
    [InlineData("_en", "_en")]
    public void DeviceLanguageIsAskedOnlyWhenNothingIsSaved(string saved, string chosen)
    {
        CultureInfo.CurrentUICulture = new CultureInfo("de-DE");
        if (saved != null)
        {
            PlayerPrefs.SetString("choosenLanguage", saved);
        }

        LanguageManager manager = Add<LanguageManager>("LanguageManager");

        Assert.Equal(chosen, LanguageManager.choosenLanguage);
        Assert.Equal(saved == null, manager.systemLanguage == SystemLanguage.German);
    }

    [Fact]
    public void SecondManagerIsDestroyed()
    {
        LanguageManager first = Add<LanguageManager>("LanguageManager");
        LanguageManager second = Add<LanguageManager>("LanguageManager");

        Assert.False(second);
        Assert.Same(first, LanguageManager.Instance);
    }

    [Fact]
    public void LanguageWithNoFileThrowsAndKeepsEveryText()
    {
        LanguageManager.MedicalTrolley = "earlier";
        PlayerPrefs.SetString("choosenLanguage", "_xx");
        Add<LanguageManager>("LanguageManager");

        Assert.Equal("_xx", LanguageManager.choosenLanguage);
        Assert.Equal("earlier", LanguageManager.MedicalTrolley);
        Assert.ThrowsAny<Exception>(() => LanguageManager.RefreshJSON());
        Assert.Equal("earlier", LanguageManager.MedicalTrolley);
    }
}
