/*
 * Main-game scene controller that attaches to the object already under the scene root and shows
 * the main city UI. When entered from login it adds a camera pull-back and fade.
 */
using UnityEngine;

public class MainGameScene : SceneManagerBass {


    public static void LoadScene()
    {
        // Reuses child 0 of modelRoot, which must exist; the prefab that GameStartScene.Release
        // leaves behind fills that place.
        Instance = SceneRoot.Instance.modelRoot.GetChild(0).gameObject.AddComponent<MainGameScene>();
        GameManager.curScene = Instance;
        Instance.StartScene();
    }

    public override void StartScene(params object[] obj)
    {
        base.StartScene(obj);
        // GameManager assigns curState only after the load, so this still holds the state being
        // left.
        if(GameManager.Instance.curState == GameState.Login)
        {
            SceneRoot.Instance.FarAwaySceneCamera();

            TweenPosition forwardQ = ClientTools.GetChildComponent<TweenPosition>(gameObject, "foreQuad");
            forwardQ.from = forwardQ.transform.localPosition;
            forwardQ.to = new Vector3(0, 0, 0.9f);
            forwardQ.PlayForward();

            TweenAlpha.Begin(ClientTools.GetChild(gameObject, "foreQuad/whiteShade"), 1, 1f, 0);
            // The main city panel waits for the pull-back and fade.
            SingletonMono<UIManager>.Instance.ShowPanelDelay("UIMainCity", 1);
        }
        else
        {
            SingletonMono<UIManager>.Instance.ShowPanel("UIMainCity");
        }
    }

    public override void Release()
    {
        base.Release();
        SingletonMono<UIManager>.Instance.UnLoadAll();
        // Unlike GameStartScene, this destroys the whole scene object.
        Destroy(Instance.gameObject);
        Instance = null;
    }
}
