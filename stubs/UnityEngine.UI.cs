// Stand-in for Unity's UI components (UnityEngine.UI): texts and images hold their values and draw
// nothing.
using System;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Image : Behaviour
    {
        float fill = 1f;

        public Sprite sprite;

        // Clamped to 0..1, as in Unity.
        public float fillAmount
        {
            get { return fill; }
            set { fill = Math.Clamp(value, 0f, 1f); }
        }
    }
}
