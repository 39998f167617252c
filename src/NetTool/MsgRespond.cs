/*
 * Carries one received message: its id, serial number and raw body.
 */
namespace NetTool
{
    public class MsgRespond
    {
        public short msgId;
        public int serialNum;
        public byte[] msgBody;
        public object data;
    }
}
