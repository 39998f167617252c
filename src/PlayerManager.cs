/*
 * Holds the logged-in player's profile, token and stamina state, and drives stamina regeneration.
 * ReceivePlayerData copies a full server snapshot, pushes the highest chapter into ChapterManager
 * and restarts the stamina timer. RefreshPlayerData and SetPlayerPower apply later partial
 * updates. When the timer named by PlayerPowerRewardKey fires, OnPowerRefresh asks the server for
 * the next point until stamina reaches its cap. Clear forgets the token, the player and the
 * announcements.
 */
using System;
using PBMessage;
using UnityEngine;

public class PlayerData
{
    public long playerID;//玩家id
    public string roleName;//名字
    public long guide;//当前完成的引导步数
    public int coin1;//金币
    public int coin2;//钻石
    public int curHeroID;//当前上阵英雄
    public PlayerPowerInfo powerRecord = new PlayerPowerInfo();
}

public class PlayerPowerInfo
{
    public int curPower;//当前体力值
    public int maxPower;//最大体力值
    public int nextPowerTime;//下一点体力恢复时间 秒
}

public class PlayerManager : Singleton<PlayerManager>
{
    /// <summary>
    /// Timer key shared by adding, removing and the owner check in OnPowerRefresh, which keeps a
    /// single stamina timer alive.
    /// </summary>
    readonly string PlayerPowerRewardKey = "PlayerPowerRecord";
    string token;
    PlayerData player;

    public AnnounceData announceData;

    public TimeSpan serverTimeSpan;
    public int ServerTimeSpanSeconds
    {
        get
        {
            // Rounds up partial seconds, so an offset of 1.2 s reads as 2 and -1.5 s reads as -1.
            return (int)Math.Ceiling(serverTimeSpan.TotalSeconds);
        }
    }

    #region 玩家数据
    public void ReceivePlayerData(PlayerDataPanel playerInfo)
    {
        if (playerInfo == null)
        {
            return;
        }

        // The existing object is reused, so a reference obtained from GetPlayerData sees the new
        // values.
        if (player == null)
        {
            player = new PlayerData();
        }
        //基础属性
        player.playerID = playerInfo.PlayerId;
        player.roleName = playerInfo.Rolename;
        player.guide = playerInfo.Guide;
        player.coin1 = playerInfo.Coin1;
        player.coin2 = playerInfo.Coin2;
        player.curHeroID = playerInfo.CurHeroId;
        //体力恢复记录
        if (player.powerRecord == null)
        {
            player.powerRecord = new PlayerPowerInfo();
        }
        player.powerRecord.curPower = playerInfo.Power;
        player.powerRecord.maxPower = playerInfo.PowerRecord.PowerUpLimit;
        // Integer division, so 59999 ms becomes 59 seconds; stored as an absolute time since startup.
        player.powerRecord.nextPowerTime = Mathf.CeilToInt(Time.realtimeSinceStartup + playerInfo.PowerRecord.Nextpowertime / 1000);
        //关卡
        Singleton<ChapterManager>.Instance.MaxChapter = playerInfo.MaxChapterId;

        //恢复体力计时器
        RefreshPowerTimerCounter();
    }

    public void RefreshPlayerData(NetGCSyncData data)
    {
        //非空判断
        if (data == null || data.Type == null || data.Type.Count <= 0)
        {
            return;
        }
        // Types and values are paired by index, so every type needs a value at the same position.
        if (data.Value == null || data.Value.Count < data.Type.Count)
        {
            return;
        }

        for (int i = 0; i < data.Type.Count; i++)
        {
            // Only stamina is applied; other sync types are skipped here.
            if (data.Type[i] == SyncDataType.PowerValue)
            {
                player.powerRecord.curPower = data.Value[i].IntValue;
            }
        }
    }

    void RefreshPowerTimerCounter()
    {
        // Removing first keeps a single timer under the key, whether or not a new one is started.
        if (SingletonMono<TimerManager>.Instance.GetTimerCounter(PlayerPowerRewardKey) != null)
        {
            SingletonMono<TimerManager>.Instance.RemoveTimer(PlayerPowerRewardKey);
        }

        if (player.powerRecord.curPower < player.powerRecord.maxPower)
        {
            int lastTime = player.powerRecord.nextPowerTime;
            // A negative recovery time starts no timer, so stamina stays as it is until the next
            // update.
            if (lastTime < 0)
            {
                return;
            }
            SingletonMono<TimerManager>.Instance.AddTimerCounter(PlayerPowerRewardKey, lastTime, OnPowerRefresh, TimerType.End, SingletonMono<TimerManager>.Instance.gameObject);
        }
    }

    void OnPowerRefresh(int leftTime, string owner)
    {
        // Callbacks for other timers are ignored.
        if (owner != PlayerPowerRewardKey)
        {
            return;
        }
        if (player != null && player.powerRecord != null)
        {
            // Stamina is not incremented locally; only a request is sent, and the timer is kept.
            if (player.powerRecord.curPower < player.powerRecord.maxPower)
            {
                //请求接口 恢复体力 恢复体力+1 恢复下一体力
                PlayerMgrHandler.SendFlushPlayerPower();
            }
            else
            {
                //体力已刷满，无需继续恢复体力
                SingletonMono<TimerManager>.Instance.RemoveTimer(PlayerPowerRewardKey);
            }

        }
    }

    public int GetPlayerPower()
    {
        if (player == null)
        {
            return 0;
        }
        return player.powerRecord.curPower;
    }

    public int GetPlayerMaxPower()
    {
        if (player == null)
        {
            return 0;
        }
        return player.powerRecord.maxPower;
    }
    public void SetPlayerPower(int power, int nextTime = -1)
    {
        if (player == null)
        {
            return;
        }
        player.powerRecord.curPower = power;
        if (player.powerRecord.curPower < player.powerRecord.maxPower)
        {
            // -1 means no new recovery time, so the current timer is left as is. For example,
            // nextTime 30500 at 100.2 s since startup gives 30500/1000 = 30, then CeilToInt(130.2)
            // = 131.
            if (nextTime != -1)
            {
                player.powerRecord.nextPowerTime = (int)Mathf.CeilToInt(Time.realtimeSinceStartup + (nextTime / 1000));
                RefreshPowerTimerCounter();
            }
        }
        else
        {
            // At or above the cap, RefreshPowerTimerCounter only removes the timer, since its add
            // branch needs stamina below max.
            RefreshPowerTimerCounter();
        }
        //刷新体力数据
        DynamicDataHander.ReceiveData(DataType.FlushPlayerPower, player.powerRecord.curPower);
    }

    public long GetPlayerID()
    {
        if (player != null)
        {
            return player.playerID;
        }
        return 0;
    }

    public void SetPlayerID(long playerID)
    {
        if (player == null)
        {
            player = new PlayerData();
        }
        player.playerID = playerID;
    }
#endregion

    //token
    public void SetToken(string tok)
    {
        token = tok;
    }

    public string GetToken()
    {
        return token;
    }
    public PlayerData GetPlayerData()
    {
        return player;
    }

    public void Clear()
    {
        token = null;
        player = null;
        announceData = null;
    }
}
