/*
 * Exercises the main city and the client's shared services against the running host. Covered are
 * the stamina meal activity and its claim windows, Escape handling, notices, the wait overlay and
 * tips, the top bar's refill timer and announcements, panel loading, language, HTTP and UDP
 * transports, atlases, resource loading, shakes, time formatting and sound. Most tests begin at
 * World.ToMainCity and move the engine on with EngineHost.Frame, Run or RunUntil. Replies are
 * handed straight to handlers through World.Reply, while Replied listens on Msghandler to learn
 * whether a request id got any answer. Globals that tests change, such as IPConst, TZ, a refill
 * constant and a panel's script type, are set back after use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Google.Protobuf;
using NetTool;
using PBMessage;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

public class MainCityTests
{
    static UIManager UI => SingletonMono<UIManager>.Instance;
    static string Text(GameObject go, string path) => ClientTools.GetChildComponent<UILabel>(go, path).text;

    /// <summary>The power button opens the activity, whose tab asks the server (22/23) for the meal list.</summary>
    static UIPlayerPowerActiItem[] OpenMeals()
    {
        World.ToMainCity();
        UICamera.Click(World.Find("UIMainCity/right/playerPowerBtn"));
        EngineHost.RunUntil(() => World.Shown(UIName.UIPlayerPowerActivity), 10);
        return World.Find("UIPlayerPowerActivity/grid").GetComponentsInChildren<UIPlayerPowerActiItem>();
    }

    /// <summary>Puts the client's server clock at half past the hour and shows the meals none claimed, as reply 23 does.</summary>
    static void At(int hour, bool refresh = true)
    {
        // serverTimeSpan works as an offset added to local now, so today + hour:30 − now makes the
        // client's server clock read hour:30. For example, At(12) puts it at 12:30, inside the
        // 12:00–14:00 lunch window.
        Singleton<PlayerManager>.Instance.serverTimeSpan = DateTime.Today.AddHours(hour).AddMinutes(30) - DateTime.Now;
        // Todayrecv 0 marks no meal as claimed. With refresh false only the clock moves, and the
        // list is not redrawn.
        if (refresh) PlayerMgrHandler.OnGetPlayerPowerActivityInfo(World.Reply(new NetGCOpenPowerPanel { Todayrecv = 0 }));
    }

    static bool Replied(short id, Action act)
    {
        bool got = false;
        MsgCallback listener = m => got = true;
        Msghandler.RegisterListener(id, listener);
        act();
        // Gives up after 3 s, so a request that got no reply with this id yields false. The
        // listener is removed in either case.
        EngineHost.RunUntil(() => got, 3);
        Msghandler.RemoveListener(id, listener);
        return got;
    }

    [Fact]
    public void ClaimInsideAWindowRaisesStaminaAndMarksItTaken()
    {
        UIPlayerPowerActiItem[] meals = OpenMeals();
        // The three windows are lunch, dinner and the late-night meal, in that order, and the
        // first one runs from noon to two.
        Assert.Equal(new[] { "午餐", "晚餐", "夜宵" }, meals.Select(m => Text(m.gameObject, "title")));
        Assert.Equal("12:00-14:00", Text(meals[0].gameObject, "time"));
        At(12);
        GameObject lunch = meals[0].gameObject, button = ClientTools.GetChild(lunch, "getBtn");
        // At 12:30 lunch offers its claim label, and the button's collider is on so it can be
        // clicked.
        Assert.Equal("领取", Text(button, "label"));
        Assert.True(button.GetComponent<BoxCollider>().enabled);
        EngineHost.Run(0.1f);
        // The glow effect spawned on the lunch item takes the item's UI layer, so it draws with
        // the panel.
        Assert.Equal(LayerMask.NameToLayer("UI"), lunch.transform.Find("eff_ui_glow(Clone)").gameObject.layer);

        // The server judges the hour on its own clock; whatever it answers, the claim went out.
        Assert.True(Replied(13, () => { At(12, false); UICamera.Click(button); }));
        int power = Singleton<PlayerManager>.Instance.GetPlayerPower();
        // Hands in the claim reply by hand, with 20 more stamina than now and one meal taken
        // today. This way the top bar and the lunch item update whatever the real server answered.
        PlayerMgrHandler.OnGetActivityPlayerPower(World.Reply(new NetGCRecvPower { Result = new TFResult { Result = true }, Curpower = power + 20, Todayrecv = 1 }));
        Assert.Equal((power + 20).ToString(), Text(World.Find("UITopCoin"), "grid/vitality/num"));
        Assert.False(button.activeSelf);
        Assert.True(ClientTools.GetChild(lunch, "haveGet").activeSelf);
        PlayerMgrHandler.SendFlushPlayerPower();
        UI.ClosePanel(UIName.UIActivity);
    }

    [Fact]
    public void OutsideAWindowTheButtonIsOff()
    {
        UIPlayerPowerActiItem[] meals = OpenMeals();
        // 10:30 falls before the lunch window opens, so every button shows the not-yet label with
        // its collider off.
        At(10);
        foreach (var meal in meals)
        {
            GameObject button = ClientTools.GetChild(meal.gameObject, "getBtn");
            Assert.Equal("未到时间", Text(button, "label"));
            Assert.False(button.GetComponent<BoxCollider>().enabled);
        }
        // With the collider off the click sends no claim, so no reply 13 arrives within the 3 s.
        Assert.False(Replied(13, () => { At(10, false); UICamera.Click(ClientTools.GetChild(meals[0].gameObject, "getBtn")); }));
        UI.ClosePanel(UIName.UIActivity);
    }

    [Fact]
    public void EscapeClosesTheTopPanelThenOffersTheExitNotice()
    {
        World.ToMainCity();
        // Other tests may leave a level, the chapter map or a late login announcement over the main city.
        foreach (string panel in new[] { UIName.UIStory, UIName.UIMiniStory, UIName.UISupperzzle, UIName.UIChapter, UIName.UIAnnounce })
            UI.ClosePanel(panel);
        OpenMeals();
        EngineHost.PressKey(KeyCode.Escape);
        // One 1/30 s frame takes in the key press. Both the activity and the power panel inside it
        // close, while the main city and its top bar stay.
        EngineHost.Frame(1 / 30f);
        Assert.False(World.Shown(UIName.UIActivity) || World.Shown(UIName.UIPlayerPowerActivity));
        Assert.True(World.Shown(UIName.UIMainCity) && World.Shown(UIName.UITopCoin));

        // The main city (under the attached top bar) does not close: Escape asks before quitting.
        EngineHost.PressKey(KeyCode.Escape);
        EngineHost.Frame(1 / 30f);
        Assert.True(World.Shown(UIName.UINotice));
        // The notice's label asks whether to quit the game.
        Assert.Equal("确定要退出游戏吗？", Text(World.Find("UINotice"), "tiplbl"));
        EngineHost.PressKey(KeyCode.Escape);
        // A further Escape dismisses the notice and keeps the game running, so no quit is
        // requested.
        EngineHost.Frame(1 / 30f);
        Assert.False(World.Shown(UIName.UINotice));
        Assert.True(World.Shown(UIName.UIMainCity));
        Assert.False(EngineHost.QuitRequested);
    }

    [Fact]
    public void TheNoticesButtonsCloseItAndCallTheirAction()
    {
        World.ToMainCity();
        string called = null;
        // The arguments are localisation keys and two actions. Each button resolves its label from
        // its key, runs its own action and then closes the notice.
        UITools.ShowNotice("UILabel7", () => called = "sure", "UILabel40", "UILabel8", () => called = "cancel", "UILabel9");
        Assert.Equal("退出", Text(World.Find("UINotice"), "sure/lbl"));
        Assert.Equal("取消", Text(World.Find("UINotice"), "cancel/lbl"));
        UICamera.Click(World.Find("UINotice/sure"));
        Assert.Equal("sure", called);
        Assert.False(World.Shown(UIName.UINotice));

        // The same notice, shown again, checks the cancel path on its own.
        UITools.ShowNotice("UILabel7", () => called = "sure", "UILabel40", "UILabel8", () => called = "cancel", "UILabel9");
        UICamera.Click(World.Find("UINotice/cancel"));
        Assert.Equal("cancel", called);
        Assert.False(World.Shown(UIName.UINotice));
    }

    [Fact]
    public void TheWaitOverlayShowsItsSpinnerAfterTheDelay()
    {
        World.ToMainCity();
        // TextTip11 resolves to the reconnecting text. The spinner starts hidden and appears
        // within a second, its petals' alpha changing as they animate.
        UITools.ShowWait("TextTip11");
        GameObject loading = ClientTools.GetChild(World.Find("UIWait"), "loading");
        Assert.Equal("正在重新连接……", Text(loading, "label"));
        Assert.False(loading.activeSelf);
        UISprite petal = loading.transform.Find("petals/petal1").GetComponent<UISprite>();
        float alpha = petal.color.a;
        EngineHost.Run(1);
        Assert.True(loading.activeSelf);
        Assert.NotEqual(alpha, petal.color.a);
        UITools.UnShowWait();
        Assert.False(World.Shown(UIName.UIWait));
    }

    [Fact]
    public void ATextTipShowsThenHides()
    {
        World.ToMainCity();
        UITools.ShowTextTip("TextTip12");
        // Exactly one tip in the pool may carry TextTip12's text, the lost-connection message.
        TextTipItem tip = World.Find("UITemplate/UITip").GetComponentsInChildren<TextTipItem>().Single(t => t.label.text == "与服务器的连接已断开");
        Assert.True(UITools.IsActive(World.Find("UITemplate").transform));
        // Two seconds are long enough for the tip to hide itself again.
        EngineHost.Run(2);
        Assert.False(tip.gameObject.activeSelf);
    }

    [Fact]
    public void TheTopBarShowsStaminaRefillTimesAndReopensTheAnnouncement()
    {
        World.ToMainCity();
        EngineHost.RunUntil(() => World.Shown(UIName.UITopCoin), 5);
        GameObject vitality = World.Find("UITopCoin/grid/vitality");
        Assert.Equal(Singleton<PlayerManager>.Instance.GetPlayerPower().ToString(), Text(vitality, "num"));
        // As the server's answer to a refill request: 90 of 100, the next point in two minutes.
        PlayerMgrHandler.OnGetFulshPlayerPowerResult(World.Reply(new NetGCFlushPower { Result = new TFResult { Result = true }, Power = 90, Time = 120000 }));
        Assert.Equal("90", Text(vitality, "num"));
        UICamera.Click(vitality);
        Assert.Equal("每5分钟恢复1点体力", Text(vitality, "vitalityTimer/time/tips"));
        // Full refill is 2 + 9 × 5 = 47 minutes away. Both timers allow one second's tick, to 1:59
        // and 46:59.
        Assert.Matches(@"^下一点恢复：  \[99FF99\]00:0(2:00|1:59)$", Text(vitality, "vitalityTimer/time/nextTime"));
        Assert.Matches(@"^全部恢复：  \[99FF99\]00:4(7:00|6:59)$", Text(vitality, "vitalityTimer/time/totalTime"));
        // At 20 a refill, the 10 missing come back with the next one.
        VOConstant perRefill = VOConstantDataCenter.GetTemplateVO(6, true);
        int rise = perRefill.ConstantValueInt;
        perRefill.ConstantValueInt = 20;
        // Only 0.3 s runs with the raised value, enough for the timer text to be recomputed before
        // it is restored.
        EngineHost.Run(0.3f);
        perRefill.ConstantValueInt = rise;
        Assert.Matches(@"^全部恢复：  \[99FF99\]00:0(2:00|1:59)$", Text(vitality, "vitalityTimer/time/totalTime"));
        UICamera.Click(vitality);
        // A second click on the vitality icon hides the timer popup again.
        Assert.False(ClientTools.GetChild(vitality, "vitalityTimer").activeSelf);
        PlayerMgrHandler.SendFlushPlayerPower();

        // As the login screen fetches them (World presses start before they arrive).
        AnnounceManager.ReceiveAnnounceData(new WebClient().DownloadString(GameConfig.announceUrl));
        UICamera.Click(World.Find("UITopCoin/grid/announce/icon"));
        Assert.True(EngineHost.RunUntil(() => World.Shown(UIName.UIAnnounce), 5));
        // The served announcement's text is the test server's welcome line.
        Assert.Equal("欢迎来到测试服。", Text(World.Find("UIAnnounce/content"), "UIAnnounceTextItem/content/contentLabel"));
        UICamera.Click(World.Find("UIAnnounce/top/closeBtn"));
        Assert.False(World.Shown(UIName.UIAnnounce));

        // A notice after an image notice starts below the image's title band and art.
        AnnounceManager.ReceiveAnnounceData("{\"announces\":[{\"language\":\"chinesesimplified\",\"announceTabs\":[{\"tab\":\"活动\",\"announceNotices\":["
            + "{\"title\":\"图\",\"content\":\"tex_an_1\",\"type\":2},{\"title\":\"字\",\"content\":\"说明\",\"type\":1}]}]}]}");
        UICamera.Click(World.Find("UITopCoin/grid/announce/icon"));
        Assert.True(EngineHost.RunUntil(() => World.Shown(UIName.UIAnnounce), 5));
        GameObject content = World.Find("UIAnnounce/content");
        UIWidget image = content.GetComponentsInChildren<UIAnnounceImageItem>().Single().GetComponent<UIWidget>();
        Transform text = content.GetComponentsInChildren<UIAnnounceTextItem>().Single().transform;
        // The text notice sits 30 below the image's lower edge. For example, an image at y −100
        // and 200 high puts the text at −330.
        Assert.Equal(image.transform.localPosition.y - image.height - 30, text.localPosition.y);
        UICamera.Click(World.Find("UIAnnounce/top/closeBtn"));
        // Loads the served announcements again so later tests see the usual content.
        AnnounceManager.ReceiveAnnounceData(new WebClient().DownloadString(GameConfig.announceUrl));
    }

    [Fact]
    public void TheQuestionnaireOpensItsPageInTheWebView()
    {
        World.ToMainCity();
        UICamera.Click(World.Find("UIMainCity/topLeft/wenjuan"));
        // The click creates a UniWebView clone, shown on the questionnaire page, with its cache
        // still intact.
        UniWebView view = GameObject.Find("UniWebView(Clone)").GetComponent<UniWebView>();
        Assert.True(view.shown);
        Assert.Equal("https://wj.qq.com/s2/5184343/7eea", view.url);
        Assert.False(view.cacheCleaned);
        // Clicking the same button again cleans the web view's cache.
        UICamera.Click(World.Find("UIMainCity/topLeft/wenjuan"));
        Assert.True(view.cacheCleaned);
        Object.Destroy(view.gameObject);
    }

    [Fact]
    public void TheClickEffectWaitsOnTheForeLayer()
    {
        World.ToMainCity();
        Transform effect = MouseClickEffect.Instance.transform.Find("eff_ui_click(Clone)");
        // The click effect is created ahead of time, hidden, on the FORE layer.
        Assert.Equal(LayerMask.NameToLayer("FORE"), effect.gameObject.layer);
        Assert.False(effect.gameObject.activeSelf);
        // The login screen's effect (row 6) plays in the scene.
        Transform login = SceneManagerBass.Instance.transform.Find("eff_login(Clone)");
        Assert.Equal(LayerMask.NameToLayer("SCENE"), login.gameObject.layer);
    }

    [Fact]
    public void TheServerListShowsItsRowsAndHandsTheClickedOne()
    {
        World.ToMainCity();
        var servers = new[] { new ServerInfo { name = "一服", serverid = 1 }, new ServerInfo { name = "二服", serverid = 2 } };
        ServerInfo chosen = null;
        // The panel's arguments are the server array and a SelectServerDelegate that receives the
        // ServerInfo of the clicked row.
        UI.ShowPanel("UISelectServer", new object[] { servers, (SelectServerDelegate)(s => chosen = s) });
        Assert.True(EngineHost.RunUntil(() => World.Shown("UISelectServer"), 5));
        UISelectServerItem[] rows = World.Find("UISelectServer/ScrollView/Grid").GetComponentsInChildren<UISelectServerItem>();
        Assert.Equal(2, rows.Length);
        UICamera.Click(rows[1].gameObject);
        Assert.Same(servers[1], chosen);

        // Showing the panel again with one server rebuilds the grid down to a single row.
        UI.ShowPanel("UISelectServer", new object[] { servers.Take(1).ToArray(), (SelectServerDelegate)(s => chosen = s) });
        Assert.Single(World.Find("UISelectServer/ScrollView/Grid").GetComponentsInChildren<UISelectServerItem>());

        // Unloaded, then opened synchronously: the same rows.
        UI.RemovePanel("UISelectServer");
        EngineHost.Frame(1 / 30f);
        // The synchronous show needs no frames before the rows can be counted.
        UI.ShowPanelSync("UISelectServer", new object[] { servers, (SelectServerDelegate)(s => chosen = s) });
        Assert.Equal(2, World.Find("UISelectServer/ScrollView/Grid").GetComponentsInChildren<UISelectServerItem>().Length);
        UI.ClosePanel("UISelectServer");
    }

    [Fact]
    public void APanelWithoutItsScriptOpensNothingAndLoadsAgainLater()
    {
        World.ToMainCity();
        UI.RemovePanel("UISelectServer");
        PanelModule module = Singleton<PanelManager>.Instance.GetPanleModuleData("UISelectServer");
        Type script = module._Component;
        // With the panel's script type cleared, ShowPanel makes no window, even after half a
        // second. The finally block puts the type back so that the next ShowPanel loads the panel
        // normally.
        module._Component = null;
        try
        {
            UI.ShowPanel("UISelectServer");
            EngineHost.Run(0.5f);
            Assert.Null(UI.GetWindow("UISelectServer"));
        }
        finally
        {
            module._Component = script;
        }
        // An empty server list and a delegate that does nothing are enough for the panel to open.
        UI.ShowPanel("UISelectServer", new object[] { new ServerInfo[0], (SelectServerDelegate)(s => { }) });
        Assert.True(EngineHost.RunUntil(() => World.Shown("UISelectServer"), 5));
        UI.ClosePanel("UISelectServer");
    }

    [Fact]
    public void SetLanguageKeepsTheCurrentOneAndRefusesAnUnlistedOne()
    {
        World.ToMainCity();
        LocalLanguage language = SingletonMono<LocalLanguage>.Instance;
        // Setting the current language again returns true. English is not listed, so it returns
        // false and the current language stays, still resolving TextTip2.
        Assert.True(language.SetLanguage("chinesesimplified"));
        Assert.False(language.SetLanguage("english"));
        Assert.Equal("chinesesimplified", LocalLanguage.curLanguage);
        Assert.Equal("提示", LocalLanguage.Get("TextTip2"));
    }

    /// <summary>
    /// The HttpMgr on the same GameObject reaches this private method by its name and hands it the
    /// reply, which the test then reads from msg.
    /// </summary>
    class HttpReceiver : MonoBehaviour
    {
        public MsgRespond msg;
        void UseAnalyticalMsg(MsgRespond m) { msg = m; }
    }

    [Fact]
    public void HttpRequestPostsItsBodyAndHandsUpTheReply()
    {
        World.ToMainCity();
        // Binding port 0 lets the system pick a free port. The port is read and released so the
        // HttpListener can take it.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        var http = new HttpListener();
        http.Prefixes.Add("http://127.0.0.1:" + port + "/");
        http.Start();
        // Answers as a protobuf HTTP server does: the message id in CMD, the body echoed.
        var served = http.GetContextAsync().ContinueWith(t =>
        {
            HttpListenerContext ctx = t.Result;
            var body = new MemoryStream();
            ctx.Request.InputStream.CopyTo(body);
            ctx.Response.AddHeader("CMD", ctx.Request.Headers["cmd"]);
            ctx.Response.OutputStream.Write(body.ToArray(), 0, (int)body.Length);
            ctx.Response.Close();
            // The task's result is the request's user header, checked later against
            // HttpMgr.userId.
            return ctx.Request.Headers["user"];
        });
        var go = new GameObject("http");
        HttpReceiver receiver = go.AddComponent<HttpReceiver>();
        HttpMgr.httpURL = "http://127.0.0.1:" + port + "/";
        HttpMgr.userId = "7";
        // Message id 12 with a NetCGRecvPower body of Index 2. The echo sends the same bytes back,
        // so the reply parses to Index 2 under id 12.
        go.AddComponent<HttpMgr>().requestNew(12, new MemoryStream(new NetCGRecvPower { Index = 2 }.ToByteArray()));
        EngineHost.RunUntil(() => receiver.msg != null, 5);
        // Stopping the listener here means the second request finds no server.
        http.Stop();

        Assert.Equal("7", served.Result);
        Assert.Equal(12, receiver.msg.msgId);
        Assert.Equal(2, NetCGRecvPower.Parser.ParseFrom(receiver.msg.msgBody).Index);

        // With the server gone, the player is told.
        go.GetComponent<HttpMgr>().requestNew(12, new MemoryStream());
        Assert.True(EngineHost.RunUntil(() => World.Find("UITemplate/UITip").GetComponentsInChildren<TextTipItem>().Any(t => t.label.text == "连接失败! 请检查您的网络。"), 5));
        Object.Destroy(go);
    }

    [Fact]
    public void UdpSendsAFrameAndReadsTheAnswer()
    {
        World.ToMainCity();
        string ip = IPConst.ip;
        int port = IPConst.port;
        // The peer binds a free loopback port. A 5 s receive timeout keeps Receive from blocking
        // the test when no frame arrives.
        var peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        peer.Client.ReceiveTimeout = 5000;
        var udp = new GameObject("udp").AddComponent<SocketUDP>();
        try
        {
            IPConst.ip = "127.0.0.1";
            // IPConst is pointed at the peer so that Init and SendMessage reach it, and it is
            // restored in finally.
            IPConst.port = ((IPEndPoint)peer.Client.LocalEndPoint).Port;
            udp.showLog = true;
            udp.Init();
            udp.SendMessage(22, new NetCGOpenPowerPanel());
            IPEndPoint from = null;
            byte[] frame = peer.Receive(ref from);
            // The sent frame's first byte must be 43, and bytes 1 and 2 hold the message id 22,
            // high byte first.
            Assert.Equal(43, frame[0]);
            Assert.Equal(22, frame[1] << 8 | frame[2]);
            // The answer's framing: length of what follows the first four bytes, then the id.
            byte[] answer = { 0, 0, 0, 6, 0, 23, 0, 0, 8, 1 };
            // The answer is 10 bytes long. Bytes 0–3 give 6, the count of the bytes after them,
            // and bytes 4–5 give id 23. With showLog on, the client logs the total length 10.
            peer.Send(answer, answer.Length, from);
            Assert.True(EngineHost.RunUntil(() => { lock (EngineHost.Log) return EngineHost.Log.Contains("----收到消息 长度是--- 10"); }, 5));
        }
        finally
        {
            // Runs even when an assert fails, so the socket stops and IPConst is restored for
            // later tests.
            udp.SocketQuit();
            IPConst.ip = ip;
            IPConst.port = port;
            peer.Close();
            Object.Destroy(udp.gameObject);
        }
    }

    [Fact]
    public void AtlasSpritesAttachThroughTheirConfiguredAtlas()
    {
        World.ToMainCity();
        var config = new MemoryStream();
        var writer = new BinaryWriter(config);
        // The config as written here is an int count, then for each sprite its name and its atlas
        // name, as BinaryWriter strings.
        writer.Write(2);
        foreach (string sprite in new[] { "ui_common_lingquniu-0", "ui_common_lingquniu-1" })
        {
            writer.Write(sprite);
            writer.Write("atlas_chinesesimplified");
        }
        AtlasConfigManager.GetInstance().Load(config.ToArray());
        UISprite target = new GameObject("sprite").AddComponent<UISprite>();
        NGUIAtlasManager atlases = SingletonMono<NGUIAtlasManager>.Instance;

        atlases.Attach(target, "ui_common_lingquniu-0");
        Assert.Equal("atlas_chinesesimplified", target.atlas.name);
        Assert.Equal("ui_common_lingquniu-0", target.spriteName);
        UIAtlas atlas = target.atlas;
        atlases.Attach(target, "ui_common_lingquniu-1");
        // A second sprite from the same atlas keeps the very same UIAtlas object. Only the sprite
        // name changes.
        Assert.Same(atlas, target.atlas);
        Assert.Equal("ui_common_lingquniu-1", target.spriteName);
        atlases.Attach(target, "unknown");
        // An unknown sprite name leaves the sprite as it was.
        Assert.Equal("ui_common_lingquniu-1", target.spriteName);
        Object.Destroy(target.gameObject);
    }

    [Fact]
    public void HeroParticleMovieAndLevelLoad()
    {
        World.ToMainCity();
        ResourceManager resources = SingletonMono<ResourceManager>.Instance;
        GameObject hero = null, particle = null;
        resources.LoadHero("hero_1", new List<string> { "idle" }, o => hero = o);
        // hero and particle are used right after their calls, so these loads call back before
        // returning. The movie and the level wait on frames.
        var controller = (AnimatorOverrideController)hero.GetComponent<Animator>().runtimeAnimatorController;
        Assert.Equal("soldierac", controller.runtimeAnimatorController.name);
        Assert.Equal("idle", controller["idle"].name);
        Assert.Equal(new Vector3(5000, 0, 0), hero.transform.localPosition);

        resources.LoadParticle("eff_ui_glow", o => particle = o);
        Assert.True(particle.activeSelf);

        object movie = null;
        resources.LoadMovie("movie_1", o => movie = o);
        bool level = false;
        // The stub's LoadSceneAsync only logs, so the scene load is checked through its log line,
        // which shows Single mode.
        resources.LoadLevelEx("scene/scene_1", "scene_1", () => level = true);
        EngineHost.RunUntil(() => movie != null && level, 5);
        Assert.Equal("movie_1", ((Object)movie).name);
        Assert.Contains("LoadSceneAsync scene_1 (Single)", EngineHost.Log);
        Object.Destroy(hero);
        Object.Destroy(particle);
        // Removes the SceneWatcher object, if any, left behind by the level load.
        Object.Destroy(GameObject.Find("SceneWatcher"));
    }

    [Fact]
    public void ShakesMoveTheirTargetAndPutItBack()
    {
        World.ToMainCity();
        Transform root = new GameObject("shaken").transform;
        root.position = new Vector3(1, 2, 3);
        // Row 1: range 0.2 at 10 Hz on x and y for 0.5 s.
        SingletonMono<ShakeCtrl>.Instance.ShakeItem(root, 1);
        EngineHost.Frame(0.05f);
        // After one 0.05 s frame, both x and y are offset by the full range of 0.2.
        Assert.Equal(new Vector3(1.2f, 2.2f, 3), root.position);
        EngineHost.Run(0.6f);
        // Once the 0.5 s duration has run out, the target is back at (1, 2, 3).
        Assert.Equal(new Vector3(1, 2, 3), root.position);

        CameraShake camera = new GameObject("camera").AddComponent<CameraShake>();
        camera.duration = 0.3f;
        camera.range = 0.2f;
        camera.frequencyX = 10;
        camera.direction = Vector3.right;
        camera.Shake();
        EngineHost.Frame(0.05f);
        // Set by hand with direction right, the camera shakes only on x, 0.2 after the first
        // frame.
        Assert.Equal(new Vector3(0.2f, 0, 0), camera.transform.position);
        EngineHost.Run(0.4f);
        Assert.Equal(Vector3.zero, camera.transform.position);
        Object.Destroy(root.gameObject);
        Object.Destroy(camera.gameObject);
    }

    [Fact]
    public void TimeToolsFormatSpansAndRoughAges()
    {
        World.ToMainCity();
        // 3725 s is 1 h 2 min 5 s. Hours are not wrapped at 24, so 90000 s shows as 25 h.
        Assert.Equal("01:02:05", TimeTools.GetTimeByInt(3725));
        Assert.Equal("25:00:00", TimeTools.GetTimeByInt(90000));
        // A negative count formats as zero.
        Assert.Equal("00:00:00", TimeTools.GetTimeByInt(-1));
        // A UTC timestamp's age, on a device east of UTC.
        string zone = Environment.GetEnvironmentVariable("TZ");
        Environment.SetEnvironmentVariable("TZ", "Asia/Shanghai");
        // ClearCachedData makes .NET read TZ again, so the local zone becomes UTC+8 for the calls
        // below.
        TimeZoneInfo.ClearCachedData();
        try
        {
            long now = TimeTools.GetTimeStampByDateTime(DateTime.UtcNow);
            // 300 s reads as 5 minutes. 7300 s rounds down to 2 hours, and 3 days plus 5 s to 3
            // days.
            Assert.Equal("5分钟前", TimeTools.GetRoughTimeStr(now - 300));
            Assert.Equal("2小时前", TimeTools.GetRoughTimeStr(now - 7300));
            Assert.Equal("3天前", TimeTools.GetRoughTimeStr(now - 3 * 86400 - 5));
            // A timestamp in the future gives an empty string.
            Assert.Equal("", TimeTools.GetRoughTimeStr(now + 60));
        }
        finally
        {
            Environment.SetEnvironmentVariable("TZ", zone);
            // The zone is cleared again after TZ is restored so that later tests get the host's
            // real zone.
            TimeZoneInfo.ClearCachedData();
        }
    }

    [Fact]
    public void RemoveRandomRangeTakesEveryItemOnce()
    {
        var list = new List<int> { 1, 2, 3 };
        // Taking three from three items returns all of them in some order and leaves the list
        // empty.
        Assert.Equal(new[] { 1, 2, 3 }, list.RemoveRandomRange(3).OrderBy(i => i));
        Assert.Empty(list);
    }

    [Fact]
    public void MusicAndVoicePlayAgainAfterTheyStop()
    {
        World.ToMainCity();
        SoundManager sound = SingletonMono<SoundManager>.Instance;
        AudioSource[] sources = sound.GetComponents<AudioSource>(); // music, effects, voice
        // Two rounds check that music and voice start again after they have been stopped.
        for (int i = 0; i < 2; i++)
        {
            sound.PlayMusic("music_main_1");
            sound.PlayVoice("voice_story_1");
            Assert.True(EngineHost.RunUntil(() => sources[0].isPlaying && sources[2].isPlaying, 5));
            sound.StopMusic();
            sound.StopVoice();
        }
        sound.PlayMusic("music_main_1");
    }
}
