/*
 * Computes and compares message signs. A sign is the uppercase hex MD5 digest of the body, the
 * command text and a key, joined in that order.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace NetTool
{
    public class Security
    {
        private static string netkey = "YOUR_NET_KEY";

        public static byte[] StrToByte(string str)
        {
            // Returns the UTF-8 bytes of the text, e.g. opcode 1900 becomes the four bytes of
            // "1900".
            return Encoding.UTF8.GetBytes(str.ToCharArray());
        }

        public static string ByteToStr(byte[] bt)
        {
            return Encoding.UTF8.GetString(bt);
        }

        public static byte[] MergeByte(byte[] a, byte[] b, byte[] c)
        {
            var byte3 = new byte[a.Length + b.Length + c.Length];
            a.CopyTo(byte3, 0);
            b.CopyTo(byte3, a.Length);
            c.CopyTo(byte3, a.Length + b.Length);
            return byte3;
        }

        public static byte[] MergeByte(byte[] a, byte[] b)
        {
            var byte3 = new byte[a.Length + b.Length];
            a.CopyTo(byte3, 0);
            b.CopyTo(byte3, a.Length);
            return byte3;
        }

        public static string Page_Load(byte[] data1, byte[] data2)
        {
            // This two-argument form appends the built-in key as the third part; the
            // three-argument form takes the third part from the caller.
            return Encryption(MergeByte(data1, data2, StrToByte(netkey)));
        }

        public static string Page_Load(byte[] data1, byte[] data2, byte[] data3)
        {
            return Encryption(MergeByte(data1, data2, data3));
        }

        public static string Encryption(byte[] data)
        {
            HashAlgorithm mhalg = new MD5CryptoServiceProvider();
            byte[] text = mhalg.ComputeHash(data);

            string a = ByteToStr(text);
            StringBuilder sb = new StringBuilder();

            // Each digest byte becomes two uppercase hex digits, so the 16-byte MD5 gives a
            // 32-character string.
            for (int i = 0; i < text.Length; i++)
            {
                sb.Append(text[i].ToString("X2"));
            }
            return sb.ToString();
        }

        public static bool Verification(string str1, string str2)
        {
            // The comparison is exact and case-sensitive, so the server's SIGN header must use the
            // same uppercase hex.
            if (str1.Equals(str2)) return true;

            return false;
        }
    }
}
