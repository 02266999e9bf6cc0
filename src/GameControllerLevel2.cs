/*
 * Enables, one per call, the 2D collider of a scene object chosen by the first name still pending
 * in an inherited keyed collection. EnableCollider translates that name into a fixed position in
 * the inherited hiddenObjectsInThisGame sequence with a hardcoded switch. It switches that
 * element's Collider2D on and removes the name, so calling it repeatedly drains the collection in
 * its enumeration order. The static objectSlots table lists 45 names against positions 0 to 44,
 * matching the switch case for case.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;


/// <summary>
/// State comes from GameControllerBaseClass; this subclass adds the object-name layout used on this
/// level.
/// </summary>
public class GameControllerLevel2 : GameControllerBaseClass
{ 
	/// <summary>
	/// The single static copy is shared across all instances. Because the collection initializer
	/// uses Add, a duplicate name would make type initialization throw. Lookups compare strings
	/// case-sensitively.
	/// </summary>
	private static Dictionary <string, int> objectSlots = new Dictionary<string, int>(){{"Trash Can", 0}, 
		{"Hands Sculpture", 1},
		{"Cigarettes", 2},
		{"Rubber Glove", 3},
		{"Plush Dog", 4},
		{"Dice", 5},
		{"Radio", 6},
		{"Phone", 7},
		{"Can", 8},
		{"Tricycle", 9},
		{"Newton's Cradle", 10},
		{"Typewriter", 11},
		{"Traffic Cone", 12},
		{"Candle", 13},
		{"Champagne", 14},
		{"Medical Sterilizer", 15},
		{"Spool", 16},
		{"Glasses", 17},
		{"Paper Bag", 18},
		{"Virus Container", 19},
		{"Binoculars", 20},
		{"Books", 21},
		{"IV Bag", 22},
		{"Pocket Watch", 23},
		{"Folded Clothes", 24},
		{"Kitchen Scale", 25},
		{"Mask", 26},
		{"Alarm Clock", 27},
		{"Tongue Spatulas", 28},
		{"Folder", 29},
		{"Present", 30},
		{"Boot", 31},
		{"Globe", 32},
		{"Matches", 33},
		{"Gramophone", 34},
		{"First Aid Kit", 35},
		{"Saucepans", 36},
		{"Calculator", 37},
		{"Pitcher", 38},
		{"Jars", 39},
		{"Photo Frames", 40},
		{"Wooden Box", 41},
		{"Stapler", 42},
		{"Keys", 43},
		{"Dinosaur Skull", 44},
	};

	/// <summary>
	/// The chosen element must exist and hold a Collider2D. If it doesn't, the assignment throws
	/// before the key is deleted, leaving that key at the front to be attempted again on the
	/// following call.
	/// </summary>
	override public void EnableCollider()
	{
		// When the collection is empty, nothing is enabled or removed.
		if (hiddenObjectsDictionary.Count > 0)
		{
			// The front key of the collection's enumeration drives the choice. Cases compare whole
			// strings, so "Can" and "Trash Can" select different elements (8 and 0) and never
			// match each other.
			switch (hiddenObjectsDictionary.First().Key)
			{

				// Worked example: a front key of "Trash Can" enables the collider on element 0 and
				// is then removed, so the following call handles the next key in line.
				case "Trash Can":
					hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
					break;
				case "Hands Sculpture":
					hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
					break;
				case "Cigarettes":
					hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
					break;
				case "Rubber Glove":
					hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
					break;
				case "Plush Dog":
					hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
					break;
				case "Dice":
					hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
					break;
				case "Radio":
					hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
					break;
				case "Phone":
					hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
					break;
				case "Can":
					hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
					break;
				case "Tricycle":
					hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
					break;
				// The key must contain this exact apostrophe character to reach element 10; a
				// different quote mark matches no case.
				case "Newton's Cradle":
					hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
					break;
				case "Typewriter":
					hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
					break;
				case "Traffic Cone":
					hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
					break;
				case "Candle":
					hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
					break;
				case "Champagne":
					hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
					break;
				case "Medical Sterilizer":
					hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
					break;
				case "Spool":
					hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
					break;
				case "Glasses":
					hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
					break;
				case "Paper Bag":
					hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
					break;
				case "Virus Container":
					hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
					break;
				case "Binoculars":
					hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
					break;
				case "Books":
					hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
					break;
				case "IV Bag":
					hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pocket Watch":
					hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
					break;
				case "Folded Clothes":
					hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
					break;
				case "Kitchen Scale":
					hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
					break;
				case "Mask":
					hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
					break;
				case "Alarm Clock":
					hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
					break;
				case "Tongue Spatulas":
					hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
					break;
				case "Folder":
					hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
					break;
				case "Present":
					hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
					break;
				case "Boot":
					hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
					break;
				case "Globe":
					hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
					break;
				case "Matches":
					hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
					break;
				case "Gramophone":
					hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
					break;
				case "First Aid Kit":
					hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
					break;
				case "Saucepans":
					hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
					break;
				case "Calculator":
					hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pitcher":
					hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
					break;
				case "Jars":
					hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
					break;
				case "Photo Frames":
					hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
					break;
				case "Wooden Box":
					hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
					break;
				case "Stapler":
					hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
					break;
				case "Keys":
					hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
					break;
				// The largest index the switch reaches is 44, so hiddenObjectsInThisGame needs at
				// least 45 elements.
				case "Dinosaur Skull":
					hiddenObjectsInThisGame[44].GetComponent<Collider2D>().enabled = true;
					break;
			}

			// The front key is looked up again here, and it is the same one the switch used
			// because the collection has not changed since. The key is removed even when no case
			// matched it, so an unrecognised name is dropped without enabling anything.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
	
}
