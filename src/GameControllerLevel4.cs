/*
 * Enables, one call at a time, the 2D collider of the next hidden object in this level's scene.
 * EnableCollider takes the first key the shared hiddenObjectsDictionary yields and matches it
 * against a fixed list of object names. It turns on the Collider2D of the object at the paired
 * slot of hiddenObjectsInThisGame, then removes that key. Both collections are inherited, so the
 * names held in the dictionary and the order of objects in the array must agree with the case
 * table here. Repeated calls drain the dictionary, and once it is empty further calls do nothing.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Level controller that reuses the base class's shared state and replaces only EnableCollider with
/// this level's name-to-slot table, which covers 46 names mapped to slots 0 through 45.
/// </summary>
public class GameControllerLevel4 : GameControllerBaseClass
{
    #region Update methods.
    /// <summary>
    /// Override.
    /// </summary>
    public override void EnableCollider()
    {
        // An empty collection makes the call a no-op. Without this guard, First() would throw
        // InvalidOperationException on an empty sequence, so callers may keep invoking this method
        // after every name has been consumed.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // First() returns whichever entry the collection's enumeration yields first, so names
            // are consumed in that enumeration order rather than in the case order below. The
            // string switch compares exactly, with case and spacing significant, so a key such as
            // "notice board" would fall to the default branch.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // Each case pairs one name with a fixed array slot. For example, a first key of
                // "Notice Board" enables the collider on slot 0 and "Champagne" the one on slot
                // 45. The array therefore needs at least 46 entries, each carrying a Collider2D,
                // otherwise GetComponent returns null and the assignment throws.
                case "Notice Board":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Records":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Metal Bowls":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Camping Mug":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ashtray":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Syringes":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Soda":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Alarm Clock":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Metal Jar":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Small Shelf":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Soccer Ball":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gramophone":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clock":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Surgical Bowl":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "First Aid Kit":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wooden Box":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Atom Cube":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Stuffed Bird":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Toy Car":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gloves":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Keys":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Binoculars":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hat":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hip Flasks":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fan":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Plate":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Vase":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                // The apostrophe is part of the key, so the stored name must contain the same
                // character for this slot to be reached.
                case "Newton's Cradle":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cash Register":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Jewelry Box":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cans":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Jar":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Trophy":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Knee Brace":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Book":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wooden Mannequin":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dater Stamp":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Microscope":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Photo Camera":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Baby Doll":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Spoon":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Umbrella":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dinosaur Skull":
                    hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mask":
                    hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dice":
                    hiddenObjectsInThisGame[44].GetComponent<Collider2D>().enabled = true;
                    break;
                // This is the highest slot in the table. Inserting a new object anywhere but after
                // it means renumbering every later case to keep names and array order aligned.
                case "Champagne":
                    hiddenObjectsInThisGame[45].GetComponent<Collider2D>().enabled = true;
                    break;
                // An unmatched name enables nothing, yet the removal below still runs, so that
                // name is dropped silently and the next call moves on to the following entry.
                default:
                    break;
            }
            // Removing the key just handled lets the next call reach the following entry; without
            // it, every call would match the same name and re-enable the same collider. First() is
            // evaluated again here, and since nothing altered the collection after the switch, it
            // yields the key that was just matched.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
    #endregion
}
