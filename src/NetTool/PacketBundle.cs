/*
 * Builds and reads the binary frame used on the socket. ToMsg writes a 31-byte header followed by
 * the protobuf body. The header holds a type byte (CG), the message id, the total length, a magic
 * number, a checksum, the player id and a serial number, all big-endian. SocketMgr.SplitPackage
 * reads the same offsets back with ByteReadShort and ByteReadInt. The other helpers convert
 * integers to and from big-endian bytes or wrap BinaryFormatter.
 */
using Google.Protobuf;
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

namespace NetTool
{
    public class PacketBundle
    {


        //发送
        public const byte CG = 43;

        //回复
        public const byte GC = 44;

        /// <summary>
        /// Header size: 1 type byte + 2 id + 4 length + 4 magic + 8 checksum + 8 player id + 4
        /// serial = 31.
        /// </summary>
        public const int headLength = 31;

        public const int magicNum = 20190326;

        /// <summary>
        /// 序列化对象
        /// </summary>
        /// <param name="ms"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static byte[] encode(MemoryStream ms, object value)
        {
            var bfw = new BinaryFormatter();
            bfw.Serialize(ms, value);
            byte[]msg = new byte[ms.Length];
            // GetBuffer can be longer than the data written, so only ms.Length bytes are copied;
            // the caller's stream is closed before returning.
            Buffer.BlockCopy(ms.GetBuffer(), 0, msg, 0, (int)ms.Length);
            ms.Close();
            return msg;
        }

        public static object decode(MemoryStream ms, byte[] value)
        {
            //建立binaryformatter对象
            var bfr = new BinaryFormatter();
            //反序列化得到obj对象
            var obj = bfr.Deserialize(ms);
            //关闭memorystream并返回
            ms.Close();
            return obj;

        }

        /// <summary>
        /// 数据转换为网络封包包体
        /// 发送时    根据协议转换
        /// </summary>
        /// <param name="data"></param>
        /// <param name="msg"></param>
        /// <param name="serialNum"></param>
        /// <returns></returns>
        public static bool ToMsg(Int16 msgId, IMessage data, out byte[] msg, int serialNum = 0)
        {
            byte[] dataByte = data.ToByteArray();
            // The length field counts both header and body, e.g. a 10-byte body gives 41.
            int byteLen = dataByte.Length + headLength;
            // The checksum is a plain sum: for message 1900 with a 10-byte body it is 43 + 1900 +
            // 41 + 20190326 = 20192310.
            long crc = CG + msgId + byteLen + magicNum;
            System.Int64 playerId = PlayerManager.Instance.GetPlayerID();
            msg = new byte[byteLen];

            byte[] msgIdByte = ByteWriteShort(msgId);
            byte[] length = ByteWriteInt(byteLen);
            byte[] magic = ByteWriteInt(magicNum);
            byte[] crcByte = ByteWriteLong(crc);
            byte[] uidByte = ByteWriteLong(playerId);
            byte[] serialNumByte = ByteWriteInt(serialNum);

            // Byte 0 is the send type. Each copy in the chain below writes one field at the offset
            // returned by the previous copy, starting at 1.
            msg[0] = PacketBundle.CG;





            // The final offset is 31 plus the body length, which equals byteLen, so the result is
            // true whenever every copy completes.
            return BlockCopy(
                BlockCopy(
                    BlockCopy(
                        BlockCopy(
                            BlockCopy(
                                BlockCopy(
                                    BlockCopy(1, msgIdByte, msg),
                                    length, msg),
                                magic, msg),
                            crcByte, msg),
                        uidByte, msg),
                    serialNumByte, msg),
                dataByte, msg) == byteLen;
        }

        static int BlockCopy(int index, byte[] src, byte[] dest)
        {
            Buffer.BlockCopy(src, 0, dest, index, src.Length);
            // Returns the offset just past the copied bytes so calls can be chained.
            return index + src.Length;
        }

        /// <summary>
        /// 数据转换为网络封包包体
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="nOpCode"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool ToObject(byte[] msg, out int nOpCode, out object obj)
        {
            if (msg.Length < 8)
            {
                nOpCode = -1;
                obj = null;
                return false;
            }
            // Works on a copy because ByteGetInt reverses bytes in place, which would otherwise
            // change the caller's array.
            byte[] bytes = new byte[msg.Length];
            Buffer.BlockCopy(msg, 0, bytes, 0, msg.Length);

            //获得包长 
            int byteLen = ByteGetInt(bytes, 0);
            //获得协议号 
            nOpCode = ByteGetInt(bytes, 4);
            //获得包体
            byte[] res = new byte[byteLen];
            Buffer.BlockCopy(bytes, 8, res, 0, byteLen);

            obj = null;
            return false;
        }

        /// <summary>
        /// Get this packet's length field. | protobuf
        /// </summary>
        /// <returns></returns>
        public static int GetMsgLength(byte[] msg)
        {
            byte[] intBuffer = new byte[4];
            // Copies the four bytes before reversing them, so the caller's array is left
            // unchanged.
            Buffer.BlockCopy(msg, 0, intBuffer, 0, 4);
            Array.Reverse(intBuffer, 0, 4);
            return (int)BitConverter.ToInt32(intBuffer, 0);
        }

        static byte[] ByteWriteInt(int n)
        {
            // Network order puts the most significant byte first, e.g. 41 becomes 00 00 00 29.
            byte[] bytes = BitConverter.GetBytes(n);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }

            return bytes;
        }


        static byte[] ByteWriteShort(Int16 n)
        {
            byte[] bytes = BitConverter.GetBytes(n);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            return bytes;
        }

        /// <summary>
        /// 读取字节流小于2字节数据
        /// </summary>
        /// <param name="arrByte"></param>
        /// <param name="start"></param>
        /// <returns></returns>
        public static UInt16 ByteReadShort(byte[] arrByte, int start)
        {
            // Reads two big-endian bytes from start, e.g. 07 6C gives 1900.
            byte[] bytes = new byte[2];
            Buffer.BlockCopy(arrByte, start, bytes, 0, 2);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }

            return BitConverter.ToUInt16(bytes, 0);
        }

        /// <summary>
        /// 读取字节流小于4字节数据
        /// </summary>
        /// <param name="arrByte"></param>
        /// <param name="start"></param>
        /// <returns></returns>
        public static uint ByteReadInt(byte[] arrByte, int start)
        {
            byte[] bytes = new byte[4];
            Buffer.BlockCopy(arrByte, start, bytes, 0, 4);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }

            // The value is returned unsigned; callers that cast it to int see values above
            // int.MaxValue as negative.
            return BitConverter.ToUInt32(bytes, 0);
        }

        static byte[] ByteWriteLong(long l)
        {
            byte[] bytes = BitConverter.GetBytes(l);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            return bytes;
        }

        static byte[] ByteWriteString(string s)
        {
            return System.Text.Encoding.ASCII.GetBytes(s);
        }

        static int ByteGetInt(byte[] msg, int nBegin)
        {
            // Reverses the four bytes in place in msg before reading them.
            Array.Reverse(msg, nBegin, 4);
            return BitConverter.ToInt32(msg, nBegin);
        }
    }
}
