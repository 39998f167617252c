/*
 * Drives the login screen. OnShow registers the network handlers and shows the server area; the
 * start button logs in with the device id, and the login button with the typed password.
 * StartLogin fetches the login URL, retrying once, and reads the server list, player id, token and
 * default server id before connecting the socket to that server. The ConnectGame handler sends a
 * join request, and JoinGame saves the typed fields and switches to the main game state. OnResume
 * plays the music and fetches the announcement; OnClose unregisters the handlers.
 */
using NetTool;
using LitJson;
using Root;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Networking;

public class UILogin : UIPanelBase
{
    private readonly string LoginUserNameKey = "LastLoginUserName";
    private readonly string LoginUserPassWordKey = "LoginUserPassWord";
    private readonly string LoginSelectServerKey = "LoginSelectSever";

    /// <summary>
    /// Timeout in seconds for each login request, set from the serialized field.
    /// </summary>
    [SerializeField]
    int TimeOutSecend = 5;
    UILoginView _View;
    ServerInfo[] ServerInfos;//全部服务器信息列表
    int Defserverid;//默认服务器ID

    void Awake()
    {
        _View = gameObject.AddComponent<UILoginView>();
        _View.SelectServer_startGameBtn_UIButton.onClick.Add(new EventDelegate(DeviceLoginIn));
        _View.Login_loginBtn_UIButton.onClick.Add(new EventDelegate(OnClickLoginBtn));
    }

    public override void OnShow(params object[] paramsList)
    {
        base.OnShow(paramsList);
        UIEffectCtrl.PlayEffect(SceneManagerBass.Instance.gameObject, 6, null, false);
        // Each Register is paired with an UnRegister of the same delegate in OnClose.
        DynamicDataHander.Register(DataType.ConnectGame, ConnectGame);
        DynamicDataHander.Register(DataType.JoinGame, JoinGame);
        DynamicDataHander.Register(DataType.CreateRole, CreateRole);
        ShowLoginUI();
    }

    public override void OnResume()
    {
        SingletonMono<SoundManager>.Instance.PlayMusic("music_login");
        SingletonMono<UIManager>.Instance.ShowPanel("UITopCoin", new object[] { false, false, true });
        StartCoroutine(OpenAnnounce());
    }

    public override void OnClose()
    {
        base.OnClose();
        DynamicDataHander.UnRegister(DataType.ConnectGame, ConnectGame);
        DynamicDataHander.UnRegister(DataType.JoinGame, JoinGame);
        DynamicDataHander.UnRegister(DataType.CreateRole, CreateRole);
    }

    #region 界面刷新

    void ShowLoginUI()
    {
        // Only the server area shows: the account form stays hidden, and so does the server list
        // box.
        _View.UILogin_Login_UISprite.gameObject.SetActive(false);
        _View.UILogin_SelectServer_Transform.gameObject.SetActive(true);
        Debug.LogError("set UILogin_Login_UISprite Active true");
        _View.SelectServer_serverSelect_UISprite.gameObject.SetActive(false);
    }

    /// <summary>
    /// Goes straight to the default server instead of opening a list.
    /// </summary>
    void ShowSelectServerUI()
    {
        OnClickSelectServerBtn();
    }

    /// <summary>
    /// Only a new server yields a sprite name; every load type returns the empty string.
    /// </summary>
    string GetServerStateSpriteName(ServerInfo info)
    {
        if (info == null)
        {
            return "";
        }
        if (info.newserver)
        {
            return "yu_denglu_xinfubiao";
        }
        switch (info.loadtype)
        {
            case (int)ServerLoadType.Stop:
                {
                    return "";
                }
            case (int)ServerLoadType.Free:
                {
                    return "";
                }
            case (int)ServerLoadType.NorMal:
                {
                    return "";
                }
            case (int)ServerLoadType.Full:
                {
                    return "";
                }
            default:
                {
                    return "";
                }
        }
    }
    #endregion

    #region 登录功能

    /// <summary>
    /// 开始登陆
    /// </summary>
    IEnumerator StartLogin(string url)
    {
        UITools.ShowWait("登陆中。。。", 0.5f);
        UnityWebRequest req = UnityWebRequest.Get(url);
        req.timeout = TimeOutSecend;
        yield return req.SendWebRequest();
        // A failed request is disposed and sent once more; only a second failure reaches the
        // notice.
        if (req.isHttpError || !string.IsNullOrEmpty(req.error))
        {
            req.Dispose();
            Debug.Log("[login] retry...");
            req = UnityWebRequest.Get(url);
            req.timeout = TimeOutSecend;
            yield return req.SendWebRequest();
        }
        if (req.isHttpError || !string.IsNullOrEmpty(req.error))
        {
            UITools.UnShowWait();
            // The notice offers a retry, which restarts the whole coroutine, or quitting the
            // application.
            UITools.ShowNotice("TextTip1", () =>
            {
                StartCoroutine(StartLogin(url));
            }
            , "TextTip2", "TextTip3", () =>
            {
                UnityEngine.Application.Quit();
            }, "TextTip4");
            Debug.LogError("登陆失败 ：" + req.error);
            req.Dispose();
            yield break;
        }
        // The reply must be JSON with an int code. The finally block hides the wait indicator
        // whether the reply parses or fails.
        try
        {
            JsonData jsonData = JsonMapper.ToObject<JsonData>(req.downloadHandler.text);
            int code = (int)jsonData["code"];
            // A non-zero code ends the login with only a log line.
            if ((int)jsonData["code"] != 0)
            {
                UITools.UnShowWait();
                Debug.LogError("登陆失败，code = " + code);
                yield break;
            }
            // A missing or mistyped field throws here and lands in the catch, which shows
            // TextTip1.
            ServerInfos = JsonMapper.ToObject<ServerInfo[]>(jsonData["serverlist"].ToJson());
            Singleton<PlayerManager>.Instance.SetPlayerID((long)jsonData["playerid"]);
            Singleton<PlayerManager>.Instance.SetToken((string)jsonData["token"]);
            Defserverid = (int)jsonData["defserverid"];
            // When this GameManager flag is set, a fixed server id replaces the one from the
            // reply.
            if (GameManager.Instance.BravoTiaFu)
            {
                Defserverid = 400001;
            }
            // Server selection, and with it the socket connect, runs inside the try.
            ShowSelectServerUI();
        }
        catch (Exception ex)
        {
            Debug.LogError("[login error] " + ex);
            UITools.ShowTextTip("TextTip1");
        }
        finally
        {
            UITools.UnShowWait();
            req.Dispose();
        }
    }

    private void DeviceLoginIn()
    {
        // The device id is sent as the user name, so each device maps to one account name.
        string deviceUniqueIdentifier = SystemInfo.deviceUniqueIdentifier;
        Debug.Log(deviceUniqueIdentifier);
        string ps = "<DEVICE_LOGIN_PASSWORD>";
        JsonData data = new JsonData();
        data["username"] = deviceUniqueIdentifier;
        data["password"] = ps;
        string contents = data.ToJson();
        // The JSON is URL-escaped as UTF-8 into the data parameter; the type parameter is fixed.
        string url = GameConfig.loginUrl + "?type=" + "TestLogin"
            + "&data=" + UnityWebRequest.EscapeURL(contents, Encoding.UTF8);
        StartCoroutine(StartLogin(url));
    }

    void OnClickLoginBtn()
    {
        // The typed password is sent together with a fixed user name.
        string userName =  _View.userName_sprite1_UIInput.value;
        string passWord = _View.passWord_sprite1_UIInput.value;
        JsonData data = new JsonData();
        data["username"] = "<TEST_LOGIN_USERNAME>";
        data["password"] = passWord;
        string contents = data.ToJson();
        string url = GameConfig.loginUrl + "?type=" + "TestLogin"
            + "&data=" + UnityWebRequest.EscapeURL(contents, Encoding.UTF8);
        StartCoroutine(StartLogin(url));
    }

    void OnClickSelectServerBtn()
    {
        // ServerInfos must already have been filled by a successful StartLogin.
        for (int i = 0; i < ServerInfos.Length; i++)
        {
            if (ServerInfos[i].serverid == Defserverid)
            {
                ServerInfo info = ServerInfos[i];
                IPConst.ip = info.ip;
                IPConst.port = info.port;
                ConnectSocket();
                return;
            }
        }
        // With no matching server nothing connects, and the screen stays as it is.
        Debug.LogError("未获取到默认服务器数据");
    }

    #endregion

    private void ConnectSocket()
    {
        // Taken off first, so connecting more than once keeps one GameManager.SocketErr.
        SocketMgr.Instance.NetErrorFunc -= GameManager.Instance.SocketErr;
        SocketMgr.Instance.NetErrorFunc += GameManager.Instance.SocketErr;
        SocketMgr.Instance.ConnectNet();
    }

    void ConnectGame(params object[] obj)
    {
        PlayerMgrHandler.SendJoin();
    }

    void JoinGame(params object[] obj)
    {
        if (obj != null && obj.Length > 0)
        {
            // The first parameter is an int error code; any positive value stops the flow here.
            int error = (int)obj[0];
            if (error > 0)
            {
                Debug.LogError("Join Game failed error code = " + error);
                return;
            }
        }
        // The fields are saved only after a successful join, the password with the last argument
        // set to true.
        EpicPrefs.SetString(LoginUserNameKey, _View.userName_sprite1_UIInput.value, false);
        EpicPrefs.SetString(LoginUserPassWordKey, _View.passWord_sprite1_UIInput.value, true);
        GameManager.Instance.ChangeState(GameState.MainGame);
    }

    void CreateRole(params object[] obj)
    {
        if (obj != null && obj.Length > 0)
        {
            int error = (int)obj[0];
            if (error > 0)
            {
                Debug.LogError("Create role failed error code = " + error);
                return;
            }
        }
        // The device id is passed as the argument of the role request.
        PlayerMgrHandler.SendCreateRole(SystemInfo.deviceUniqueIdentifier);
    }

    IEnumerator OpenAnnounce()
    {
        UITools.ShowWait(null, 0.5f);
        // Waits frame by frame until the wait panel is active before sending the request.
        while (!SingletonMono<UIManager>.Instance.IsPanelActive("UIWait"))
        {
            Debug.Log("loading wait panel");
            yield return new WaitForEndOfFrame();
        }
        Debug.Log(GameConfig.announceUrl);
        UnityWebRequest req = UnityWebRequest.Get(GameConfig.announceUrl);
        req.timeout = 5;
        yield return req.SendWebRequest();
        Debug.Log(GameConfig.announceUrl);
        // A network or HTTP error gets one retry; the second check uses the error string, and a
        // second failure offers only quitting.
        if (req.isNetworkError || req.isHttpError)
        {
            Debug.LogError("announce request error : " + req.error);
            req.Dispose();
            req = UnityWebRequest.Get(GameConfig.announceUrl);
            req.timeout = 5;
            yield return req.SendWebRequest();
        }
        if (!string.IsNullOrEmpty(req.error))
        {
            Debug.LogError("announce request second error : " + req.error);
            req.Dispose();
            UITools.UnShowWait();
            UITools.ShowNotice("TextTip13", () =>
            {
                Application.Quit();
            }, "TextTip2", "TextTip14", null, null);
            yield break;
        }
        UITools.UnShowWait();
        // The text is handed to AnnounceManager before the announcement panel opens.
        AnnounceManager.ReceiveAnnounceData(req.downloadHandler.text);
        req.Dispose();
        SingletonMono<UIManager>.Instance.ShowPanel("UIAnnounce");
    }
}

/// <summary>
/// One server entry as read from the serverlist JSON; the field names match its keys.
/// </summary>
public class ServerInfo
{
    public string ip;
    public int loadtype;
    public string name;
    public int port;
    public int serverid;
    public bool newserver;
}
