/*
 * Runs this level's collider unlocking and, during setup, may start an asset check. Awake first
 * performs the base setup. Then, only when GeneralSettings.world2GameNumberInLevel at index
 * world2CurrentLevel equals 1 and an object tagged AssetsController exists, it starts that
 * controller's CheckAsset coroutine for a scene file. EnableCollider, called repeatedly, takes the
 * first key the shared hiddenObjectsDictionary yields and enables the Collider2D of the matching
 * slot in hiddenObjectsInThisGame from a 45-name table. It then removes the key, and it does
 * nothing once the collection is empty.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Unlike the other level controllers shown, this one also overrides Awake, adding the asset check
/// on top of the base setup. Its collider table maps 45 names to slots 0 through 44.
/// </summary>
public class GameControllerLevel6 : GameControllerBaseClass
{
    #region Awake, Start, Update methods.
    /// <summary>
    /// Awake this instance.
    /// </summary>
    protected override void Awake()
    {
        // Runs the base Awake before anything else so the inherited setup is in place first;
        // leaving this call out would skip that setup for this level entirely.
        base.Awake();

        // Reads the entry of GeneralSettings.world2GameNumberInLevel at index world2CurrentLevel.
        // Only a value of 1 triggers the check, and any other value skips it. The index must be
        // within the array's bounds or this line throws during Awake.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
        {
            // FindGameObjectWithTag returns null when no active object has the tag, so in that
            // case the check is skipped instead of throwing; the lookup runs a second time on the
            // next line. The coroutine is started on this component, so Unity stops it if this
            // object is destroyed or deactivated before it finishes.
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 7));

        }
    }
    /// <summary>
    /// Override.
    /// </summary>
    public override void EnableCollider()
    {
        // No names left means nothing to enable, and the guard also keeps First() from throwing on
        // an empty sequence.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Matches the first enumerated key exactly, case and spacing included, against the
            // names below.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // Case order gives the slots: "Radio" enables slot 0, "Globe" slot 1, and so on.
                // The array must follow this order, and each entry needs a Collider2D.
                case "Radio":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Globe":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Kitchen Scale":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fan":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ambulance":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Boots":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Virus Container":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chain":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wall Clock":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Microscope":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Crutch":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mask":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Flowers":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Typewriter":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "ECG Printer":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sailing Ship":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Keys":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rubber Gloves":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Calculator":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Telephone":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Alarm Clock":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Computer Monitor":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Trash Can":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Security Camera":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Leather Folder":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Scissors":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Loudspeakers":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tires":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Branches":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Stethoscope":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Red Bag":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Flat Cap":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hands Sculpture":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cigarettes":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Computer Mouse":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fire Extinguisher":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Camping Mug":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ceiling Fan":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Knives":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bloody Blouse":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Computer Keyboard":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ashtray":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Beach Ball":
                    hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Books":
                    hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
                    break;
                // This is the final slot, 44, so the array must hold at least 45 objects.
                case "Lamp":
                    hiddenObjectsInThisGame[44].GetComponent<Collider2D>().enabled = true;
                    break;
                // An unknown name enables nothing but is still removed below, so it is skipped for
                // good.
                default:
                    break;
            }
            // Removes the key just processed so the next call advances. The repeated First()
            // returns that same key because the collection has not changed since the switch.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
    #endregion
}
