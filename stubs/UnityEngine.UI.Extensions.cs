// Stand-in for the UI Extensions package's horizontal scroll snap (UnityEngine.UI.Extensions): it
// scrolls nothing, and only works out where the container must sit to show each page.
namespace UnityEngine.UI.Extensions
{
    public class HorizontalScrollSnap : MonoBehaviour
    {
        // The RectTransform holding the pages, one child a page.
        public RectTransform ScreensContainer;

        // Setting ScreensContainer.localPosition to PositionsLevels[i] brings page i into view.
        public Vector3[] PositionsLevels;

        void Awake()
        {
            PositionsLevels = new Vector3[ScreensContainer.childCount];
            for (int i = 0; i < PositionsLevels.Length; i++)
            {
                Vector3 page = ScreensContainer.GetChild(i).localPosition;
                PositionsLevels[i] = new Vector3(-page.x, -page.y, ScreensContainer.localPosition.z);
            }
        }
    }
}
