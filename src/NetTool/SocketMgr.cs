/*
 * Maintains the TCP connection to the game server and frames traffic in both directions.
 * ConnectNet starts a background thread that tries to connect, allowing three seconds per attempt
 * and three attempts in all, and then starts a receive thread. The receive thread reassembles the
 * byte stream into packets in SplitPackage and hands each body to NetAgentBase.AnalyticalMsg.
 * SendMessage frames a protobuf message with PacketBundle.ToMsg and sends it on the caller's
 * thread. sktState is shared with NetAgentBase, which reads it every frame to drive the reconnect
 * UI.
 */
using Google.Protobuf;
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace NetTool
{
    public class SocketMgr
    {
        public bool showLog = false;

        private static SocketMgr instance;
        private Queue<Packet> m_lsWorldPackage;


        private IPAddress m_kIPAddress;//IP地址
        private IPEndPoint m_kIPEndPoint;//IP端点
        private Socket clientSocket;
        /// <summary>
        /// Extra connect attempts left after the first; ConnectNet sets it to 2.
        /// </summary>
        private int m_nConnectResidueCount;//连接通讯服务器次数
        public bool m_bConected = false;
        private int m_nMillisecondsTimeOut = 3000;//建立连接超时:3秒
        /// <summary>
        /// Bytes from earlier reads that did not yet form a whole packet; SplitPackage puts them in
        /// front of the next read.
        /// </summary>
        byte[] aTempByte = null;
        private Thread m_hConnectThread;
        private Thread m_hReceiveThread;

        /// <summary>
        /// Written from the connect thread and from the main thread, and read by NetAgentBase every
        /// frame.
        /// </summary>
        public NetStatus sktState = NetStatus.None;
        public NetErrorDelegate NetErrorFunc;

        public void OnDestroy()
        {
            // Aborts the connect and receive threads before closing, so neither keeps using the
            // socket.
            if (m_hConnectThread != null)
                m_hConnectThread.Abort();

            if (m_hReceiveThread != null)
                m_hReceiveThread.Abort();

            CloseSocket();

        }

        public static SocketMgr Instance
        {
            get
            {
                if (instance == null)
                {
                    // Created lazily on first access; ResetSocket clears it, so the next access
                    // builds a new instance.
                    instance = new SocketMgr();
                }

                return instance;
            }
        }
        public static void ResetSocket()
        {

            instance = null;
        }
        public void Reset()
        {
            // Creates the packet queue that Enqueue, Dequeue and GetPacketCount lock on, so this
            // must run before any of them.
            m_lsWorldPackage = new Queue<Packet>();
            m_nConnectResidueCount = 2;
        }

        public void ConnectNet()
        {
            m_nConnectResidueCount = 2;
            m_kIPAddress = IPAddress.Parse(IPConst.ip);
            m_kIPEndPoint = new IPEndPoint(m_kIPAddress, IPConst.port);

            m_bConected = false;
            // Connecting runs off the main thread because each attempt can block for up to three
            // seconds.
            m_hConnectThread = new Thread(ConnectMain);
            m_hConnectThread.IsBackground = true;
            m_hConnectThread.Start();
        }

        void ConnectMain()
        {
            clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // An attempt fails on timeout, or when the wait ends without a connected socket, e.g.
            // after a refused connection.
            if (!clientSocket.BeginConnect(m_kIPEndPoint, ConnectCallback, clientSocket).AsyncWaitHandle.WaitOne(m_nMillisecondsTimeOut, true) || !clientSocket.Connected)
            {
                Debug.Log("connect Time Out");
                ConnectTimeOut();
                return;
            }
            else
            {
                Debug.Log("connect success");
                ConnectSuccess();
            }
        }
        void ConnectTimeOut()
        {
            CloseSocket();
            // Each retry calls this method again and counts m_nConnectResidueCount down from 2, so
            // a connect gets three attempts before giving up.
            if (m_nConnectResidueCount > 0)
            {
                m_nConnectResidueCount--;
                clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                if (!clientSocket.BeginConnect(m_kIPEndPoint, ConnectCallback, clientSocket).AsyncWaitHandle.WaitOne(m_nMillisecondsTimeOut, true) || !clientSocket.Connected)
                {
                    Debug.Log("connect Time Out");
                    ConnectTimeOut();
                    return;
                }
                else
                {
                    Debug.Log("connect success");
                    ConnectSuccess();
                }
            }
            else
            {
                // With no attempts left, DisConnect makes NetAgentBase offer a re-login, and
                // NetErrorFunc, if set, is told about the timeout.
                m_bConected = false;
                sktState = NetStatus.DisConnect;
                if (NetErrorFunc != null)
                    NetErrorFunc(NetError.TimeOut);


            }
        }
        void ConnectCallback(System.IAsyncResult asyncConnect)
        {
            Debug.Log("AsyncConnect is over");
        }
        void ConnectSuccess()
        {
            // On a reconnect the state stays Retry; only a first connect sets Connected here.
            if (sktState != NetStatus.Retry)
            {
                sktState = NetStatus.Connected;
            }

            m_hReceiveThread = new Thread(ReceiveThread);
            m_hReceiveThread.IsBackground = true;
            m_hReceiveThread.Start();

            // m_bConected becomes true only after the receive thread has started.
            m_bConected = true;
        }

        //多协议收包方式
        void ReceiveThread()
        {
            while (true)
            {
                if (!clientSocket.Connected)
                {
                    Debug.Log("Failed to clientSocket server.");
                    return;
                }

                try
                {
                    byte[] bytes = new byte[1024 * 4];
                    // Each read takes at most 4 KB, and a packet can span several reads;
                    // SplitPackage joins them.
                    int msgLen = clientSocket.Receive(bytes);
                    // Zero bytes means the server closed the connection; the thread closes the
                    // socket and ends without changing sktState.
                    if (msgLen <= 0)
                    {
                        clientSocket.Close();
                        break;
                    }

                    SplitPackage(bytes, msgLen);
                }
                catch (Exception ex)
                {
                    // Any receive error, including the socket being closed by CloseSocket, ends
                    // the thread.
                    Debug.Log("Failed to clientSocket error." + ex);
                    break;
                }
            }
        }

        void SplitPackage(byte[] bytes, int msgLen)
        {
            if (showLog)
            {
                Debug.Log("SplitPackage-接收-------msgLen-  " + msgLen + "   bytes.Length    " + bytes.Length);
            }


            byte[] aTempMsg;
            // Example: 10 leftover bytes and a 50-byte read give a 60-byte buffer with the
            // leftover bytes first.
            if (aTempByte != null)
            {
                aTempMsg = new byte[msgLen + aTempByte.Length];
                Array.Copy(aTempByte, 0, aTempMsg, 0, aTempByte.Length);
                Array.Copy(bytes, 0, aTempMsg, aTempByte.Length, msgLen);
            }
            else
            {
                aTempMsg = new byte[msgLen];
                Array.Copy(bytes, 0, aTempMsg, 0, msgLen);
            }
            aTempByte = null;

            int index = 0;
            // A whole 31-byte header is needed before the length at offset 3 can be read.
            while (aTempMsg.Length - index >= 31)
            {
                // The length covers header and body. A value that turns negative in the cast is
                // below headLength and is rejected below.
                int bufLen = (int)PacketBundle.ByteReadInt(aTempMsg, 3 + index);

                if (bufLen < PacketBundle.headLength)
                {
                    //包长小于包头长度,数据流已无法对齐,丢弃缓存
                    Debug.LogWarning("SplitPackage invalid packet length: " + bufLen);
                    aTempByte = null;
                    return;
                }

                // The packet is not complete yet: stop and keep the rest for the next read.
                if (bufLen > aTempMsg.Length - index)
                {
                    break;
                }

                // The id at offset 1 and the serial number at offset 27 follow the layout that
                // PacketBundle.ToMsg writes.
                Int16 msgId = (Int16)PacketBundle.ByteReadShort(aTempMsg, 1 + index);
                int serialNum = (int)PacketBundle.ByteReadInt(aTempMsg, 27 + index);


                //包含 31个长度  因此-31
                byte[] aTempMsg2 = new byte[bufLen - 31];
                Array.Copy(aTempMsg, 31 + index, aTempMsg2, 0, aTempMsg2.Length);
                if (showLog)
                {
                    Debug.Log("  --------完整数据包 aTempMsg2--------    " + aTempMsg2.Length);
                }
                // Runs on the receive thread; NetAgentBase queues the body under a lock for the
                // main thread.
                NetAgentBase.Instance.AnalyticalMsg(msgId, serialNum, aTempMsg2);
                // Continuing the example: a first packet of length 41 dispatches a 10-byte body
                // and moves index to 41. The 19 bytes left are fewer than 31, so they are kept.
                index += bufLen;
            }
            int len = aTempMsg.Length - index;
            if (len <= 0)
            {
                return;
            }

            // Whatever is left, a partial header or a partial packet, is saved for the next call.
            aTempByte = new byte[len];

            Array.Copy(aTempMsg, index, aTempByte, 0, len);
        }

        void Enqueue(Packet item)
        {
            // Locks the queue of the current singleton instance rather than this object's own
            // field.
            lock (instance.m_lsWorldPackage)
            {
                instance.m_lsWorldPackage.Enqueue(item);
            }
        }

        public Packet Dequeue()
        {
            lock (instance.m_lsWorldPackage)
            {
                // Queue.Dequeue throws when the queue is empty, so check GetPacketCount first.
                return instance.m_lsWorldPackage.Dequeue();
            }
        }

        public int GetPacketCount()
        {
            lock (instance.m_lsWorldPackage)
            {
                return instance.m_lsWorldPackage.Count;
            }
        }

        static int serialNumber;
        /// <summary>
        /// Wraps like NetAgentBase.PingNum: values run 1 through 10001, then start again at 1.
        /// </summary>
        public int GetSerialNum
        {
            get
            {
                if (serialNumber > 10000)
                {
                    serialNumber = 0;
                }
                return ++serialNumber;
            }
        }

        /// <summary>
        /// 发包
        /// 发送时先检查连接
        /// </summary>
        /// <param name="nOpCode"></param>
        /// <param name="msg"></param>
        /// <param name="serialNum"></param>
        public void SendMessage(Int16 nOpCode, IMessage msg, int serialNum = 0)
        {
            // Before any connection, or after CloseSocket, the message is dropped.
            if (clientSocket == null)
            {
                return;
            }

            //如果与服务器断开连接
            if (!clientSocket.Connected && m_bConected)
            {
                // Only Connected is moved to ConnectBreak, so a Retry already under way is left
                // alone; the message is dropped.
                if (sktState == NetStatus.Connected)
                {
                    sktState = NetStatus.ConnectBreak;
                }

                return;
            }

            try
            {

                byte[] data;

                PacketBundle.ToMsg(nOpCode, msg, out data, serialNum);
                if (serialNum > 0)
                {
                    // The serial is registered before sending, so the wait spinner shows until a
                    // reply with the same serial reaches NetAgentBase.Update.
                    NetAgentBase.Instance.AddMsgForWait(serialNum);
                }

                // Blocks the calling thread for up to three seconds while the send completes; a
                // timeout is treated as a broken connection.
                if (!clientSocket.BeginSend(data, 0, data.Length, SocketFlags.None, SendCallback, clientSocket).AsyncWaitHandle.WaitOne(m_nMillisecondsTimeOut, true))
                {
                    Debug.LogWarning("send Time Out !");

                    if (sktState == NetStatus.Connected)
                    {
                        sktState = NetStatus.ConnectBreak;
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are only logged, and the message is not sent again.
                Debug.Log("send message error: " + e);
            }
        }


        void SendCallback(System.IAsyncResult asyncSend)
        {
            Debug.Log("send success");
        }

        public void RetryConnect()
        {
            // Retry is set before reconnecting, so ConnectSuccess keeps it and NetAgentBase shows
            // the reconnect wait.
            sktState = NetStatus.Retry;
            CloseSocket();
            ConnectNet();
        }

        void CloseSocket()
        {
            // A connected socket is shut down in both directions and its receive thread aborted;
            // an unconnected socket is only closed.
            if (clientSocket != null && clientSocket.Connected)
            {
                clientSocket.Shutdown(SocketShutdown.Both);
                clientSocket.Close();

                if (m_hReceiveThread != null)
                {
                    m_hReceiveThread.Abort();
                    m_hReceiveThread = null;
                }
            }
            else if (clientSocket != null)
            {
                clientSocket.Close();
            }

            // Always ends with no socket and m_bConected false, so SendMessage drops messages
            // until a new connect succeeds.
            m_bConected = false;
            clientSocket = null;
        }
    }
}
