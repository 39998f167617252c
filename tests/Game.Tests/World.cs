// Shared by the tests: the server stand-in and the booted game, once per test run (the engine and
// the game's singletons are process-wide, so the game boots once and is never reset).
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Google.Protobuf;
using NetTool;
using UnityEngine;

public static class World
{
    static World()
    {
        string repo = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(repo, "Game.sln"))) repo = Path.GetDirectoryName(repo);
        var server = Process.Start(new ProcessStartInfo("mono", Path.Combine(repo, "stubs/GameServer/bin/Debug/net48/GameServer.exe"))
        { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
        // Its log is read and dropped, so that it never blocks; it is up once its HTTP port answers.
        server.BeginOutputReadLine();
        server.BeginErrorReadLine();
        for (int i = 0; i < 100 && !Answers(8080); i++) Thread.Sleep(100);
        string persistent = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        // The runner unloads the tests' domain when the run ends, and may then kill its process.
        EventHandler end = (s, e) =>
        {
            if (!server.HasExited) server.Kill();
            if (Directory.Exists(persistent)) Directory.Delete(persistent, true);
        };
        AppDomain.CurrentDomain.DomainUnload += end;
        AppDomain.CurrentDomain.ProcessExit += end;
        EngineHost.PersistentDataPath = persistent;
        Environment.CurrentDirectory = repo;
        Boot.Scene();
    }

    static bool Answers(int port)
    {
        try { new TcpClient("127.0.0.1", port).Close(); return true; }
        catch (SocketException) { return false; }
    }

    public static GameObject Find(string path) => GameObject.Find("UI Root/Camera/" + path);

    /// <summary>A server reply as the socket hands it on, for feeding a handler directly.</summary>
    public static MsgRespond Reply(IMessage body) => new MsgRespond { msgBody = body.ToByteArray() };

    public static bool Shown(string panel) => SingletonMono<UIManager>.Instance.IsPanelActive(panel);

    static bool reachedLogin;

    /// <summary>
    /// Runs frames until the login screen shows with the announcements over it, pressing the update
    /// notice's button on the way; once it has shown, returns at once (later tests may have moved
    /// on). True once it has shown. The budget is long: a frame here takes about a millisecond, and
    /// the install runs on a thread.
    /// </summary>
    public static bool ToLogin()
    {
        return reachedLogin = reachedLogin || EngineHost.RunUntil(() =>
        {
            if (Shown(UIName.UILogin)) return Shown(UIName.UIAnnounce);
            if (Shown(UIName.UINotice)) UICamera.Click(GameObject.Find("UI Root/Camera/UINotice/sure"));
            return false;
        }, 300);
    }

    /// <summary>Unless in the game already, logs in with the start button; runs frames until the main city is up.</summary>
    public static void ToMainCity()
    {
        if (GameManager.Instance.curState < GameState.MainGame)
        {
            ToLogin();
            EngineHost.RunUntil(() => Shown(UIName.UILogin), 30);
            UICamera.Click(GameObject.Find("UI Root/Camera/UILogin/SelectServer/startGameBtn"));
        }
        EngineHost.RunUntil(() => SingletonMono<UIManager>.Instance.GetWindow(UIName.UIMainCity) != null, 30);
    }
}
