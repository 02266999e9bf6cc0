/*
 * Enables this level's hidden-object colliders one at a time with its own name-to-slot table, and
 * at startup it may ask the asset controller to check a scene file. Awake first lets the base
 * class initialise. Then, only when the current world-2 level is on its first game, it finds the
 * object tagged AssetsController and starts its CheckAsset coroutine with false, SCENE and 11.
 * After that, EnableCollider drains hiddenObjectsDictionary one entry per call and enables the
 * Collider2D on the matching hiddenObjectsInThisGame slot.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Compared with the level 1 controller, this subclass adds the Awake override. It declares no
/// fields of its own.
/// </summary>
public class GameControllerLevel10 : GameControllerBaseClass {
	
	protected override void Awake(){

		// Runs before the asset check so that whatever the base Awake prepares is already in
		// place. Leaving this call out would skip the base initialisation entirely.
		base.Awake();
		
		// world2GameNumberInLevel is indexed by world2CurrentLevel. The check runs only when that
		// entry equals 1, so later games within the same level do not start it again.
		if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1) {
			// If no object carries this tag, the asset check is skipped without any error.
			if (GameObject.FindGameObjectWithTag ("AssetsController") != null) {
				// The coroutine is started on this controller, not on the AssetsController. Unity
				// therefore stops it if this level's object is destroyed or deactivated before
				// CheckAsset finishes.
				StartCoroutine (GameObject.FindGameObjectWithTag ("AssetsController").GetComponent<AssetsController> ().CheckAsset (false, Enums.TypeOfFilesForDownload.SCENE, 11));

			}
			
		}
	}
	/// <summary>
	/// Consumes one dictionary entry per call. When the dictionary is empty, the call changes
	/// nothing.
	/// </summary>
	public override void EnableCollider(){
		if (hiddenObjectsDictionary.Count > 0) {

			// Slots run from 0 (Matches) to 45 (Paper Bag), so hiddenObjectsInThisGame needs at
			// least 46 entries in this order, each with a Collider2D. A name shared with another
			// level can map to a different slot: Scissors is slot 12 here but slot 23 in level 1.
			// For example, a first key of "Fan" enables slot 40.
			switch(hiddenObjectsDictionary.First().Key){
			case "Matches" :
				hiddenObjectsInThisGame[0].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Flowers" :
				hiddenObjectsInThisGame[1].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Can" :
				hiddenObjectsInThisGame[2].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Globe" :
				hiddenObjectsInThisGame[3].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Record" :
				hiddenObjectsInThisGame[4].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Photo Camera" :
				hiddenObjectsInThisGame[5].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Medical Tools" :
				hiddenObjectsInThisGame[6].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Extension Cord" :
				hiddenObjectsInThisGame[7].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Crutch" :
				hiddenObjectsInThisGame[8].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Trash Can" :
				hiddenObjectsInThisGame[9].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Paper Rolls" :
				hiddenObjectsInThisGame[10].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Sports Helmet" :
				hiddenObjectsInThisGame[11].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Scissors" :
				hiddenObjectsInThisGame[12].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pitcher" :
				hiddenObjectsInThisGame[13].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Alarm Clock" :
				hiddenObjectsInThisGame[14].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Loudspeakers" :
				hiddenObjectsInThisGame[15].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Red Purse" :
				hiddenObjectsInThisGame[16].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Round Scalpel" :
				hiddenObjectsInThisGame[17].GetComponent<Collider2D> ().enabled = true;
				break;
			case "DNA Model" :
				hiddenObjectsInThisGame[18].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Stapler" :
				hiddenObjectsInThisGame[19].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Knife" :
				hiddenObjectsInThisGame[20].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Fire Extinguisher" :
				hiddenObjectsInThisGame[21].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Broken Umbrella" :
				hiddenObjectsInThisGame[22].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Baby Doll" :
				hiddenObjectsInThisGame[23].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Microscope" :
				hiddenObjectsInThisGame[24].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Baseball Bat" :
				hiddenObjectsInThisGame[25].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Sneaker" :
				hiddenObjectsInThisGame[26].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Telephone" :
				hiddenObjectsInThisGame[27].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Atom Cube" :
				hiddenObjectsInThisGame[28].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Video Camera" :
				hiddenObjectsInThisGame[29].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Motorcycle Gloves" :
				hiddenObjectsInThisGame[30].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Computer Mouse" :
				hiddenObjectsInThisGame[31].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Wooden Ducklings" :
				hiddenObjectsInThisGame[32].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bottle" :
				hiddenObjectsInThisGame[33].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Jar Candle" :
				hiddenObjectsInThisGame[34].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Syringes" :
				hiddenObjectsInThisGame[35].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Cap" :
				hiddenObjectsInThisGame[36].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Stethoscope" :
				hiddenObjectsInThisGame[37].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Rubber Duck" :
				hiddenObjectsInThisGame[38].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hockey Stick" :
				hiddenObjectsInThisGame[39].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Fan" :
				hiddenObjectsInThisGame[40].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Cleaning Rag" :
				hiddenObjectsInThisGame[41].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Typewriter" :
				hiddenObjectsInThisGame[42].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Glasses" :
				hiddenObjectsInThisGame[43].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Barbecue Grid" :
				hiddenObjectsInThisGame[44].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Paper Bag" :
				hiddenObjectsInThisGame[45].GetComponent<Collider2D> ().enabled = true;
				break;
				
			}
			// The entry is removed even when no case matched, so an unrecognised name is used up
			// without enabling anything and cannot block later names.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
}
