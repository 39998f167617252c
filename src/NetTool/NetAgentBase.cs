/*
 * Collects messages from the socket receive thread and handles them on Unity's main thread, and
 * runs the heartbeat and reconnect flow. AnalyticalMsg queues each message under a lock. Each
 * frame, Update drains the queue, clears the wait spinner for replies that carry a serial number,
 * passes each message to Msghandler.HandleMsg, then checks the heartbeat age and reacts to
 * SocketMgr.sktState. Heartbeats go out every five seconds as message 1900. ReceivePong measures
 * delay and the server clock offset, and if no pong arrives for fifteen seconds the connection is
 * marked broken, which leads to RetryConnect.
 */
using Google.Protobuf;
using PBNetWorkMessage;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace NetTool
{
    public class NetAgentBase : SingletonMono<NetAgentBase>
    {
        public List<MsgRespond> msglist = new List<MsgRespond>();
        DateTime utcBassTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public void AnalyticalMsg(short msgId, int serialNum, byte[] m)
        {
            MsgRespond msg = new MsgRespond();
            msg.msgId = msgId;
            msg.msgBody = m;
            msg.serialNum = serialNum;
            // Called from SocketMgr's receive thread, so the list is locked against Update, which
            // runs on the main thread.
            lock (msglist)
            {
                msglist.Add(msg);
            }
        }
        
        public void Update()
        {
            lock (msglist)
            {
                while (msglist.Count > 0)
                {

                    // A serial number above zero marks a reply to a request that SendMessage
                    // registered for waiting.
                    if (msglist[0].serialNum > 0)
                    {
                        RemoveMsgForWait(msglist[0].serialNum);
                    }


                    Msghandler.HandleMsg(msglist[0]);
                    msglist.Remove(msglist[0]);
                }
            }
            UpdatePong();
            UpdateSocketState();
        }

        /// <summary>
        /// 发送心跳包
        /// </summary>
        static int _pingNum = 0;
        /// <summary>
        /// Returns 1 through 10001 and then wraps: after 10001 the counter resets to 0, so the next
        /// call returns 1.
        /// </summary>
        static int PingNum
        {
            get
            {
                if (_pingNum > 10000)
                {
                    _pingNum = 0;
                }
                return ++_pingNum;
            }
        }

        const int heartTime = 5;
        DateTime pingTime;
        TimeSpan serverDelay;
        DateTime serverTime;
        TimeSpan serverJetlag;
        float lastPong;
        public void StartSendHeart()
        {
            // Cancels any earlier heartbeat repeat so only one runs, and treats the start as a
            // fresh pong so the timeout check waits a full period.
            CancelInvoke();
            lastPong = Time.realtimeSinceStartup;
            InvokeRepeating("SendHeart", 0, heartTime);
        }
        void SendHeart()
        {

            Debug.Log("send heart");
            NetKeepLivePing ping = new NetKeepLivePing();
            ping.Num = PingNum;
            // Records the send time so ReceivePong can measure the round trip.
            ping.Time = (pingTime = DateTime.Now).Ticks;
            SocketMgr.Instance.SendMessage(1900, ping);
        }

        public void ReceivePong(MsgRespond msg)
        {
            NetKeepLivePong pong = NetKeepLivePong.Parser.ParseFrom(msg.msgBody);
            // Only the pong for the most recent ping counts; pongs for older pings are ignored.
            if (pong.Num == _pingNum)
            {
                lastPong = Time.realtimeSinceStartup;
                TimeSpan td = DateTime.Now.Subtract(pingTime);
                // The first sample is taken as it is; later ones are averaged with the running
                // value, e.g. 100 ms and a new 60 ms give 80 ms.
                serverDelay = serverDelay.Ticks <= 0 ? td : TimeSpan.FromTicks((serverDelay.Ticks + td.Ticks) / 2);
                // pong.Time is milliseconds since the Unix epoch, and multiplying by 10000
                // converts it to ticks; half the averaged round trip is then added as the one-way
                // delay.
                serverTime = utcBassTime.Add(new TimeSpan(pong.Time * 10000)).ToLocalTime();
                serverTime += TimeSpan.FromTicks(serverDelay.Ticks / 2);
                serverJetlag = serverTime.Subtract(DateTime.Now);
                PlayerManager.Instance.serverTimeSpan = serverJetlag;
                Debug.Log(string.Format("网络延时{0}毫秒,服务器时差{1}时{2}分{3}秒{4}毫秒", serverDelay.TotalMilliseconds, serverJetlag.Hours, serverJetlag.Minutes, serverJetlag.Seconds, serverJetlag.Milliseconds));
            }
        }

        void UpdatePong()
        {
            // Fires when connected and no pong has arrived for more than 15 seconds (heartTime
            // times 3). Setting lastPong to 0 keeps it from firing again until StartSendHeart
            // resets it.
            if (SocketMgr.Instance.m_bConected && SocketMgr.Instance.sktState == NetStatus.Connected &&
                lastPong > 0 && Time.realtimeSinceStartup - lastPong > heartTime * 3)
            {
                lastPong = 0;//入口判断,执行一次
                SocketMgr.Instance.sktState = NetStatus.ConnectBreak;
            }
        }

        void UpdateSocketState()
        {
            if (SocketMgr.Instance.sktState == NetStatus.ConnectBreak)
            {
                UITools.ShowTextTip("TextTip12");
                // RetryConnect moves the state to Retry, so this branch runs once per break.
                SocketMgr.Instance.RetryConnect();
            }
            if (SocketMgr.Instance.sktState == NetStatus.Retry)
            {
                if (!trying)
                {
                    // Stops the heartbeat; it stays stopped until StartSendHeart is called again.
                    CancelInvoke();
                    lastPong = 0;//心跳停止,旧的时间不再计算
                    trying = true;//入口判断,执行一次
                    UITools.ShowWait("TextTip11", 0.5f);
                }
            }
            else if (SocketMgr.Instance.sktState == NetStatus.DisConnect)
            {
                trying = false;//入口判断,执行一次
                UITools.UnShowWait();
                // Moving to None keeps the notice from being shown again on the next frame.
                SocketMgr.Instance.sktState = NetStatus.None;
                Debug.LogError("连接失败");
                UITools.ShowNotice("TextTip12", GameManager.Instance.ReLogin, "TextTip2", "TextTip3");
            }
            else if (SocketMgr.Instance.sktState == NetStatus.Connected && trying)
            {
                trying = false;//入口判断,执行一次
                UITools.UnShowWait();
            }
        }
        bool trying = false;

        void InvokeTry()
        {
            SocketMgr.Instance.sktState = NetStatus.Retry;
            SocketMgr.Instance.RetryConnect();
        }

        List<int> waitMsgList = new List<int>();
        public void AddMsgForWait(int serialNum)
        {
            // The spinner is shown on every add and is hidden by RemoveMsgForWait only when no
            // serial numbers are left.
            waitMsgList.Add(serialNum);
            if (waitMsgList.Count > 0)
            {
                UITools.ShowWait(null, 1);
            }
        }

        public void RemoveMsgForWait(int serialNum)
        {
            // Removing a serial that is not in the list changes nothing, but the spinner is still
            // hidden if the list is empty.
            waitMsgList.Remove(serialNum);
            if (waitMsgList.Count == 0)
            {
                UITools.UnShowWait();
            }
        }
    }
}
