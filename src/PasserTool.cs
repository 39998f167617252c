/*
 * Applies repeating-key XOR to asset bundle bytes. EncryptAssetBundle rewrites a file in place,
 * and Decryption returns a transformed copy. Because XOR undoes itself, packXor serves both.
 */
using System.IO;

public class PasserTool
{
    public static string passworld = "<ASSET_BUNDLE_KEY>";

    public static void EncryptAssetBundle(string path)
    {
        FileStream fsRead = new FileStream(path, FileMode.Open, FileAccess.ReadWrite);
        byte[] data = new byte[fsRead.Length];
        fsRead.Read(data, 0, (int)fsRead.Length);

        packXor(data, data.Length, passworld);

        fsRead.Close();
        FileStream fsWrite = new FileStream(path, FileMode.Truncate, FileAccess.ReadWrite);
        fsWrite.Write(data, 0, data.Length);
        fsWrite.Close();
    }
    public static byte[] Decryption(byte[] data)
    {
        byte[] by = new byte[data.Length];
        for (int i = 0; i < data.Length; i++)
            by[i] = data[i];
        packXor(by, by.Length, passworld);
        return by;
    }

    public static byte[] packXor(byte[] _data, int _len, string _pstr)
    {
        // An empty key leaves data as is.
        if (_pstr == "")
            return _data;

        int j = 0;
        for (int i = 0; i < _len; i++)
        {
            if (j >= _pstr.Length)
                j = 0;
            // Byte i is XORed with key character i mod key length, cast to its low 8 bits.
            _data[i] ^= (byte)_pstr[j++];
        }
        return _data;
    }
}
