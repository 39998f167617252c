/*
 * Holds static resource directory paths and maps runtime platforms to asset bundle folder names.
 * InitPath must run before the path fields are read, because they stay null until it does.
 * InitPath sets only wwwPathURL and persistentURL. On the Windows player and in the Windows
 * editor, the persistent path is moved to a folder beside the data folder.
 */
using UnityEngine;
using System.IO;

public class ResPath
{
    /// <summary> 获取本地需要的 StringAsset 目录</summary>
    public static string wwwPathURL;

    /// <summary> 从服务器下载的资源目录 </summary>
    public static string persistentURL;

    /// <summary> 从服务器下载的资源指向的www目录 </summary>
    public static string wwwNetResURL;

    /// <summary> 白色默认图 </summary>
    public static Texture textureWhite;

    /// <summary>
    /// Both paths end with "/", so file names can be appended directly.
    /// </summary>
    public static void InitPath()
    {
        wwwPathURL = Application.streamingAssetsPath + "/";
        persistentURL = Application.persistentDataPath + "/";
        if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor)
        {
            persistentURL = GetOutDataURL();
        }
    }

    public static string GetOutDataURL()
    {
        //获得当前工程的目录   
        string appDataPath = Application.dataPath;

        //获得上一级目录，并且生成对应的目录：兄弟目录
        int pos = appDataPath.LastIndexOf("/");
        // The last path segment is replaced. For example, "C:/Game/Game_Data" gives
        // "C:/Game/PersistentPath/", and in the editor "Proj/Assets" gives "Proj/PersistentPath/".
        // The folder is created if it is missing.
        string outPath = appDataPath.Substring(0, pos) + "/PersistentPath/";
        if (!Directory.Exists(outPath))
        {
            Directory.CreateDirectory(outPath);
            Debug.Log("Create path " + outPath);
        }
        return outPath;
    }

    public static string GetPlatformFolderForAssetBundles()
    {
        return GetPlatformFolderForAssetBundles(Application.platform);
    }

    /// <summary>
    /// Only the iOS player, the Windows player and Android have folder names. The Windows editor
    /// and every other platform get null.
    /// </summary>
    public static string GetPlatformFolderForAssetBundles(RuntimePlatform platform)
    {
        switch (platform)
        {
            case RuntimePlatform.IPhonePlayer:
                return "iOS";
            case RuntimePlatform.WindowsPlayer:
                return "Windows";
            case RuntimePlatform.Android:
                return "Android";
            default:
                return null;
        }
    }
}
