/*
 * Boots the app and routes every game state change. Awake fixes screen, frame rate and logging
 * settings and widens the UI on wide screens, and Start enters the first state. ChangeState is the
 * single entry point for state changes. It either releases the current scene and loads another
 * through LoadingCtroller, or passes the state to the loaded scene object held in curScene.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {
    public static GameManager Instance;
    /// <summary>
    /// Each scene's LoadScene sets this, and ChangeState clears it before a scene load.
    /// </summary>
    public static SceneManagerBass curScene;

    [HeaderAttribute("王明测试服")]
    public bool BravoTiaFu;

    [HeaderAttribute("使用外网服")]
    public bool outLine;

    [HeaderAttribute("使用本机服")]
    public bool localHost;

    public GameState curState;

    void Awake()
    {
        Instance = this;
        QualitySettings.pixelLightCount = 0;

        Screen.orientation = ScreenOrientation.AutoRotation;

        Screen.autorotateToLandscapeRight = true;
        Screen.autorotateToLandscapeLeft = true;
        Screen.autorotateToPortrait = false;
        Screen.autorotateToPortraitUpsideDown = false;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        SetNguiScale();

        Application.targetFrameRate = 30;
        EpicPrefs.setBatchMode(false);
        DontDestroyOnLoad(gameObject);
        // Turns off all Debug logging, so the Debug.Log calls across the game print nothing at
        // runtime.
        Debug.unityLogger.logEnabled = false;
    }

    void Start () {
        // Does nothing if the serialized curState already equals GameStart.
        ChangeState(GameState.GameStart);
    }

    /// <summary>
    /// 状态切换
    /// </summary>
    /// <param name="newState"></param>
    /// <param name="Param"></param>
    public void ChangeState(GameState newState ,params object[] param)
    {
        if(curState != newState)
        {
            // 如果梯度过大则先切换场景
            if (NeedChangeScene(newState))
            {
                if (curScene != null)
                {
                    // The old scene is released before the new one loads, because each LoadScene
                    // overwrites curScene.
                    curScene.Release();
                    curScene = null;
                }
                LoadingCtroller.LoadScene(newState);
            }
            // 否则直接切换状态
            else
            {
                // This branch expects an earlier load to have set curScene.
                curScene.ChangeState(newState);
            }

            // Assigned only after the load or forward, so a scene's StartScene still reads the
            // previous state through curState.
            curState = newState;
        }
    }

    /// <summary>
    /// 是否需要切换场景
    /// </summary>
    /// <param name="newState"></param>
    /// <returns></returns>
    private bool NeedChangeScene(GameState newState)
    {
        // States whose integer values differ by more than 100 need a scene load. For example, 101
        // to 250 (difference 149) reloads, while 101 to 150 (difference 49) stays in the current
        // scene.
        return Mathf.Abs((int)newState - (int)curState) > 100;
    }

    /// <summary>
    /// 打开经理填的问卷调查
    /// </summary>
    public void OpenUrl()
    {
        WebViewManager.OpenUrl("https://wj.qq.com/s2/5184343/7eea");
    }

    public void ReLogin()
    {
        ChangeState(GameState.Login);
    }

    public void LoginOut()
    {
        Singleton<PlayerManager>.Instance.Clear();
        Singleton<ChapterManager>.Instance.Clear();
        Singleton<StoryManager>.Instance.Clear();
    }

    /// <summary>
    /// 处理Socket回调错误事件
    /// </summary>
    public void SocketErr(NetError error)
    {
        Debug.Log("网络连接错误：" + error.ToString());
    }

    private void SetNguiScale()
    {
        // Only screens wider than 16:9 change. For 2340x1080 the ratio is about 2.17, so
        // manualWidth = 1080 * 2340 / 1080 = 2340.
        if ((Screen.width * 1f) / Screen.height > (16f / 9f))
            UIRoot.list[0].manualWidth = (int)(1080f *Screen.width/Screen.height);
    }
}
