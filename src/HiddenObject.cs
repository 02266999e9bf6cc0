using UnityEngine;

/// <summary>
/// One hidden object of a level scene; clicks reach it only while its collider is on.
/// </summary>
public class HiddenObject : MonoBehaviour
{
    public string translatedWord;

    void OnMouseDown()
    {
        FindObjectOfType<GameControllerBaseClass>().HiddenObjectFound(gameObject);
    }
}
