/*
 * Labels the hidden objects of level 2 with words from LanguageManager, records which level this
 * is, and then hands over to the shared base start-up. Start first writes the two inherited level
 * fields. It then walks the controller's hiddenObjectsInThisGame collection by fixed index,
 * setting each entry's HiddenObject.translatedWord, and only after that calls base.Start. Objects
 * and words are matched purely by position, so the order of entries in that collection and the
 * order of these lines must agree.
 */
using Enums;

/// <summary>
/// Declares no fields of its own; everything it sets lives on LevelXGameXBaseClass or on the
/// objects reached through gameController.
/// </summary>
public class Level2GameX : LevelXGameXBaseClass {

    /// <summary>
    /// Overrides the base Start so the level-specific values are in place before base.Start runs at
    /// the end. gameController must already refer to a controller whose collection holds at least
    /// 45 entries, indices 0 to 44.
    /// </summary>
    protected override void Start() {
        // The level is fixed as LEVEL_2 before base.Start, so any base logic that reads this field
        // finds this level rather than its earlier value.
        level = WorldLevels.LEVEL_2;
        // levelTA gets LEVEL_2_TA, the partner of LEVEL_2 in WorldLevels; a class made for a new
        // level needs both fields set to its own pair.
        levelTA = WorldLevels.LEVEL_2_TA;

        // Each line fetches the HiddenObject component of one collection entry and overwrites its
        // translatedWord. If an entry has no such component, GetComponent yields null and the
        // assignment throws, which ends Start before base.Start is reached.
        gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.TrashCan;
        gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.HandsSculpture;
        gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.Cigarettes;
        // Position decides the word: index 3 gets LanguageManager.RubberGlove, so whichever object
        // is fourth in the collection carries that word, and swapping two entries in the
        // collection swaps their words.
        gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.RubberGlove;
        gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.PlushDog;
        gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.Dice;
        gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.Radio;
        gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.Phone;
        gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.Can;
        gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.Tricycle;
        gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.NewtonsCradle;
        gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.Typewriter;
        gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.TrafficCone;
        gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.Candle;
        gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.Champagne;
        gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.MedicalSterilizer;
        gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.Spool;
        gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.Glasses;
        gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.PaperBag;
        gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.VirusContainer;
        gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.Binoculars;
        gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.Books;
        gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.IVBag;
        gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.PocketWatch;
        gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.FoldedClothes;
        gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.KitchenScale;
        gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.Mask;
        gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.AlarmClock;
        gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.TongueSpatulas;
        gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.Folder;
        gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.Present;
        gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.Boot;
        gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.Globe;
        gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.Matches;
        gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.Gramophone;
        gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.FirstAidKit;
        gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.Saucepans;
        gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.Calculator;
        gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.Pitcher;
        gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.Jars;
        gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.PhotoFrames;
        gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.WoodenBox;
        gameController.hiddenObjectsInThisGame[42].GetComponent<HiddenObject>().translatedWord = LanguageManager.Stapler;
        gameController.hiddenObjectsInThisGame[43].GetComponent<HiddenObject>().translatedWord = LanguageManager.Keys;
        // Index 44 is the last one written, so entries past it keep whatever translatedWord they
        // already had. A collection shorter than 45 makes one of these index lookups throw
        // instead.
        gameController.hiddenObjectsInThisGame[44].GetComponent<HiddenObject>().translatedWord = LanguageManager.DinosaurSkull;

        // base.Start comes last so the shared start-up runs only after both level fields and all
        // 45 words are assigned; calling it first would let it run with the previous values.
        base.Start();
    }
}
