// Stand-in for Unity's SceneManager: nothing calls it; it holds the namespace that the scripts import.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
    }
}
