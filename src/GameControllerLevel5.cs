/*
 * Turns on the Collider2D of one hidden object per call for this level, taking objects in the
 * order the shared hiddenObjectsDictionary enumerates its keys. EnableCollider reads the first key
 * and looks it up in a 45-name switch that maps each name to a slot of hiddenObjectsInThisGame. It
 * enables that slot's collider and deletes the key, so the following call sees the next one. The
 * name list and slot numbers belong to this level and must line up with how the array is filled.
 * When the collection is empty the method returns without touching anything.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Inherits the collections and the rest of the level flow from the base class and supplies only
/// this level's mapping of 45 names to slots 0 through 44.
/// </summary>
public class GameControllerLevel5 : GameControllerBaseClass
{
    #region Update methods.
    /// <summary>
    /// Override.
    /// </summary>
    public override void EnableCollider()
    {
        // Guards the First() calls below, which throw on an empty sequence. With no names left the
        // method simply does nothing, so extra calls are harmless.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // The key chosen is whatever the collection enumerates first, and matching is an
            // exact, case-sensitive string comparison against the labels below.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // Slot numbers follow the case order from 0, so a first key of "Walker" enables
                // slot 0. hiddenObjectsInThisGame must list its objects in exactly this sequence,
                // and each must hold a Collider2D.
                case "Walker":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Plastic Pipes":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tire":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Globe":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Printer":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Photo Album":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rope Spools":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                // Slots depend on the level, not the name: "Cash Register" maps to slot 7 here but
                // to slot 28 in GameControllerLevel4. A table therefore cannot be copied between
                // levels without renumbering.
                case "Cash Register":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Paper Bag":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Teaspoons":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Medical Tools":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bag":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Flowers":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wooden Boxes":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Traffic Cone":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Teapot":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Barbecue Grid":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Saucepans":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Calendar":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Branches":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Car":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "IV Bag":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pitcher":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Kitchen Scale":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Noose":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Baseball Bats":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Archive Folders":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                // Likewise "Clock" is slot 27 here and slot 12 in GameControllerLevel4.
                case "Clock":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Paper Rolls":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Resuscitator Bag":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "TV":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ashtrays":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Stapler":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "First Aid Kit":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Surgical Bed Sheet":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Jar":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bloody Blouse":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Knife":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Frying Pan":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gramophone":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Telephone":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dice":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ceiling Fan":
                    hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Matches":
                    hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
                    break;
                // This is the last slot, 44, so the array needs at least 45 entries; a shorter
                // array throws when this name comes up.
                case "Pencils":
                    hiddenObjectsInThisGame[44].GetComponent<Collider2D>().enabled = true;
                    break;
                // Names with no case fall through here and leave every collider untouched. They
                // are still removed below, so they are skipped rather than retried.
                default:
                    break;
            }
            // Deleting the handled key advances the sequence; without it the same name would be
            // matched on each call. The second First() yields the same key as the switch did,
            // since the collection was not changed in between.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
    #endregion

}
