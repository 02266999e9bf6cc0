/*
 * Switches on click detection for this level's hidden objects, one object per call. The inherited
 * hiddenObjectsDictionary works as a queue of names still to be activated. Each EnableCollider
 * call reads the entry the dictionary enumerates first and enables the Collider2D on the matching
 * slot of hiddenObjectsInThisGame. It then drops that entry. Both collections come from
 * GameControllerBaseClass and must be filled before the first call, because this class only reads
 * the array and only removes names from the dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// The only override in this subclass is EnableCollider, and it declares no fields, so the
/// name-to-slot table below is all that sets this level apart from the base controller.
/// </summary>
public class GameControllerLevel1 : GameControllerBaseClass {

	/// <summary>
	/// Handles at most one name per call. Repeated calls work through the dictionary until it is
	/// empty, and from then on each call does nothing.
	/// </summary>
	public override void EnableCollider(){
		// Guards First(), which throws on an empty sequence.
		if (hiddenObjectsDictionary.Count > 0) {

			// Each name maps to a fixed slot, from 0 for Medical Trolley to 44 for Bicycle, so
			// hiddenObjectsInThisGame needs at least 45 entries in exactly this order. Each of
			// those entries needs a Collider2D, or setting enabled throws. For example, if the
			// first key is "Tires", slot 5 gets its collider enabled. A name with no case leaves
			// every collider unchanged.
			switch(hiddenObjectsDictionary.First().Key){
			case "Medical Trolley" :
				hiddenObjectsInThisGame[0].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Leather Folder" :
				hiddenObjectsInThisGame[1].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Chair Base" :
				hiddenObjectsInThisGame[2].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Phone Housing" :
				hiddenObjectsInThisGame[3].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Chair Casters" :
				hiddenObjectsInThisGame[4].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Tires" :
				hiddenObjectsInThisGame[5].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hip Flask" :
				hiddenObjectsInThisGame[6].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Notice Board" :
				hiddenObjectsInThisGame[7].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Skeleton" :
				hiddenObjectsInThisGame[8].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Soda" :
				hiddenObjectsInThisGame[9].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Resuscitator Bag" :
				hiddenObjectsInThisGame[10].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Syringe" :
				hiddenObjectsInThisGame[11].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Yellow Bag" :
				hiddenObjectsInThisGame[12].GetComponent<Collider2D> ().enabled = true;
				break;
			case "First Aid Kit" :
				hiddenObjectsInThisGame[13].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Plush Giraffe" :
				hiddenObjectsInThisGame[14].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Book" :
				hiddenObjectsInThisGame[15].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Radiation Hazard" :
				hiddenObjectsInThisGame[16].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Virus Container" :
				hiddenObjectsInThisGame[17].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Flat Cap" :
				hiddenObjectsInThisGame[18].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Wooden Animal" :
				hiddenObjectsInThisGame[19].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Yellow Lid" :
				hiddenObjectsInThisGame[20].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Shoes" :
				hiddenObjectsInThisGame[21].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Reflex Hammer" :
				hiddenObjectsInThisGame[22].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Scissors" :
				hiddenObjectsInThisGame[23].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Broken Monitor" :
				hiddenObjectsInThisGame[24].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Extension Cord" :
				hiddenObjectsInThisGame[25].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Flowers" :
				hiddenObjectsInThisGame[26].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Noose" :
				hiddenObjectsInThisGame[27].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Watch" :
				hiddenObjectsInThisGame[28].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Biohazard Symbol" :
				hiddenObjectsInThisGame[29].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Toy Blocks" :
				hiddenObjectsInThisGame[30].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Clock" :
				hiddenObjectsInThisGame[31].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bicycle Wheel" :
				hiddenObjectsInThisGame[32].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Wires" :
				hiddenObjectsInThisGame[33].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bloody Blouse" :
				hiddenObjectsInThisGame[34].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Phone Handset" :
				hiddenObjectsInThisGame[35].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bottle" :
				hiddenObjectsInThisGame[36].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Handsaw" :
				hiddenObjectsInThisGame[37].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Wooden Box" :
				hiddenObjectsInThisGame[38].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Ceiling Fan" :
				hiddenObjectsInThisGame[39].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Broken Umbrella" :
				hiddenObjectsInThisGame[40].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Binoculars" :
				hiddenObjectsInThisGame[41].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Knife" :
				hiddenObjectsInThisGame[42].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Wire Box" :
				hiddenObjectsInThisGame[43].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bicycle" :
				hiddenObjectsInThisGame[44].GetComponent<Collider2D> ().enabled = true;
				break;
				
			}
			// Removal happens whether or not a case matched, so an unknown name is skipped rather
			// than stalling the queue. The next call works on whichever entry then enumerates
			// first.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}

	
	
}
