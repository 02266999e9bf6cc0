using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds a level scene's hidden objects. Nothing is clickable until EnableCollider releases the
/// next object, whose translated name objectToFindText shows; each find scores 10000 points, and
/// the round finishes once nothing is left to click, opening the results screen.
/// </summary>
public abstract class GameControllerBaseClass : MonoBehaviour
{
    public GameObject[] hiddenObjectsInThisGame;
    public GameObject finishMenu;
    public Text objectToFindText;

    public Dictionary<string, GameObject> hiddenObjectsDictionary = new Dictionary<string, GameObject>();

    bool roundFinished;

    protected virtual void Awake()
    {
        foreach (GameObject hiddenObject in hiddenObjectsInThisGame)
        {
            hiddenObjectsDictionary.Add(hiddenObject.name, hiddenObject);
            hiddenObject.GetComponent<Collider2D>().enabled = false;
        }
    }

    public abstract void EnableCollider();

    /// <summary>
    /// World one's data is used while the tutorial is unfinished, as on the results screen.
    /// </summary>
    public static bool IsWorldOne()
    {
        return GeneralSettings.isTutorial == 0 || GeneralSettings.currentWorld == 0;
    }

    public void HiddenObjectFound(GameObject hiddenObject)
    {
        hiddenObject.GetComponent<Collider2D>().enabled = false;
        hiddenObject.SetActive(false);
        SoundManager.Instance.SoundCorrectPlay();
        if (IsWorldOne())
        {
            GeneralSettings.pointsSum += 10000;
        }
        else if (GeneralSettings.currentWorld == 1)
        {
            GeneralSettings.world2PointsSum += 10000;
        }
        EnableCollider();
        // Also reached when EnableCollider met a name with no case and released nothing.
        if (!ShowObjectToFind())
        {
            FinishRound();
        }
    }

    /// <summary>
    /// Shows the translated name of the object that is clickable now; false when none is.
    /// </summary>
    public bool ShowObjectToFind()
    {
        GameObject clickable = hiddenObjectsInThisGame.FirstOrDefault(o => o.activeSelf && o.GetComponent<Collider2D>().enabled);
        if (clickable == null)
        {
            return false;
        }
        objectToFindText.text = clickable.GetComponent<HiddenObject>().translatedWord;
        return true;
    }

    public void FinishRound()
    {
        if (roundFinished)
        {
            return;
        }
        roundFinished = true;
        if (IsWorldOne())
        {
            GeneralSettings.points[GeneralSettings.currentLevel] += GeneralSettings.pointsSum;
            GeneralSettings.gameNumberInLevel[GeneralSettings.currentLevel]++;
        }
        else if (GeneralSettings.currentWorld == 1)
        {
            GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] += GeneralSettings.world2PointsSum;
            GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]++;
        }
        finishMenu.SetActive(true);
    }
}
