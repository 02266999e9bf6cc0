/*
 * Sets up level 3 by storing its two WorldLevels values and giving each hidden object its word
 * from LanguageManager before running the common base start-up. Start writes level and levelTA,
 * then assigns translatedWord on the HiddenObject component of entries 0 to 45 of
 * gameController.hiddenObjectsInThisGame, and finally calls base.Start. Each word belongs to a
 * fixed slot in that collection, so the collection's order and these lines have to stay in step.
 */
using Enums;

/// <summary>
/// Adds no state; it only fills inherited fields and the components of objects held by
/// gameController.
/// </summary>
public class Level3GameX : LevelXGameXBaseClass {

	/// <summary>
	/// Requires gameController to be set and its collection to hold at least 46 entries, because
	/// indices run from 0 through 45 here.
	/// </summary>
	protected override void Start ()
	{
		// Assigned ahead of base.Start so the base sees LEVEL_3 and not whatever the field held
		// before.
		level = WorldLevels.LEVEL_3;
        // LEVEL_3_TA goes with LEVEL_3; a copy of this class for another level has to replace both
        // values together.
        levelTA = WorldLevels.LEVEL_3_TA;

        // Every line looks up the HiddenObject component on one entry and overwrites its
        // translatedWord. An entry without that component makes GetComponent yield null, the
        // assignment throws, and base.Start never runs.
        gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.Tires;
        gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.FryingPan;
        gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.BarbecueGrid;
        gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.ECGMachine;
        gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.PaperRolls;
        // Slot 5 receives LanguageManager.TrashCan, the same member the level 2 and level 6
        // classes use for their own slots; each level labels its own objects from it separately.
        gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.TrashCan;
        gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.PhotoAlbum;
        gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.BloodyShirt;
        gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.Briefcase;
        gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.BaseballBat;
        gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bicycle;
        gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.Syringes;
        gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.BeachBall;
        gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.Hat;
        gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.Trophy;
        gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.BrokenHelmet;
        gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.PocketWatch;
        gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.Radio;
        gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.WoodenMannequin;
        gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.Plate;
        gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.Calculator;
        gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bucket;
        gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.Tweezers;
        gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.CampingMugs;
        gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.VideoCamera;
        gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.ArchiveFolders;
        gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.Dice;
        gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.DrinkingFountain;
        gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.Knife;
        gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.Boots;
        gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.Matches;
        gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.RopeSpool;
        gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.RubberDuck;
        gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.TrafficCone;
        gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.Medications;
        gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.Chair;
        gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.MagnifyingGlass;
        gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.SwimRing;
        gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.IVBottle;
        // ArchiveFolder here and ArchiveFolders at index 25 are separate LanguageManager members,
        // so the two objects get different words, not one shared word.
        gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.ArchiveFolder;
        gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.Heater;
        gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.RoundScalpel;
        gameController.hiddenObjectsInThisGame[42].GetComponent<HiddenObject>().translatedWord = LanguageManager.Book;
        gameController.hiddenObjectsInThisGame[43].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scissors;
        gameController.hiddenObjectsInThisGame[44].GetComponent<HiddenObject>().translatedWord = LanguageManager.Ashtray;
        // Index 45 is the last slot written; later entries keep their current translatedWord, and
        // a collection shorter than 46 makes an index lookup throw.
        gameController.hiddenObjectsInThisGame[45].GetComponent<HiddenObject>().translatedWord = LanguageManager.Brain;

        // Called last so the base start-up begins only once both level fields and all 46 words are
        // set; moving it up would let it run on the old values.
        base.Start();
	}

}
