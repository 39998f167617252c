/*
 * Static message handlers for connection, login, role creation, stamina and player sync. Register
 * binds each response id to a handler and UnRegister removes the same pairs, while each Send
 * method builds a request and sends it under its own id. On connect (1) the client either sends a
 * reconnect (1902, answered by 1903, which then joins) or raises a ConnectGame event. Join (2,
 * answered by 3) follows, and for an account without a role, create (4, answered by 5). Results
 * reach the rest of the game through PlayerManager and DynamicDataHander events.
 */
using System;
using FengBao.Model;
using NetTool;
using PBNetWorkMessage;
using UnityEngine;


public class PlayerMgrHandler
{
    public static void Register()
    {
        Msghandler.RegisterListener(1, ConnectGame);
        Msghandler.RegisterListener(3, JoinGame);
        Msghandler.RegisterListener(5, CreateRole);
        Msghandler.RegisterListener(13, OnGetActivityPlayerPower);
        // The NetAgentBase instance is looked up on each call; UnRegister must resolve the same
        // instance for RemoveListener to match this delegate.
        Msghandler.RegisterListener(1901, SingletonMono<NetAgentBase>.Instance.ReceivePong);
        Msghandler.RegisterListener(11, OnGetFulshPlayerPowerResult);
        Msghandler.RegisterListener(23, OnGetPlayerPowerActivityInfo);
        Msghandler.RegisterListener(1903, ReceiveReconect);
        Msghandler.RegisterListener(24, OnSyncData);
    }

    public static void UnRegister()
    {
        Msghandler.RemoveListener(1, ConnectGame);
        Msghandler.RemoveListener(3, JoinGame); Msghandler.RemoveListener(5, CreateRole);
        Msghandler.RemoveListener(13, OnGetActivityPlayerPower);
        Msghandler.RemoveListener(1901, SingletonMono<NetAgentBase>.Instance.ReceivePong);
        Msghandler.RemoveListener(11, OnGetFulshPlayerPowerResult);
        Msghandler.RemoveListener(23, OnGetPlayerPowerActivityInfo);
        Msghandler.RemoveListener(1903,ReceiveReconect );
        Msghandler.RemoveListener(24, OnSyncData);
    }

    private static void ConnectGame(MsgRespond msg)
    {
        Debug.Log("Connect success");
        // During a retry, a connect resumes the old session with the stored token instead of
        // raising the normal connect event.
        if (SocketMgr.Instance.sktState == NetStatus.Retry)
        {
            SendReconnect();
        }
        else
        {
            DynamicDataHander.ReceiveData(DataType.ConnectGame);
        }
    }

    private static void SendReconnect()
    {
        NetReConn data = new NetReConn();
        data.Token = Singleton<PlayerManager>.Instance.GetToken();
        SocketMgr.Instance.SendMessage(1902, data);
    }

    private static void ReceiveReconect(MsgRespond msg)
    {
        var data = NetReConnResult.Parser.ParseFrom(msg.msgBody);
        // On success the socket is marked connected and a join is sent again. On failure it is
        // marked disconnected and only the code is logged.
        if (data.Result.Result)
        {
            SocketMgr.Instance.sktState = NetStatus.Connected;
            SendJoin();
        }
        else
        {
            SocketMgr.Instance.sktState = NetStatus.DisConnect;
            Debug.LogError("重连失败 error code: " + data.Result.Code);
        }

    }

    /// <summary>
    /// 发送进入游戏
    /// </summary>
    public static void SendJoin()
    {
        NetCGJoinGame data = new NetCGJoinGame();
        data.Token = Singleton<PlayerManager>.Instance.GetToken();
        SocketMgr.Instance.SendMessage(2, data);
    }

    private static void JoinGame(MsgRespond msg)
    {
        var data = NetGCJoinGame.Parser.ParseFrom(msg.msgBody);
        if (data.Result.Result)
        {
            // The heartbeat starts on any successful join, whether or not a role exists.
            SingletonMono<NetAgentBase>.Instance.StartSendHeart();
            // When Role is false the account has no character yet, so listeners get a CreateRole
            // event instead of JoinGame.
            if (data.Role)
            {
                Debug.Log("加入成功");
                Singleton<PlayerManager>.Instance.ReceivePlayerData(data.PlayerData.Panel);
                DynamicDataHander.ReceiveData(DataType.JoinGame);
            }
            else
            {
                DynamicDataHander.ReceiveData(DataType.CreateRole);
            }
        }
        else
        {
            // Failure is reported as a JoinGame event that carries the server code.
            DynamicDataHander.ReceiveData(DataType.JoinGame, data.Result.Code);
        }
    }

    /// <summary>
    /// 发送创建角色
    /// </summary>
    /// <param name="name"></param>
    public static void SendCreateRole(string name)
    {
        NetCGCreateRole data = new NetCGCreateRole();
        data.Name = name;
        SocketMgr.Instance.SendMessage(4, data);
    }

    private static void CreateRole(MsgRespond msg)
    {
        var data = NetGCCreateRole.Parser.ParseFrom(msg.msgBody);
        if (data.Result.Result)
        {
            Debug.Log("创建成功");
            Singleton<PlayerManager>.Instance.ReceivePlayerData(data.PlayerData.Panel);
            // Successful creation raises JoinGame, so listeners treat it the same as joining with
            // an existing role.
            DynamicDataHander.ReceiveData(DataType.JoinGame);
        }
        else
        {
            // Failure raises CreateRole with the server code.
            DynamicDataHander.ReceiveData(DataType.CreateRole, data.Result.Code);
        }

    }

    public static void SendFlushPlayerPower()
    {
        NetCGFlushPower data = new NetCGFlushPower();
        SocketMgr.Instance.SendMessage(10, data);
    }

    public static void OnGetFulshPlayerPowerResult(MsgRespond response)
    {
        if (response == null)
        { return; }
       NetGCFlushPower result= NetGCFlushPower.Parser.ParseFrom(response.msgBody);
        if (result == null)
        {
        return; }
        if (result.Result.Result)
        {
            // Both the power value and the time come from the server result.
            Singleton<PlayerManager>.Instance.SetPlayerPower(result.Power,result.Time);
        }
        else
        {
            Debug.Log("体力刷新错误，code = " + result.Result.Code);
        }
    }

    public static void SendGetActivityPlayerPower(int idnex)
    {
        NetCGRecvPower data = new NetCGRecvPower();
        // The index chooses which activity reward is claimed; the reply comes back under id 13.
        data.Index = idnex;
        SocketMgr.Instance.SendMessage(12, data);
    }

    public static void OnGetActivityPlayerPower(MsgRespond response)
    {
        if (response == null)
        { return; }
        NetGCRecvPower result = NetGCRecvPower.Parser.ParseFrom(response.msgBody);
        if (result == null)
        { return; }
        if (result.Result.Result)
        {
            // Only current power goes to PlayerManager; today's claimed count travels with the
            // event.
            Singleton<PlayerManager>.Instance.SetPlayerPower(result.Curpower);
             
           DynamicDataHander.ReceiveData(DataType.OnGetPowerActivity, result.Todayrecv);
        }
        else
        {
            Debug.Log("领取活动体力错误，code = " + result.Result.Code);
        }
    }

    public static void SendGetPlayerPowerActivityInfo()
    {
        NetCGOpenPowerPanel data = new NetCGOpenPowerPanel();
        SocketMgr.Instance.SendMessage(22,data);
    }
    public static  void OnGetPlayerPowerActivityInfo(MsgRespond respond)
    {
        if (respond == null)
        { return; }
        NetGCOpenPowerPanel result = NetGCOpenPowerPanel.Parser.ParseFrom(respond.msgBody);
        if (result == null)
        {
            return;
        }
        // Today's claimed count is passed on to listeners as received.
        DynamicDataHander.ReceiveData(DataType.OpenPowerActivety, result.Todayrecv);
    }

    /// <summary>
    /// 同步所有玩家数据
    /// （体力也会在这边同步）
    /// </summary>
    public static void OnSyncData(MsgRespond respond)
    {
        if (respond == null)
        { return; }
        NetGCSyncData result = NetGCSyncData.Parser.ParseFrom(respond.msgBody);
        if (result == null)
        { return; }
        // The whole parsed message is handed to PlayerManager.RefreshPlayerData.
        Singleton<PlayerManager>.Instance.RefreshPlayerData(result);
    }
}
