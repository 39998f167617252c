// Stands in for Unity's SceneManagement (no scene files: loading a scene adds nothing) and the UnityEngine.Events/.UI namespaces.
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public static class SceneManager
    {
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            Debug.Log("LoadSceneAsync " + sceneName + " (" + mode + ")");
            return AsyncOperation.Done();
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
}

namespace UnityEngine.UI
{
    public abstract class Graphic : MonoBehaviour { }
}
