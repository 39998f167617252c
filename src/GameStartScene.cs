/*
 * Scene controller for start-up and login. LoadScene instantiates the scene prefab under the scene
 * root, attaches this component and registers it as the current scene, then StartScene passes on
 * the requested state. For GameStart a coroutine runs the boot sequence in a fixed order: panels,
 * paths, language, resources, version check, static data, message handlers. It then asks
 * GameManager for Login, which arrives at StartLogin through this scene's ChangeState when no
 * scene change is needed.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 游戏起始场景控制器
/// </summary>
public class GameStartScene : SceneManagerBass {

    public static void LoadScene(GameState state)
    {
        GameObject sceneRoot = Object.Instantiate(Resources.Load("Prefab/ScenePref/mainScene")) as GameObject;
        sceneRoot.transform.SetParent(SceneRoot.Instance.modelRoot);
        sceneRoot.transform.localPosition = Vector3.one;
        sceneRoot.transform.localRotation = Quaternion.identity;
        sceneRoot.transform.localPosition = Vector3.zero;
        sceneRoot.SetActive(true);
        SceneRoot.Instance.NearBy = true;
        // Both the base-class static and GameManager.curScene must point at this component before
        // StartScene runs.
        Instance = sceneRoot.AddComponent<GameStartScene>();
        GameManager.curScene = Instance;
        Instance.StartScene(state);
    }

    public override void StartScene(params object[] obj)
    {
        base.StartScene(obj);
        // obj[0] must be a GameState; calling StartScene with no arguments throws here.
        GameState state = (GameState)obj[0];


        ChangeState(state);
    }

	public override void ChangeState(GameState newState)
    {
        base.ChangeState(newState);
        if (newState == GameState.GameStart)
        {
            // Runs as a coroutine because start-up waits across frames for language, resources and
            // downloads.
            StartCoroutine(InitGame());
        }

        else if(newState == GameState.Login)
        {
            StartLogin();
        }
    }

    public override void Release()
    {
        base.Release();
        // Stops InitGame so it cannot continue after the scene is torn down.
        StopAllCoroutines();
        SingletonMono<UIManager>.Instance.UnLoadAll();
        // Destroys only this component, so the instantiated prefab stays under modelRoot, where
        // MainGameScene.LoadScene picks up child 0.
        Destroy(Instance);
        Instance = null;
    }
    
    private IEnumerator InitGame()
    {
        Singleton<PanelManager>.Instance.RegisterScripts();
        // The panels start-up opens before the config table is read.
        Singleton<PanelManager>.Instance.RegisterPanel(UIName.UILoading, new PanelModule(UIName.UILoading, PanelDepth.Loading, typeof(UILoading), false));
        Singleton<PanelManager>.Instance.RegisterPanel(UIName.UINotice, new PanelModule(UIName.UINotice, PanelDepth.Notice, typeof(UINotice), false));
        Singleton<PanelManager>.Instance.RegisterPanel(UIName.UITemplate, new PanelModule(UIName.UITemplate, PanelDepth.Guide, typeof(UITemplate), false));
        // UITemplate is registered but kept out of automatic loading; it is shown explicitly
        // further down.
        Singleton<PanelManager>.Instance.RegisterUnAutoLoadPanel(UIName.UITemplate);
        ResPath.InitPath();
        SingletonMono<VersionMgr>.Instance.InitPatchList();
        LocalLanguage.useMultiLanguage = true;
        SingletonMono<LocalLanguage>.Instance.Init();
        // Polls once per frame until the language data reports it is ready.
        while(!LocalLanguage.isInited)
			yield return null;
		Debug.Log(LocalLanguage.Get("Language_CN"));
        yield return StartCoroutine(SingletonMono<ResourceManager>.Instance.Initialize());
        SingletonMono<UIManager>.Instance.ShowPanelSync(UIName.UITemplate);

        LoadingCtroller.ShowLoading(null, true);
        yield return StartCoroutine(SingletonMono<VersionMgr>.Instance.CheckVersion());
        // Polls isDownloadSuccess each frame after CheckVersion; the loading panel stays up until
        // it is true.
        while (!SingletonMono<VersionMgr>.Instance.isDownloadSuccess)
            yield return null;
        LoadingCtroller.EndLoading();

        // Static data is read only after the version check, and config-based panel registration
        // follows it.
        InitExcelData();
        Singleton<PanelManager>.Instance.RegisteFromConfig();

        MsgRegister.RegisterGameMsg();
        MouseClickEffect.GetInstance();

        // Ends the boot sequence; if no scene change is needed, this returns to ChangeState here
        // and runs StartLogin.
        GameManager.Instance.ChangeState(GameState.Login);
    }

    private void InitExcelData()
    {
        GameObject obj = SingletonMono<ResourceManager>.Instance.LoadSync("StaticDataCenter","StaticDataCenter") as GameObject;
        obj.gameObject.transform.SetParent(GameManager.Instance.transform);
        StaticDataCenter.InitDataMap();
    }
    /// <summary>
    /// 打开登陆界面
    /// </summary>
    private void StartLogin()
    {
        // Clears player, chapter and story data first, so a re-login starts empty.
        GameManager.Instance.LoginOut();
        SingletonMono<UIManager>.Instance.ShowPanel("UILogin");
    }

}
