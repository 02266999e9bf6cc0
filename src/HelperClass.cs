using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Device and text helpers shared by the menus and Variables.
/// </summary>
public static class HelperClass
{
    const string ZeroWidthSpace = "\u200B";

    /// <summary>
    /// A screen whose diagonal is 7 inches or more; an unknown dpi (0) is not a tablet.
    /// </summary>
    public static bool IsTablet()
    {
        if (Screen.dpi == 0f)
        {
            return false;
        }
        float widthInches = Screen.width / Screen.dpi;
        float heightInches = Screen.height / Screen.dpi;
        return System.Math.Sqrt(widthInches * widthInches + heightInches * heightInches) >= 7.0;
    }

    /// <summary>
    /// Thai has no spaces between words, so in Thai every text gets a zero-width space between its
    /// text elements to let lines wrap; vowel and tone marks stay on their letters.
    /// </summary>
    public static void AdjustThaiLanguageForAllTextComponents()
    {
        if (LanguageManager.choosenLanguage != "_th")
        {
            return;
        }
        foreach (Text text in Object.FindObjectsOfType<Text>())
        {
            List<string> elements = new List<string>();
            TextElementEnumerator enumerator = StringInfo.GetTextElementEnumerator(text.text.Replace(ZeroWidthSpace, ""));
            while (enumerator.MoveNext())
            {
                elements.Add(enumerator.GetTextElement());
            }
            text.text = string.Join(ZeroWidthSpace, elements);
        }
    }
}
