// Stand-in for Unity's scene manager (not Unity's code): a load takes effect at the end of the frame.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
    }

    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) => Host.sceneToLoad = sceneBuildIndex;

        public static Scene GetActiveScene() => new Scene { buildIndex = Host.scene };
    }
}
