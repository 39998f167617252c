// The start's boot scene: the objects the Unity player would load from the first scene.
using UnityEngine;

public static class Boot
{
    /// <summary>
    /// Builds the boot scene's objects; GameManager comes last, as its Awake reads UIRoot.list
    /// and its Start begins the game on the first frame.
    /// </summary>
    public static GameManager Scene()
    {
        new GameObject("SingletonMono");

        GameObject uiRoot = new GameObject("UI Root");
        uiRoot.layer = LayerMask.NameToLayer("UI");
        uiRoot.AddComponent<UIRoot>();
        GameObject uiCamera = Child(uiRoot, "Camera");
        uiCamera.AddComponent<Camera>();
        uiCamera.AddComponent<UICamera>();

        GameObject root = new GameObject("SceneRoot");
        GameObject mainCamera = Child(root, "BackGroud/MainCamera");
        mainCamera.AddComponent<Camera>();
        mainCamera.AddComponent<TweenPosition>().enabled = false;
        Child(root, "BackGroud/ModelRoot");
        Child(root, "BackGroud/bg").AddComponent<MeshRenderer>().material = new Material(Shader.Find("Unlit/Texture")) { mainTexture = new Texture2D(1, 1) { name = "" } };
        Child(root, "ForeGroud/ForeCamera").AddComponent<Camera>();
        Child(root, "ForeGroud/ModelRoot");
        GameObject shade = Child(root, "ForeGroud/Shade");
        shade.AddComponent<MeshRenderer>().material = new Material(Shader.Find("Unlit/Transparent"));
        shade.AddComponent<ShadeMask>();
        root.AddComponent<SceneRoot>();

        GameManager manager = new GameObject("GameManager").AddComponent<GameManager>();
        manager.localHost = true;
        return manager;
    }

    static GameObject Child(GameObject parent, string path)
    {
        Transform t = parent.transform;
        foreach (string name in path.Split('/'))
        {
            Transform next = t.Find(name);
            if (next == null)
            {
                next = new GameObject(name).transform;
                next.SetParent(t, false);
            }
            t = next;
        }
        return t.gameObject;
    }
}
