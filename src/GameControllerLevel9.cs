/*
 * Extends the base game controller for one scene. Awake runs the base setup and, when the world-2
 * game number is 1, starts the AssetsController check with the number 10. Each EnableCollider call
 * consumes the first key of hiddenObjectsDictionary. It enables the Collider2D of the
 * hiddenObjectsInThisGame slot tied to that name, one of 45 slots from 0 to 44, and then deletes
 * the key. The array order must match the slots named in the switch.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// This is only extended Game Controller Level base class. 
/// You can add additional features like special animations, time limits etc
/// </summary>
public class GameControllerLevel9 : GameControllerBaseClass
{
    /// <summary>
    /// As a static field it is stored once for the class and is not reset when an instance is
    /// destroyed; the Level7 and Level8 controllers each have their own field of this name.
    /// </summary>
    static Dictionary<string, int> finalWordsList;

    protected override void Awake()
    {
        // Called before anything else so that the base class's Awake has finished before the asset
        // check begins.
        base.Awake();

        // Other game numbers bypass the check. world2CurrentLevel has to be a valid index or key
        // into world2GameNumberInLevel, or the lookup throws.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
        {//Load assets from Asset Controller
            // No tagged object means no check; the tag search then runs again on the following
            // line.
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
            {
                // Requires an AssetsController component on the tagged object, or the call throws.
                // The coroutine is tied to this component and stops with its destruction or
                // deactivation. This class passes 10, while the Level7 and Level8 controllers pass
                // 8 and 9.
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE,10));
                
            }
          }
    }

    /// <summary>
    /// Each call with a non-empty dictionary removes one key and enables no more than one collider;
    /// with no keys left it does nothing.
    /// </summary>
    public override void EnableCollider()
    {
        //Checking which item from the list should be enabled on the scene at start of the new game, first one from the list always
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Case labels compare exactly and case-sensitively; a key matching none of them
            // enables nothing and is still removed afterwards.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // Slots are fixed per label, so moving an object within the array, or dropping its
                // Collider2D, breaks its label; a missing slot or collider makes the assignment
                // throw.
                case "Keys":
           hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Trash Can":
           hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Extension Cord":
           hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Bird Cage":
           hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Car":
           hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Record":
           hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Test Tubes":
           hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;

                case "IV Bag":
           hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Shoes":
           hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Wooden Toys":
           hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Tape Recorder":
           hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;

                case "First Aid Kit":
           hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Binoculars":
           hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Dater Stamp":
           hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;

                case "TV":
           hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Globe":
           hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Dinosaur Skull":
           hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Computer Mouse":
           hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Teapot":
           hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Wooden Mannequin":
           hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Hip Flask":
           hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Flowers":
           hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Jars":
           hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;

                case "White Vase":
           hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Fan":
           hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Resuscitator Bag":
           hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Silicone Ball":
           hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Red Box":
           hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Newton's Cradle":
           hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Photo Frames":
           hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Airplane":
           hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Security Camera":
           hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Fire Extinguisher":
           hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Mask":
           hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Presents":
           hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Surgical Scissors":
           hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Saucepans":
           hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;

                // Example: a first key of "Telephone" enables slot 37 and is then removed. The
                // Level7 controller maps the same name to slot 14 and the Level8 controller to
                // slot 23.
                case "Telephone":
           hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Jewelry Box":
           hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Soccer Ball":
           hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Red Gas Bottle":
           hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Bicycle":
           hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Stethoscope":
           hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Trophy":
           hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
                    break;

                // The highest slot used is 44, so the array must hold at least 45 objects for
                // every label to work.
                case "Books":
           hiddenObjectsInThisGame[44].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // Runs after the switch regardless of a match. Here First() gives the same key as
            // before, because the dictionary is unchanged in between. Without this line, later
            // calls would keep selecting the same first key.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
