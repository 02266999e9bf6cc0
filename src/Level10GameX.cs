/*
 * Sets up one hidden-object level. It sets the level values for the shared base class, then gives
 * each hidden object in the scene its localized name. Each slot of
 * gameController.hiddenObjectsInThisGame gets one word by position, so the scene's list order and
 * these indexes must agree. Otherwise an object carries another object's word. The base Start is
 * called only after every word is in place.
 */
using UnityEngine;

public class Level10GameX : LevelXGameXBaseClass
{
    /// <summary>
    /// Unity calls this override instead of the base Start, so the base setup runs only through the
    /// explicit base.Start() call at the end.
    /// </summary>
    protected override void Start()
    {
        // level and levelTA belong to the base class. Setting them ahead of base.Start() means the
        // base startup code sees these values.
        level = Enums.WorldLevels.LEVEL_4_TA;
        levelTA = Enums.WorldLevels.LEVEL_5;
        
        // Each line looks up the slot's HiddenObject component and stores the LanguageManager
        // value as it is at this moment. Every slot must carry that component. A later change to
        // the LanguageManager value does not reach translatedWord unless it is assigned again.
        gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.Matches;
        gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.Flowers;
        gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.Can;
        gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.Globe;
        gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.Record;
        gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.PhotoCamera;
        gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.MedicalTools;
        gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.ExtensionCord;
        gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.Crutch;
        gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.TrashCan;
        gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.PaperRolls;
        gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.SportsHelmet;
        // Slot numbers are per scene, not a shared catalogue. Level11GameX also uses Scissors,
        // Microscope, Fan and Stethoscope, but at slots 6, 11, 21 and 32 instead of 12, 24, 40 and
        // 37.
        gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scissors;
        gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.Pitcher;
        gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.AlarmClock;
        gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.Loudspeakers;
        gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.RedPurse;
        gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.RoundScalpel;
        gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.DNAModel;
        gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.Stapler;
        gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.Knife;
        gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.FireExtinguisher;
        gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.BrokenUmbrella;
        gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.BabyDoll;
        // Words are matched to objects by position only. Nothing here checks that a slot holds the
        // object its word names, so reordering the scene list means reordering these lines too.
        gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.Microscope;
        gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.BaseballBat;
        gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.Sneaker;
        gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.Telephone;
        gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.AtomCube;
        gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.VideoCamera;
        gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.MotorcycleGloves;
        gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.ComputerMouse;
        gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.WoodenDucklings;
        gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bottle;
        gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.JarCandle;
        gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.Syringes;
        gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.Cap;
        gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.Stethoscope;
        gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.RubberDuck;
        gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.HockeyStick;
        gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.Fan;
        gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.CleaningRag;
        gameController.hiddenObjectsInThisGame[42].GetComponent<HiddenObject>().translatedWord = LanguageManager.Typewriter;
        gameController.hiddenObjectsInThisGame[43].GetComponent<HiddenObject>().translatedWord = LanguageManager.Glasses;
        gameController.hiddenObjectsInThisGame[44].GetComponent<HiddenObject>().translatedWord = LanguageManager.BarbecueGrid;
        // Index 45 is the highest slot written, so the list needs at least 46 entries. With fewer,
        // this method throws an out-of-range exception before base.Start() is reached.
        gameController.hiddenObjectsInThisGame[45].GetComponent<HiddenObject>().translatedWord = LanguageManager.PaperBag;

        // Runs after all 46 words are set. If this call were moved above the assignments, the base
        // startup would run before any slot had its word.
        base.Start();
    }
}
