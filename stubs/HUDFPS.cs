// Stand-in for the frames-per-second overlay that Variables adds in debug mode: it draws nothing
// and keeps the figure it would show.
using UnityEngine;

public class HUDFPS : MonoBehaviour
{
    public float fps;

    void Update()
    {
        if (Time.deltaTime > 0f)
        {
            fps = 1f / Time.deltaTime;
        }
    }
}
