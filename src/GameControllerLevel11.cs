/*
 * Enables this level's hidden-object colliders one per call from its own table, and at startup it
 * may trigger a scene asset check. Awake lets the base class initialise first. Then, only when the
 * current world-2 level is on its first game, it starts the CheckAsset coroutine of the object
 * tagged AssetsController with false, SCENE and 12. EnableCollider reads the first name in
 * hiddenObjectsDictionary, enables the Collider2D of the matching hiddenObjectsInThisGame slot and
 * removes that name.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Shares its structure with the level 10 controller. It differs only in the number passed to
/// CheckAsset and in the table of names and slots.
/// </summary>
public class GameControllerLevel11 : GameControllerBaseClass {
	protected override void Awake(){

		// Must stay first, so the base setup has finished before this override looks up the asset
		// controller.
		base.Awake();
		
		// Only a value of exactly 1 for the current level's game number starts the check. Any
		// other value skips it.
		if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1) {
			// If no object has this tag, for example when the scene has no asset controller, the
			// level still starts but no check runs.
			if (GameObject.FindGameObjectWithTag ("AssetsController") != null) {
				// Unity ties the coroutine to this controller, not to the AssetsController, so
				// destroying or deactivating this level's object ends it early.
				StartCoroutine (GameObject.FindGameObjectWithTag ("AssetsController").GetComponent<AssetsController> ().CheckAsset (false, Enums.TypeOfFilesForDownload.SCENE, 12));

			}
			
		}
	}
	/// <summary>
	/// Each call activates at most one object and removes one name. Once the dictionary is empty,
	/// calls return without doing anything.
	/// </summary>
	public override void EnableCollider(){
		if (hiddenObjectsDictionary.Count > 0) {

			// Slots run from 0 (Camping Mug) to 43 (Syringe), 44 in all, and the array must hold a
			// Collider2D-bearing object at each of them. For example, a first key of "Medical
			// Trolley" enables slot 3 here, while level 1 uses slot 0 for the same name. Keys must
			// match the case labels exactly, including letter case and spacing, because a switch
			// on strings uses ordinal equality.
			switch(hiddenObjectsDictionary.First().Key){
			case "Camping Mug" :
				hiddenObjectsInThisGame[0].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Red Trash Can" :
				hiddenObjectsInThisGame[1].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hypodermic Needles" :
				hiddenObjectsInThisGame[2].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Medical Trolley" :
				hiddenObjectsInThisGame[3].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Red Bottle" :
				hiddenObjectsInThisGame[4].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Skull" :
				hiddenObjectsInThisGame[5].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Scissors" :
				hiddenObjectsInThisGame[6].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Anatomic Pillow" :
				hiddenObjectsInThisGame[7].GetComponent<Collider2D> ().enabled = true;
				break;
			case "IV Stand" :
				hiddenObjectsInThisGame[8].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Mushroom" :
				hiddenObjectsInThisGame[9].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Handsaw" :
				hiddenObjectsInThisGame[10].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Microscope" :
				hiddenObjectsInThisGame[11].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Air Conditioner" :
				hiddenObjectsInThisGame[12].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Tin Trash Can" :
				hiddenObjectsInThisGame[13].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Kitchen Scale" :
				hiddenObjectsInThisGame[14].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Green Towel" :
				hiddenObjectsInThisGame[15].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Plastic Jar" :
				hiddenObjectsInThisGame[16].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Breathing Machine" :
				hiddenObjectsInThisGame[17].GetComponent<Collider2D> ().enabled = true;
				break;
			case "MRI Scan Results" :
				hiddenObjectsInThisGame[18].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Virus Containers" :
				hiddenObjectsInThisGame[19].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Shovel" :
				hiddenObjectsInThisGame[20].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Fan" :
				hiddenObjectsInThisGame[21].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Surgical Bowl" :
				hiddenObjectsInThisGame[22].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Blue Vials" :
				hiddenObjectsInThisGame[23].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Skeleton Arm" :
				hiddenObjectsInThisGame[24].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Toilet Paper" :
				hiddenObjectsInThisGame[25].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Red Vials" :
				hiddenObjectsInThisGame[26].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Eye" :
				hiddenObjectsInThisGame[27].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pills" :
				hiddenObjectsInThisGame[28].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Blood Pressure Monitor" :
				hiddenObjectsInThisGame[29].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Police Tape" :
				hiddenObjectsInThisGame[30].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Skeleton Chest" :
				hiddenObjectsInThisGame[31].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Stethoscope" :
				hiddenObjectsInThisGame[32].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pink Bottle" :
				hiddenObjectsInThisGame[33].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Small Fridge" :
				hiddenObjectsInThisGame[34].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Medical Gloves" :
				hiddenObjectsInThisGame[35].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Yellow Towel" :
				hiddenObjectsInThisGame[36].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Dentures" :
				hiddenObjectsInThisGame[37].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Medicine Vials" :
				hiddenObjectsInThisGame[38].GetComponent<Collider2D> ().enabled = true;
				break;
			case "First Aid Kit" :
				hiddenObjectsInThisGame[39].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Suction Machine" :
				hiddenObjectsInThisGame[40].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Sickle" :
				hiddenObjectsInThisGame[41].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Soccer Ball" :
				hiddenObjectsInThisGame[42].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Syringe" :
				hiddenObjectsInThisGame[43].GetComponent<Collider2D> ().enabled = true;
				break;

				
			}
			// Drops the handled name even when no case matched, so the queue always shrinks by
			// one. This guarantees that repeated calls eventually empty it.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
}
