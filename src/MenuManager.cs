using UnityEngine;

/// <summary>
/// Held by the screens as a reference set in the scene; none of its members is called.
/// </summary>
public class MenuManager : MonoBehaviour
{
}
