/*
 * Sets up one scene's controller on top of the shared base: after base.Awake it may start an asset
 * check coroutine, passing 9, through the object tagged AssetsController. EnableCollider then
 * works as a queue consumer. Each call takes the first key of hiddenObjectsDictionary, switches on
 * the name to pick one of 44 fixed slots (0 to 43) in hiddenObjectsInThisGame, enables that
 * object's Collider2D and deletes the key. The slot numbers here differ from the Level7 and Level9
 * controllers, even for names they share.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// This is only extended Game Controller Level base class. 
/// You can add additional features like special animations, time limits etc
/// </summary>
public class GameControllerLevel8 : GameControllerBaseClass
{
    /// <summary>
    /// Static, so one value is shared at class level and survives the loss of any single instance;
    /// it is distinct from the same-named fields in the other level controllers.
    /// </summary>
    static Dictionary<string, int> finalWordsList;

    protected override void Awake()
    {
        // Must stay ahead of the asset check so the base class's Awake work has already run.
        base.Awake();

        // The check starts only when the game number for the current world-2 level is exactly 1.
        // An out-of-range world2CurrentLevel makes this lookup throw.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
        {//Load assets from Asset Controller
            // Skips the check when the scene has no object with this tag; the same search is
            // repeated on the next line.
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
            {
                // Throws if the tagged object lacks an AssetsController component. The coroutine
                // belongs to this component and ends if it is destroyed or deactivated. The number
                // passed here is 9; the Level7 controller passes 8 and the Level9 controller
                // passes 10.
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE,9));
                
            }
          }
    }

    /// <summary>
    /// Removes one key per call while any remain and enables at most one collider; an empty
    /// dictionary leaves everything unchanged.
    /// </summary>
    public override void EnableCollider()
    {
        //Checking which item from the list should be enabled on the scene at start of the new game, first one from the list always
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Matching is exact and case-sensitive. Keys such as "Plastic drawer shelf" or
            // "Newton's Cradle" must match their labels character for character, or no collider is
            // enabled, though the key is still removed.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // Example: a first key of "Trash Can" enables slot 0 here. The same name uses slot
                // 22 in the Level7 controller and slot 1 in the Level9 controller, so slots cannot
                // be copied between levels.
                case "Trash Can":
           hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Bird Cage":
           hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;

                case "TV":
           hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;

                // The label is lowercase after its first word, unlike most labels here, and only
                // an identically written key reaches this slot.
                case "Plastic drawer shelf":
           hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Record Cover":
           hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Newton's Cradle":
           hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Alarm Clock":
           hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Soda":
           hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;

                case "First Aid Kit":
           hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Bottle":
           hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Tea Kettle":
           hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Jars":
           hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Cap":
           hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Security Camera":
           hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Fire Extinguisher":
           hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Radio":
           hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Books":
           hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Paper Towel":
           hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Fan":
           hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Chair":
           hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Chainsaw":
           hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Globe":
           hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Sailing Ship":
           hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Telephone":
           hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Ashtray":
           hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Mask":
           hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Medicine Vials":
           hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Plush Bunny":
           hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Baseball Bats":
           hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Dater Stamp":
           hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Clew":
           hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Microscope":
           hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Binoculars":
           hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Shoes":
           hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Crutch":
           hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Camping Mugs":
           hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Soccer Ball":
           hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Pitcher":
           hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Extension Cord":
           hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Bloody Blouse":
           hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Stethoscope":
           hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Glove":
           hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Syringes":
           hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
                    break;

                // Slot 43 is the highest used, so hiddenObjectsInThisGame needs at least 44
                // entries. Each slot's object must have a Collider2D, or the assignment throws.
                case "Candle":
           hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // Deletes the key whether or not it matched a label, so an unrecognised name is
            // consumed silently. The repeated First() returns the same key, since the switch does
            // not modify the dictionary. Removing this line would make every call re-enable the
            // same object.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
