using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Reflection;
using NetTool;
using PBNetWorkMessage;
using UnityEngine;
using Xunit;

public class LoginTests
{

    static bool Logged(string line) { lock (EngineHost.Log) return EngineHost.Log.Contains(line); }

    /// <summary>Runs act, then frames until done holds for the replies with these ids, in the order they come.</summary>
    static List<MsgRespond> Replies(Action act, Predicate<List<MsgRespond>> done, params short[] ids)
    {
        var got = new List<MsgRespond>();
        MsgCallback listener = m => got.Add(m);
        foreach (short id in ids) Msghandler.RegisterListener(id, listener);
        act();
        EngineHost.RunUntil(() => done(got), 10);
        foreach (short id in ids) Msghandler.RemoveListener(id, listener);
        return got;
    }

    /// <summary>Back from the game to the login screen with the connection closed, as the lost-connection notice does.</summary>
    static void ToLoginScreen()
    {
        if (GameManager.Instance.curState >= GameState.MainGame)
        {
            SocketMgr.Instance.OnDestroy();
            GameManager.Instance.ReLogin();
        }
        World.ToLogin();
        EngineHost.RunUntil(() => World.Shown(UIName.UILogin), 30);
    }

    [Fact]
    public void ASecondLoginSkipsRoleCreationAndShowsTheServersStamina()
    {
        World.ToMainCity();
        ToLoginScreen();
        List<MsgRespond> replies = Replies(World.ToMainCity, r => true, 3, 5);

        Assert.True(World.Shown(UIName.UIMainCity));
        MsgRespond join = Assert.Single(replies);
        Assert.Equal(3, join.msgId);
        int power = NetGCJoinGame.Parser.ParseFrom(join.msgBody).PlayerData.Panel.Power;
        Assert.True(EngineHost.RunUntil(() => World.Shown(UIName.UITopCoin), 5));
        Assert.Equal(power.ToString(), ClientTools.GetChildComponent<UILabel>(World.Find("UITopCoin"), "grid/vitality/num").text);
        Assert.True(EngineHost.RunUntil(() => World.Find("UIMainCity/role/body") != null, 5));
        Assert.Equal("art_role_1", World.Find("UIMainCity/role/body").GetComponent<UITexture>().material.mainTexture.name);
    }

    [Fact]
    public void AJoinWithABadTokenStaysOnTheLoginScreen()
    {
        ToLoginScreen();
        Singleton<PlayerManager>.Instance.SetToken("expired");
        List<MsgRespond> replies = Replies(SocketMgr.Instance.ConnectNet, r => r.Count > 0, 3);

        Assert.False(NetGCJoinGame.Parser.ParseFrom(Assert.Single(replies).msgBody).Result.Result);
        Assert.True(Logged("Error: Join Game failed error code = 1"));
        Assert.Equal(GameState.Login, GameManager.Instance.curState);
        Assert.True(World.Shown(UIName.UILogin));
        SocketMgr.Instance.OnDestroy(); // the next login connects afresh
    }

    [Fact]
    public void FifteenSilentSecondsReconnectWithTheTokenAndJoinAgain()
    {
        World.ToMainCity();
        Singleton<PlayerManager>.Instance.serverTimeSpan = TimeSpan.FromHours(5);
        // A pong of the dropped connection may come first; then the reconnect's, the join's and the first pong.
        List<MsgRespond> replies = Replies(() => EngineHost.Skip(16), r => r.Exists(m => m.msgId == 3) && r[r.Count - 1].msgId == 1901, 1903, 3, 1901);
        replies = replies.GetRange(replies.FindIndex(m => m.msgId == 1903), 3);

        Assert.Equal(new short[] { 1903, 3, 1901 }, replies.ConvertAll(r => r.msgId));
        Assert.True(NetReConnResult.Parser.ParseFrom(replies[0].msgBody).Result.Result);
        Assert.True(NetGCJoinGame.Parser.ParseFrom(replies[1].msgBody).Role);
        Assert.Equal(NetStatus.Connected, SocketMgr.Instance.sktState);
        Assert.InRange(Singleton<PlayerManager>.Instance.serverTimeSpan.TotalSeconds, -5, 5);
        Assert.False(World.Shown(UIName.UIWait));
        Assert.True(World.Shown(UIName.UIMainCity));
    }

    [Fact]
    public void ALostConnectionThatCannotBeRetriedGoesBackToLoginAndLogsInAfresh()
    {
        World.ToMainCity();
        int port = IPConst.port;
        IPConst.port = 1; // nothing listens there: every retry is refused
        // The server end goes away: the receive thread reads the end, the next ping finds it closed.
        ((Socket)typeof(SocketMgr).GetField("clientSocket", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(SocketMgr.Instance)).Shutdown(SocketShutdown.Both);
        EngineHost.RunUntil(() => World.Shown(UIName.UINotice), 10);
        IPConst.port = port;
        Assert.Equal("与服务器的连接已断开", ClientTools.GetChildComponent<UILabel>(World.Find("UINotice"), "tiplbl").text);
        Assert.False(World.Shown(UIName.UIWait));

        UICamera.Click(World.Find("UINotice/sure"));
        Assert.True(EngineHost.RunUntil(() => World.Shown(UIName.UILogin), 10));
        // Logging in again after the notice was read a while, the old heartbeat breaks nothing.
        EngineHost.Skip(16);
        List<MsgRespond> replies = Replies(World.ToMainCity, r => true, 3, 1903);
        Assert.Equal(3, Assert.Single(replies).msgId);
        Assert.True(World.Shown(UIName.UIMainCity));
    }
}
