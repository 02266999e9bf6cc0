// Stand-in for the on-screen log overlay that Variables adds in debug mode: it draws nothing and
// keeps the lines that Debug.Log writes.
using System.Collections.Generic;
using UnityEngine;

public class MyLog : MonoBehaviour
{
    public readonly List<string> lines = new List<string>();

    void OnEnable()
    {
        Debug.Logged += lines.Add;
    }

    void OnDisable()
    {
        Debug.Logged -= lines.Add;
    }
}
