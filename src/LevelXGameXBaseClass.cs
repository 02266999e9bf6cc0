using System.Collections;
using UnityEngine;

/// <summary>
/// Starts a level scene's round once the subclass has named the hidden objects and set level and
/// levelTA. A scene serves a level and its time-attack twin: played as levelTA, the round ends
/// after 30 seconds with the points found by then; otherwise it ends when every object is found.
/// </summary>
public class LevelXGameXBaseClass : MonoBehaviour
{
    public GameControllerBaseClass gameController;

    protected Enums.WorldLevels level;
    protected Enums.WorldLevels levelTA;

    protected virtual void Start()
    {
        int levelPlayed = GameControllerBaseClass.IsWorldOne() ? GeneralSettings.currentLevel : GeneralSettings.world2CurrentLevel;
        if (GameControllerBaseClass.IsWorldOne())
        {
            GeneralSettings.pointsSum = 0;
        }
        else if (GeneralSettings.currentWorld == 1)
        {
            GeneralSettings.world2PointsSum = 0;
        }
        Variables.startGame = true;
        gameController.EnableCollider();
        gameController.ShowObjectToFind();
        if (levelPlayed == (int)levelTA)
        {
            StartCoroutine(TimeAttack());
        }
    }

    IEnumerator TimeAttack()
    {
        yield return new WaitForSeconds(30f);
        gameController.FinishRound();
    }
}
