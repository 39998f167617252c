/*
 * Talks to the server over UDP, using the same address and port as the TCP client. Init creates
 * the socket and the endpoint. SendMessage frames a message with PacketBundle.ToMsg, sends it as
 * one datagram, and then starts the receive thread if it is not running yet. ReceiveData reads
 * datagrams in a loop and parses a different layout: a 4-byte length at offset 0, the message id
 * at offset 4 and the body from offset 8. SocketQuit, which also runs on application quit, stops
 * the thread and closes the socket.
 */
using UnityEngine;
using System.Net.Sockets;
using System.Net;
using System.Threading;

using System.Runtime.Serialization.Formatters.Binary;

using Google.Protobuf;
using System;
using System.IO;



namespace NetTool
{
    public class SocketUDP : MonoBehaviour
    {
        private Socket clientSocket;

        public bool showLog = false;

        private IPAddress m_kIPAddress;//IP地址
        private IPEndPoint m_kIPEndPoint;//IP端点
        private IPEndPoint iep_Recieve;

        public static SocketUDP inst ;

        private Thread receiveThread;


        public void Init()
        {
            
            // Keeps the app running when it loses focus, so traffic continues in the background.
            Application.runInBackground = true;
            clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            m_kIPAddress = IPAddress.Parse(IPConst.ip);
            m_kIPEndPoint = new IPEndPoint(m_kIPAddress, IPConst.port);



            IPAddress[] ips;

            // Looks up the local host's addresses only to log the first one.
            ips = Dns.GetHostAddresses(Dns.GetHostName());
            if (ips.Length > 0)
            {
                string ip1 = ips[0].ToString();
                Debug.Log(" MY IP : " + ip1);
            }
        }


        void StartThread()
        {
            // Only one receive thread is started, however many messages are sent.
            if (receiveThread != null)
            {
                return;
            }

            receiveThread = new Thread(ReceiveData);
            receiveThread.IsBackground = true;
            receiveThread.Start();
        }

        void ReceiveData()
        {
            while (true)
            {
                try
                {
                    byte[] buffer = new byte[1024 * 4];

                    m_kIPAddress = IPAddress.Parse(IPConst.ip);
                    // ReceiveFrom overwrites sender with the address the datagram came from.
                    EndPoint sender = m_kIPEndPoint;
                    int length = clientSocket.ReceiveFrom(buffer, ref sender);
                    if (showLog)
                    {
                        Debug.Log("----收到消息 长度是--- " + length);
                    }
                    uint msgLength = (uint)PacketBundle.ByteReadInt(buffer, 0);
                    Int16 msgId = (Int16)PacketBundle.ByteReadShort(buffer, 4);

                    // Skips datagrams too short for the 8-byte header, and datagrams whose length
                    // field claims more body than arrived. For example, a length of 14 means a
                    // 10-byte body and needs at least 18 received bytes.
                    if (length < 8 || msgLength < 4 || (long)msgLength - 4 > length - 8)
                    {
                        continue;
                    }

                    // The length field counts its own 4 bytes plus the body, so the body is
                    // msgLength minus 4.
                    byte[] bodyByte = new byte[(int)msgLength - 4];//减去 消息 包长度
                    Array.Copy(buffer, 8, bodyByte, 0, bodyByte.Length);
                    MemoryStream mStream = new MemoryStream(bodyByte);
                }
                catch (Exception ex)
                {
                    // Errors are logged and the loop keeps reading.
                    Debug.Log(ex.ToString());
                }
            }
        }


        //应用程序退出,关闭SOCKET连接
        void OnApplicationQuit()
        {
            SocketQuit();
        }

        //关闭清除聊天服务器连接
        public void SocketQuit()
        {
            if (receiveThread != null)
            {
                receiveThread.Interrupt();

                receiveThread.Abort();
            }

            if (clientSocket != null)
            {
                clientSocket.Close();
            }

            print("disconnect");
        }

        public void SendMessage(Int16 nOpCode, IMessage obj)
        {

            try
            {

                byte[] data;

                PacketBundle.ToMsg(nOpCode, obj, out data);

                EndPoint eps = m_kIPEndPoint;
                if (showLog)
                {
                    Debug.Log("开始向服务器发送消息，nOpCode  " + nOpCode + " Byte.Length  " + data.Length + "   num ep  " + eps.ToString());
                }
                // SendTo sends the whole frame, including the 31-byte header, as one datagram.
                clientSocket.SendTo(data, eps);


                if (showLog)
                {
                    Debug.Log("消息发送完毕  " + nOpCode);
                }


                // The receive thread starts only after a send, by which point SendTo has bound the
                // socket to a local port that ReceiveFrom can read from.
                StartThread();
            }
            catch (Exception e)
            {
                Debug.Log("send message error: " + e);
            }


        }



    }
}
