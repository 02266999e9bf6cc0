/*
 * Switches on the 2D collider of one scene object per call, taking names in turn from an inherited
 * keyed collection of pending objects. EnableCollider looks at the first remaining name, resolves
 * it to a fixed index in the inherited hiddenObjectsInThisGame sequence through a hardcoded
 * switch, and enables that element's Collider2D. It then deletes the name, so successive calls
 * drain the collection entry by entry. The static objectSlots table holds 46 names with indices 0
 * to 45, the same pairs the switch uses.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;


/// <summary>
/// Works on fields inherited from GameControllerBaseClass and contributes the object-name layout
/// for this level.
/// </summary>
public class GameControllerLevel3 : GameControllerBaseClass
{ 
	/// <summary>
	/// One static table serves every instance. A duplicate name would throw during type
	/// initialization, because each pair goes through Add. Keys are matched case-sensitively.
	/// </summary>
	private static Dictionary <string, int> objectSlots = new Dictionary<string, int>(){{"Tires", 0}, 
		{"Frying Pan", 1},
		{"Barbecue Grid", 2},
		{"ECG Machine", 3},
		{"Paper Rolls", 4},
		{"Trash Can", 5},
		{"Photo Album", 6},
		{"Bloody Shirt", 7},
		{"Briefcase", 8},
		{"Baseball Bat", 9},
		{"Bicycle", 10},
		{"Syringes", 11},
		{"Beach Ball", 12},
		{"Hat", 13},
		{"Trophy", 14},
		{"Broken Helmet", 15},
		{"Pocket Watch", 16},
		{"Radio", 17},
		{"Wooden Mannequin", 18},
		{"Plate", 19},
		{"Calculator", 20},
		{"Bucket", 21},
		{"Tweezers", 22},
		{"Camping Mugs", 23},
		{"Video Camera", 24},
		{"Archive Folders", 25},
		{"Dice", 26},
		{"Drinking Fountain", 27},
		{"Knife", 28},
		{"Boots", 29},
		{"Matches", 30},
		{"Rope Spool", 31},
		{"Rubber Duck", 32},
		{"Traffic Cone", 33},
		{"Medications", 34},
		{"Chair", 35},
		{"Magnifying Glass", 36},
		{"Swim Ring", 37},
		{"IV Bottle", 38},
		{"Archive Folder", 39},
		{"Heater", 40},
		{"Round Scalpel", 41},
		{"Book", 42},
		{"Scissors", 43},
		{"Ashtray", 44},
		{"Brain", 45},
	};

	/// <summary>
	/// Each index the switch can produce must exist in hiddenObjectsInThisGame and hold a
	/// Collider2D. A failure there throws before the removal, so the same key is tried again on the
	/// next call.
	/// </summary>
	override public void EnableCollider()
	{
		// An empty collection leaves everything untouched.
		if (hiddenObjectsDictionary.Count > 0)
		{
			// The name first in the collection's enumeration picks the case. "Archive Folders"
			// (25) and "Archive Folder" (39) differ by one letter and are separate exact matches,
			// so either spelling reaches only its own element.
			switch (hiddenObjectsDictionary.First().Key)
			{

				// Worked example: a front key of "Tires" enables element 0's collider, then
				// "Tires" is removed and the next key moves to the front for the following call.
				case "Tires":
					hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
					break;
				case "Frying Pan":
					hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
					break;
				case "Barbecue Grid":
					hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
					break;
				case "ECG Machine":
					hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
					break;
				case "Paper Rolls":
					hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
					break;
				case "Trash Can":
					hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
					break;
				case "Photo Album":
					hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
					break;
				case "Bloody Shirt":
					hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
					break;
				case "Briefcase":
					hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
					break;
				case "Baseball Bat":
					hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
					break;
				case "Bicycle":
					hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
					break;
				case "Syringes":
					hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
					break;
				case "Beach Ball":
					hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
					break;
				case "Hat":
					hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
					break;
				case "Trophy":
					hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
					break;
				case "Broken Helmet":
					hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pocket Watch":
					hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
					break;
				case "Radio":
					hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
					break;
				case "Wooden Mannequin":
					hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
					break;
				case "Plate":
					hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
					break;
				case "Calculator":
					hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
					break;
				case "Bucket":
					hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
					break;
				case "Tweezers":
					hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
					break;
				case "Camping Mugs":
					hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
					break;
				case "Video Camera":
					hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
					break;
				case "Archive Folders":
					hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
					break;
				case "Dice":
					hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
					break;
				case "Drinking Fountain":
					hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
					break;
				case "Knife":
					hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
					break;
				case "Boots":
					hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
					break;
				case "Matches":
					hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
					break;
				case "Rope Spool":
					hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
					break;
				case "Rubber Duck":
					hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
					break;
				case "Traffic Cone":
					hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
					break;
				case "Medications":
					hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
					break;
				case "Chair":
					hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
					break;
				case "Magnifying Glass":
					hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
					break;
				case "Swim Ring":
					hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
					break;
				case "IV Bottle":
					hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
					break;
				case "Archive Folder":
					hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
					break;
				case "Heater":
					hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
					break;
				case "Round Scalpel":
					hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
					break;
				case "Book":
					hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
					break;
				case "Scissors":
					hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
					break;
				case "Ashtray":
					hiddenObjectsInThisGame[44].GetComponent<Collider2D>().enabled = true;
					break;
				// "Brain" maps to 45, the highest index in this level, so the sequence needs at
				// least 46 elements for all names to resolve.
				case "Brain":
					hiddenObjectsInThisGame[45].GetComponent<Collider2D>().enabled = true;
					break;
			}

			// With no change to the collection since the switch, First() yields the same key again
			// and it is deleted. The deletion happens even if no case matched, so each non-empty
			// call that does not throw removes exactly one name.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
	
}
