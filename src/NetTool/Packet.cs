/*
 * Pairs an opcode with its message body; SocketMgr's packet queue holds these.
 */
using UnityEngine;


namespace NetTool
{
    public class Packet
    {
        public int nOpCode;             //消息号
        public object kBody;            //消息包体

        public Packet(int code, object buff)
        {
            nOpCode = code;
            kBody = buff;
        }
    }
}
