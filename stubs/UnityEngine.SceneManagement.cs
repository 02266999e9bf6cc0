// Stand-in for Unity's scene management (UnityEngine.SceneManagement). Scenes are not files here:
// a load takes effect at the end of the current frame, where EngineHost destroys every object that
// DontDestroyOnLoad did not keep and tells the host, which builds the scene's objects.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
        public int buildIndex;
    }

    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            EngineHost.pendingScene = sceneName;
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            EngineHost.pendingScene = EngineHost.BuildScenes[sceneBuildIndex];
        }

        public static Scene GetActiveScene()
        {
            return EngineHost.activeScene;
        }
    }
}
