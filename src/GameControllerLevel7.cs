/*
 * Runs the shared controller's Awake and then, only when the current world-2 game number is 1,
 * starts an asset check coroutine on the object tagged AssetsController. Each EnableCollider call
 * reads the first key of hiddenObjectsDictionary and maps that name to a fixed slot in
 * hiddenObjectsInThisGame. It turns on that slot's Collider2D and removes the key, so repeated
 * calls step through the keys one at a time. Both collections are inherited, and the array must
 * already hold the scene objects in the slot order the switch expects.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// This is only extended Game Controller Level base class. 
/// You can add additional features like special animations, time limits etc
/// </summary>
public class GameControllerLevel7 : GameControllerBaseClass
{
    /// <summary>
    /// Being static, this value belongs to the class rather than to any instance and outlives a
    /// destroyed controller; the Level8 and Level9 classes each declare their own separate field
    /// with this name.
    /// </summary>
    static Dictionary<string, int> finalWordsList;

    protected override void Awake()
    {
        // Kept first so that whatever the base class prepares in Awake is in place before this
        // level starts its asset check.
        base.Awake();

        // Any game number other than 1 skips the asset check entirely. world2CurrentLevel must be
        // a valid index or key into world2GameNumberInLevel, or this lookup throws.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
        {//Load assets from Asset Controller
            // With no object carrying this tag, no check is started and Awake simply ends.
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
            {
                // The tagged object must carry an AssetsController component, or GetComponent
                // returns null and this call throws. The coroutine is owned by this component, so
                // Unity stops it if this GameObject is destroyed or deactivated. This class passes
                // 8, where the Level8 and Level9 controllers pass 9 and 10.
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE,8));
                
            }
          }
    }

    /// <summary>
    /// Enables at most one collider per call and removes exactly one key whenever any remain; on an
    /// empty dictionary nothing changes.
    /// </summary>
    public override void EnableCollider()
    {
        //Checking which item from the list should be enabled on the scene at start of the new game, first one from the list always
        if (hiddenObjectsDictionary.Count > 0)
        {
            // String cases use exact, case-sensitive equality, so a key spelled differently from
            // every label enables nothing but is still removed below.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // Each label is tied to one slot, so the array must hold the matching object
                // there. Every slot from 0 to 44 must exist and have a Collider2D, so the array
                // needs at least 45 entries, or the assignment throws.
                case "Yellow Medicine Box":
           hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;

                case "White Box":
           hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Baby Doll":
           hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Paper Clip Magnet":
           hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Blue Bloody Blanket":
           hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;

                // Example: a first key of "Binoculars" enables slot 5 and is then removed, so the
                // next call works on the new first key. The same name maps to slot 32 in the
                // Level8 controller and slot 12 in the Level9 controller.
                case "Binoculars":
           hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Microscope":
           hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Gold Coins":
           hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Magnifying Glass":
           hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Glasses":
           hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Briefcase":
           hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Bucket":
           hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Yellow Books":
           hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;

                case "DNA Model":
           hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Telephone":
           hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;

                case "White Bloody Blanket":
           hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Syringes":
           hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Wall Clock":
           hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;

                case "TV":
           hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Wooden Ducklings":
           hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Metal Bottle":
           hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Fan":
           hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Trash Can":
           hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Knife":
           hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Goblet":
           hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Kitchen Scale":
           hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Dater Stamp":
           hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Jar Candle":
           hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Medicine Bottles":
           hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Ashtray":
           hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Pitcher":
           hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Pencils":
           hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Resuscitator Bag":
           hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Toy Car":
           hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Hot Plate":
           hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Empty Box":
           hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;

                case "IV Bag":
           hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Metal Chain":
           hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Walker":
           hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Gloves":
           hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Bloody Blouse":
           hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Cap":
           hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Clew":
           hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Hip Flask":
           hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Surgical Scissors":
           hiddenObjectsInThisGame[44].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // Runs whether or not a label matched. The second First() yields the same key, because
            // nothing changed the dictionary since the switch. Without this removal, every call
            // would re-enable the same object.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
