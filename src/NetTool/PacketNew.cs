/*
 * Holds one request's command number, user, request id, session text and body object, all set once
 * by the constructor.
 */
using UnityEngine;

namespace NetTool
{
    public class PacketNew
    {
        public int cmd;             //消息号
        public int user;
        public int reqid;
        public string session;
        public object kBody;            //消息包体

        public PacketNew(int _cmd,int _user,int _reqid,string _session, object buff)
        {
            cmd = _cmd;
            user = _user;
            reqid = _reqid;
            session = _session;
            kBody = buff;
        }
    }
}
