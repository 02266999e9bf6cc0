/*
 * Turns on the 2D collider of one scene object per call, working through an inherited collection
 * of pending object names. EnableCollider reads the first remaining key and maps that name to a
 * fixed position in the inherited hiddenObjectsInThisGame sequence through a hardcoded switch. It
 * enables the Collider2D found at that position and then deletes the key. Repeated calls therefore
 * consume the collection one entry at a time until it is empty. The static objectSlots table pairs
 * the same 45 names with the same positions, 0 to 44, that the switch uses.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;


/// <summary>
/// Gets hiddenObjectsDictionary and hiddenObjectsInThisGame from GameControllerBaseClass and adds
/// this level's own name-to-position layout on top of them.
/// </summary>
public class GameControllerLevel12 : GameControllerBaseClass
{ 
	/// <summary>
	/// Being static, one table is shared by every GameControllerLevel12 instance. The initializer
	/// calls Add for each pair, so a repeated name would throw when the type is first initialized.
	/// Keys use the default case-sensitive comparer.
	/// </summary>
	private static Dictionary <string, int> objectSlots = new Dictionary<string, int>(){{"Vase", 0}, 
		{"Mad Clown", 1},
		{"Pitcher", 2},
		{"Coffee Machine", 3},
		{"Medicine Bottles", 4},
		{"Knife", 5},
		{"Steel Barrel", 6},
		{"Axe", 7},
		{"Baseball Bat", 8},
		{"Mirror", 9},
		{"Gramophone", 10},
		{"Train", 11},
		{"Katana Swords", 12},
		{"White Mask", 13},
		{"Bloody Blanket", 14},
		{"Lamp", 15},
		{"Airplane", 16},
		{"Watering Can", 17},
		{"Petrol Tank", 18},
		{"Basketball", 19},
		{"MRI Scan Results", 20},
		{"Medical tools", 21},
		{"Black Figurine", 22},
		{"Plush Cow", 23},
		{"Garden Fork", 24},
		{"Blue Dress", 25},
		{"Computer Monitor", 26},
		{"Microscope", 27},
		{"Trash Can", 28},
		{"First Aid Kit", 29},
		{"Wall Clock", 30},
		{"IV Bags", 31},
		{"Drill", 32},
		{"Skull", 33},
		{"Video Camera", 34},
		{"Photo Camera", 35},
		{"Guitar", 36},
		{"Plush Duck", 37},
		{"Hammer", 38},
		{"Wrench", 39},
		{"Donut", 40},
		{"Tap", 41},
		{"Green Mask", 42},
		{"Fan", 43},
		{"Dart Arrow", 44},
	};

	/// <summary>
	/// Precondition: hiddenObjectsInThisGame needs an element at every position the switch can
	/// pick, and each of those elements must carry a Collider2D. Otherwise the assignment throws
	/// before the removal below, the key stays first, and the next call retries the same entry.
	/// </summary>
	override public void EnableCollider()
	{
		// With nothing left to handle the call does nothing, so extra calls after the collection
		// has emptied change no state.
		if (hiddenObjectsDictionary.Count > 0)
		{
			// Whatever key the collection enumerates first decides the case. Matching is exact and
			// case-sensitive, so a name spelled differently from every case enables no collider,
			// yet it is still removed below.
			switch (hiddenObjectsDictionary.First().Key)
			{

				// Worked example: if the first key is "Vase", element 0 has its collider enabled
				// and "Vase" is then removed, so the next call works on whatever key now comes
				// first.
				case "Vase":
					hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
					break;
				case "Mad Clown":
					hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pitcher":
					hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
					break;
				case "Coffee Machine":
					hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
					break;
				case "Medicine Bottles":
					hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
					break;
				case "Knife":
					hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
					break;
				case "Steel Barrel":
					hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
					break;
				case "Axe":
					hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
					break;
				case "Baseball Bat":
					hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
					break;
				case "Mirror":
					hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
					break;
				case "Gramophone":
					hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
					break;
				case "Train":
					hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
					break;
				case "Katana Swords":
					hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
					break;
				case "White Mask":
					hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
					break;
				case "Bloody Blanket":
					hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
					break;
				case "Lamp":
					hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
					break;
				case "Airplane":
					hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
					break;
				case "Watering Can":
					hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
					break;
				case "Petrol Tank":
					hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
					break;
				case "Basketball":
					hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
					break;
				case "MRI Scan Results":
					hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
					break;
				// Only the exact spelling "Medical tools", with a lowercase t, reaches element 21;
				// "Medical Tools" would fall through every case.
				case "Medical tools":
					hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
					break;
				case "Black Figurine":
					hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
					break;
				case "Plush Cow":
					hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
					break;
				case "Garden Fork":
					hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
					break;
				case "Blue Dress":
					hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
					break;
				case "Computer Monitor":
					hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
					break;
				case "Microscope":
					hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
					break;
				case "Trash Can":
					hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
					break;
				case "First Aid Kit":
					hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
					break;
				case "Wall Clock":
					hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
					break;
				case "IV Bags":
					hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
					break;
				case "Drill":
					hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
					break;
				case "Skull":
					hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
					break;
				case "Video Camera":
					hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
					break;
				case "Photo Camera":
					hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
					break;
				case "Guitar":
					hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
					break;
				case "Plush Duck":
					hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
					break;
				case "Hammer":
					hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
					break;
				case "Wrench":
					hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
					break;
				case "Donut":
					hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
					break;
				case "Tap":
					hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
					break;
				case "Green Mask":
					hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
					break;
				case "Fan":
					hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
					break;
				// Position 44 is the highest index used, so the sequence needs at least 45
				// elements for every name here to resolve.
				case "Dart Arrow":
					hiddenObjectsInThisGame[44].GetComponent<Collider2D>().enabled = true;
					break;
			}

			// First() is evaluated again here. Nothing between the switch and this line changes
			// the collection, so this deletes the key that was just handled. The removal runs
			// whether or not a case matched, so a non-empty call that doesn't throw shrinks the
			// collection by exactly one entry.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
	
}
