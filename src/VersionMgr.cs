/*
 * Checks and installs game resources at startup. CheckVersion runs the sequence as a coroutine: it
 * reads the bundled version.conf, compares it with the version stored in EpicPrefs, and when they
 * differ copies the bundled files into the persistent folder on a background thread. After waiting
 * for that copy, it fetches the server patch list. The server resVersion decides whether to force
 * a new app version, skip the update, or download each file whose hash differs from the stored
 * patch list. Downloads run at most five at a time, each saved file is recorded in EpicPrefs at
 * once, and IsCached answers from that record.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using UnityEngine.Networking;
using System.Threading;

public class VersionMgr : SingletonMono<VersionMgr>
{
    /// <summary>
    /// Shape of version.conf and of the copy kept in EpicPrefs; version and binary decide whether a
    /// reinstall is needed, and wwwNetResURL plus the ios or android field form the patch-list
    /// address.
    /// </summary>
    public class VersionData
    {
        public string version;
        public string binary;
        public string resVersion;
        public string android;
        public string ios;
        public string secret;
        public string wwwNetResURL;
    }

	//=================================
	public const string mPrefsVersionKey = "versioninfo";
    private const string mPrefsPatchListKey = "patchlist";
    private const string mPrefsCacheKey = "patch_cache";

    /// <summary>
    /// Names of bundles saved by the patcher, read from the cache pref; null means the list is not
    /// loaded yet or nothing is stored.
    /// </summary>
    private List<string> mCachedBundles;

    /// <summary>
    /// localVersion comes from the bundled version.conf; cacheVersion comes from EpicPrefs or,
    /// after an install, is a copy of localVersion.
    /// </summary>
    private VersionData localVersion;
    private VersionData cacheVersion;
    private VersionData serverVersion;

    /// <summary>
    /// isDownloadSuccess is set by DownLoadPatch, which can finish after CheckVersion has already
    /// returned.
    /// </summary>
    public bool isDownloadSuccess;
    public bool isForceNewVersion;
    public bool isNeedRestart;
    public bool showBug;
    /// <summary>
    /// Number of requests in flight; DownloadAsset raises it before sending and lowers it
    /// afterwards, and DownLoadPatch stalls while it is at MAXWWWCOUNT.
    /// </summary>
    private int mCurWwwCount;
    private const int MAXWWWCOUNT = 5;
    /// <summary>
    /// Set on the install thread in FinishInstall and polled every frame by CheckVersion.
    /// </summary>
    private bool isInstallFinish; //是否安装完成

    private enum UpdateType
    {
        Normal = 1,
        Force,//强制更新
        Skip//可跳过
    }

    private PatchList patchServer;
    /// <summary>
    /// Callback for DownloadAsset; index is the file's position in the download list and is passed
    /// explicitly, so the callback never reads the shared loop variable.
    /// </summary>
    private delegate void DelAssetDownloaded(UnityWebRequest request, int index);

    /// <summary>
    /// Forgets every downloaded bundle and the stored patch list, so the next DownLoadPatch treats
    /// every server file as new; files already on disk stay where they are.
    /// </summary>
    public void ClearPatchCache()
    {
        EpicPrefs.DeleteString(mPrefsCacheKey);
        EpicPrefs.DeleteString(mPrefsPatchListKey);
        mCachedBundles = null;
        mCurWwwCount = 0;
    }

    /// <summary>
    /// Loads the recorded bundle list; a stored value that parses to null is deleted, and a missing
    /// or empty value leaves the list null.
    /// </summary>
    public void InitPatchList()
    {
        if (EpicPrefs.HasKey(mPrefsCacheKey, false, EpicPrefs.Types.String))
        {
            var cache = EpicPrefs.GetString(mPrefsCacheKey);
            if (!string.IsNullOrEmpty(cache))
            {
                mCachedBundles = JsonMapper.ToObject<List<string>>(cache);
                if (mCachedBundles == null)
                    EpicPrefs.DeleteString(mPrefsCacheKey);
                return;
            }
        }
        mCachedBundles = null;
    }

    //启动检查新版本
    public IEnumerator CheckVersion()
    {
        // Cleared first, so a caller polling it does not see the result of an earlier run.
        isDownloadSuccess = false;
        // Waited on because LoadCacheVersion compares against localVersion, which this coroutine
        // fills in.
        yield return StartCoroutine(ReadLocalVersion());
        LoadingCtroller.SetProgress(10, 30);
        LoadCacheVersion();
        LoadingCtroller.SetProgress(30, 100);
        while (!isInstallFinish) yield return 0;

        #region warning(Debug)
        LoadingCtroller.SetProgress(60, 90);
        // LoadServerVersion starts DownLoadPatch without waiting for it, so CheckVersion can
        // return while patches are still downloading.
        yield return StartCoroutine(LoadServerVersion());
        //将大版本强行更新
        if (isForceNewVersion)
        {
            ForceUpdateVersion();
        }
        #endregion
    }

    #region  0.获取读取本地版本文件

    private IEnumerator ReadLocalVersion()
    {
        // On any failure here, localVersion is left as it was and only an error is logged.
        var webRequest = UnityWebRequest.Get(string.Format("{0}{1}", ResPath.wwwPathURL, "version.conf"));
        yield return webRequest.SendWebRequest();
        if (webRequest.isHttpError || webRequest.isNetworkError || webRequest.downloadHandler == null)
        {
            Debug.LogError(webRequest.url + "===" + webRequest.error);
            webRequest.Dispose();
            yield break;
        }
        var rawJsString = webRequest.downloadHandler.text;
        webRequest.Dispose();
        if (string.IsNullOrEmpty(rawJsString))
        {
            Debug.LogError("[VersionMgr] load version.conf failed!");
            yield break;
        }
        try
        {
            localVersion = JsonMapper.ToObject<VersionData>(rawJsString);
        }
        catch (Exception e)
        {
            Debug.LogError(e);
        }
    }
    #endregion

    #region  1.安装文件
    /// <summary>
    /// A reinstall is needed when nothing is stored yet or when version or binary differ;
    /// resVersion is not compared. The install runs on another thread, so isInstallFinish stays
    /// false until FinishInstall sets it.
    /// </summary>
    public void LoadCacheVersion()
    {
        isInstallFinish = false;
        bool install = false;
        string rawJsString = EpicPrefs.GetString(mPrefsVersionKey);
        if (string.IsNullOrEmpty(rawJsString))
        {
            install = true;
        }
        else
        {
            cacheVersion = JsonMapper.ToObject<VersionData>(rawJsString);
            if (localVersion.version != cacheVersion.version ||
                localVersion.binary != cacheVersion.binary)
            {
                install = true;
            }
        }
        if (install)
        {
            BeginInstall();
        }
        else
        {
            isInstallFinish = true;
        }
    }
    #endregion
    
    //加载服务端版本
    private IEnumerator LoadServerVersion()
    {
        // cacheVersion comes either from EpicPrefs or from FinishInstall; without it there is no
        // address to query, and the coroutine ends with isDownloadSuccess still false.
        if (cacheVersion == null)
        {
            Debug.LogError("CacheVersion is Null");
            yield break;
        }
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            ResPath.wwwNetResURL = cacheVersion.wwwNetResURL + cacheVersion.ios;
        }
        else
        {
            ResPath.wwwNetResURL = cacheVersion.wwwNetResURL + cacheVersion.android;
        }

        Debug.Log(ResPath.wwwNetResURL);
		UnityWebRequest httpRequest = UnityWebRequest.Get(ResPath.wwwNetResURL);
        // Each attempt times out after 5 seconds, and a failure or an empty body gets one retry,
        // so an unreachable server costs about 10 seconds.
        httpRequest.timeout = 5;
        yield return httpRequest.SendWebRequest();
        if (!string.IsNullOrEmpty(httpRequest.error) || string.IsNullOrEmpty(httpRequest.downloadHandler.text))
        {
            Debug.LogWarning("retry:" + ResPath.wwwNetResURL);
            httpRequest.Dispose();
            httpRequest = UnityWebRequest.Get(ResPath.wwwNetResURL);
            httpRequest.timeout = 5;
            yield return httpRequest.SendWebRequest();
            if (!string.IsNullOrEmpty(httpRequest.error) || string.IsNullOrEmpty(httpRequest.downloadHandler.text))
            {
                httpRequest.Dispose();
                isDownloadSuccess = false;
                yield break;
            }
        }

		#region warning（Debug MyEmu-Test）
		string raw = httpRequest.downloadHandler.text;
		httpRequest.Dispose();
		patchServer = JsonMapper.ToObject<PatchList>(raw);
		// Force sets isForceNewVersion for CheckVersion to act on, Skip reports success without
		// touching any file, and Normal goes on to compare files.
		UpdateType result = CheckUpdateType(patchServer.resVersion);
		if (result == UpdateType.Force)
        {
            isDownloadSuccess = false;
            isForceNewVersion = true;
            yield break;
        }
        else if (result == UpdateType.Skip)
        {
            isDownloadSuccess = true;
            yield break;
        }
        LoadingCtroller.SetProgress(90, 100);
		StartCoroutine(DownLoadPatch());
        #endregion

    }

    private IEnumerator DownLoadPatch()
    {
        // With no stored patch list, every server entry is taken. Otherwise an entry is taken when
        // no stored entry shares its filePath or when the stored fileHash differs. For example,
        // stored {a:h1, b:h2} against server {a:h1, b:h3, c:h4} yields b and c.
        List<PatchObject> pathObjs = new List<PatchObject>();

        PatchList cachePatch = null;
        string rawJsString = EpicPrefs.GetString(mPrefsPatchListKey);
        if (!string.IsNullOrEmpty(rawJsString))
        {
            cachePatch = JsonMapper.ToObject<PatchList>(rawJsString);
        }
        if (cachePatch == null)
        {
            pathObjs = patchServer.patchObjs;
        }
        else
        {
            for (int i = 0; i < patchServer.patchObjs.Count; i++)
            {
                bool hasTarget = false;
                for (int j = 0; j < cachePatch.patchObjs.Count; j++)
                {
                    if (patchServer.patchObjs[i].filePath == cachePatch.patchObjs[j].filePath)
                    {
                        if (patchServer.patchObjs[i].fileHash != cachePatch.patchObjs[j].fileHash)
                        {
                            pathObjs.Add(patchServer.patchObjs[i]);
                        }
                        hasTarget = true;
                        break;
                    }
                }
                if (!hasTarget)
                {
                    pathObjs.Add(patchServer.patchObjs[i]);
                }
            }
        }
        // Nothing new on the server: no notice, the cached files stand.
        if (pathObjs.Count == 0)
        {
            isDownloadSuccess = true;
            yield break;
        }
        long totalSize = 0;
        for (int i = 0; i < pathObjs.Count; i++)
        {
            totalSize += pathObjs[i].fileSize;
        }

        // Integer division truncates the label: 5000 bytes shows 4KB, and 1572864 bytes shows 1MB.
        string unit;
        if (totalSize < 1024)
        {
            unit = string.Format("{0}B", totalSize);
        }
        else if (totalSize < 1048576)
        {
            unit = string.Format("{0}KB", totalSize / 1024);
        }
        else
        {
            unit = string.Format("{0}MB", totalSize / 1024 / 1024);
        }
        bool select = false;
        // The coroutine waits here until the player chooses to update; the other callback quits
        // the application.
        UITools.ShowNotice("更新文件" + unit, () =>
        {
            select = true;
        }, "更新", "更新", () =>
        {
            Application.Quit();
        }, "退出");
        while (!select)
        {
            yield return 0;
        }
        LoadingCtroller.SetLog("开始下载。。。");
        {
            bool allLoaded = true;
            int downloadCount = 0;
            long downloadSize = 0;
            for (int i = 0; i < pathObjs.Count; ++i)
            {
                string url = ResPath.wwwNetResURL + pathObjs[i].filePath;
                // StartCoroutine runs DownloadAsset up to its first yield at once, so mCurWwwCount
                // is already raised when the throttle loop below checks it.
                StartCoroutine(DownloadAsset(url, i, delegate (UnityWebRequest www, int index)
                {
                    // Counted before the error check, so failed files still let the wait loop
                    // below finish.
                    downloadCount += 1;
                    if (!string.IsNullOrEmpty(www.error))
                    {
                        Debug.LogError("Download res: [" + www.url + "] Error: " + www.error);
                        allLoaded = false;
                        isDownloadSuccess = false;
                        return;
                    }

                    // A file goes into both the bundle list and the stored patch list as soon as
                    // it is saved, so an interrupted run keeps its progress and the next diff
                    // skips files already fetched with the current hash.
                    if (SaveAssetbundle(pathObjs[index].filePath, www.downloadHandler.data))
                    {
                        AddPatchToCacheList(pathObjs[index].filePath);
                        ModifyCachedPatchList(ref cachePatch, pathObjs[index]);
                        downloadSize += www.downloadHandler.data.Length;
                    }
                    else
                    {
                        allLoaded = false;
                    }
                }));
                // Holds back further requests while five are in flight and resumes when a
                // completion lowers the count.
                while (mCurWwwCount >= MAXWWWCOUNT)
                {
                    yield return 0;
                }
            }
            // Progress compares saved bytes with the listed total; bytes of failed files never
            // count, so the percentage can stay below 100 after every request has ended.
            while (downloadCount != pathObjs.Count)
            {
                LoadingCtroller.SetLog(string.Format("已经下载{0}/{1}", downloadSize, totalSize));
                LoadingCtroller.SetProgress(Mathf.RoundToInt((downloadSize * 100f) / totalSize));
                yield return 0;
            }

            if (allLoaded)
            {
                // Only a fully successful run writes the server resVersion into the stored patch
                // list; after a partial failure the old resVersion remains, so CheckUpdateType
                // makes the same comparison next time.
                ModifyCachedPatchList(ref cachePatch, null, patchServer.resVersion);
                isDownloadSuccess = true;
            }
            else
            {
                isDownloadSuccess = false;
            }
        }
    }

    private IEnumerator DownloadAsset(string pathUrl, int index, DelAssetDownloaded del)
    {
        // Raised before the request and lowered after it completes, before the callback runs.
        mCurWwwCount += 1;
        var www = UnityWebRequest.Get(pathUrl);
        yield return www.SendWebRequest();
        mCurWwwCount -= 1;
        if (del != null)
        {
            del(www, index);
        }
        // Disposed after the callback, so the callback must take what it needs, such as
        // downloadHandler.data, before it returns.
        www.Dispose();
    }

    // 保存到文件
    private bool SaveAssetbundle(string filePath, byte[] bytes)
    {
        if (string.IsNullOrEmpty(filePath))
        {
            return false;
        }
        if (bytes == null)
        {
            return false;
        }
        try
        {
            // GetFullPath resolves segments such as '..', so a filePath that climbs out of the
            // persistent folder is refused before any directory is created.
            if (!IsUnderPersistentPath(string.Format("{0}/{1}", ResPath.persistentURL, filePath)))
            {
                Debug.LogError("[VersionMgr] invalid patch file path: " + filePath);
                return false;
            }
            // Joins every segment except the last: 'ui/main/a.ab' gives dirPath '/ui/main', while
            // a bare 'a.ab' gives an empty dirPath and no directory is created.
            string[] paths = filePath.Split('/');
            string dirPath = string.Empty;
            if (paths.Length > 1)
            {
                for (int i = 0; i < paths.Length - 1; i++)
                {
                    dirPath = dirPath + "/" + paths[i];
                }
            }
            if (!string.IsNullOrEmpty(dirPath))
            {
                //创建文件夹
                var targetDir = string.Format("{0}/{1}", ResPath.persistentURL, dirPath); 
                if (!System.IO.Directory.Exists(targetDir))
                {
                    System.IO.Directory.CreateDirectory(targetDir);
                }
            }
            //写入assetbundle
            var target_path = string.Format("{0}/{1}", ResPath.persistentURL, filePath);
            // An existing file is deleted and created again instead of being overwritten in place.
            if (System.IO.File.Exists(target_path))
            {
                System.IO.File.Delete(target_path);
            }
            using (System.IO.FileStream fs = System.IO.File.Create(target_path))
            {
                fs.Write(bytes, 0, bytes.Length);
                fs.Flush();
                fs.Close();
            }
            return true;
        }
        catch (Exception e)
        {
            Debug.LogError(e.ToString());
            return false;
        }
    }

    private static bool IsUnderPersistentPath(string path)
    {
        string root = System.IO.Path.GetFullPath(ResPath.persistentURL + "/");
        // The root is made to end in exactly one separator, so a sibling folder whose name only
        // starts with the same text, such as root 'data' against 'data2', does not match.
        root = root.TrimEnd('/', '\\') + System.IO.Path.DirectorySeparatorChar;
        string full = System.IO.Path.GetFullPath(path);
        return full.StartsWith(root, StringComparison.Ordinal);
    }

    /// <summary>
    /// Appends the name to the JSON list under the cache key unless it is already there and writes
    /// the list back; in the branches where the key already exists, the new list also replaces
    /// mCachedBundles.
    /// </summary>
    private void AddPatchToCacheList(string assetbundleName)
    {
        if (EpicPrefs.HasKey(mPrefsCacheKey, false, EpicPrefs.Types.String))
        {
            string cache = EpicPrefs.GetString(mPrefsCacheKey);
            if (!string.IsNullOrEmpty(cache))
            {
                List<string> cacheList = JsonMapper.ToObject<List<string>>(cache);
                if (!cacheList.Contains(assetbundleName))
                {
                    cacheList.Add(assetbundleName);
                    EpicPrefs.SetString(mPrefsCacheKey, JsonMapper.ToJson(cacheList));
                    mCachedBundles = cacheList;
                }
            }
            else
            {
                List<string> cacheList = new List<string>();
                cacheList.Add(assetbundleName);
                string cacheJson = JsonMapper.ToJson(cacheList);
                EpicPrefs.SetString(mPrefsCacheKey, cacheJson);
                mCachedBundles = cacheList;
            }
        }
        else
        {
            List<string> cacheList = new List<string>();
            cacheList.Add(assetbundleName);
            string cacheJson = JsonMapper.ToJson(cacheList);
            EpicPrefs.SetString(mPrefsCacheKey, cacheJson);
        }
    }

    /// <summary>
    /// Replaces or adds one entry by filePath, optionally sets resVersion, and always writes the
    /// whole list back to EpicPrefs. A null client gets a fresh list, and because client is passed
    /// by ref, the caller's variable then points at it, so later calls keep adding to the same
    /// list.
    /// </summary>
    private void ModifyCachedPatchList(ref PatchList client, PatchObject patch, string resVersion = null)
    {
        if (client == null)
        {
            client = new PatchList();
            if (resVersion != null)
                client.resVersion = resVersion;
            else
                client.resVersion = string.Empty;
        }
        if (resVersion != null)
        {
            client.resVersion = resVersion;
        }
        if (patch != null)
        {
            bool updated = false;
            for (int i = 0; i < client.patchObjs.Count; i++)
            {
                if (client.patchObjs[i].filePath == patch.filePath)
                {
                    client.patchObjs[i] = patch;
                    updated = true;
                    break;
                }
            }
            if (!updated)
            {
                client.patchObjs.Add(patch);
            }
        }
        string strJson = JsonMapper.ToJson(client);
        EpicPrefs.SetString(mPrefsPatchListKey, strJson);
    }

    /// <summary>
    /// Compares the current resource version with patchVersion as major.minor.patch, taking the
    /// current one from the stored patch list or, if none is stored, from localVersion. Same major
    /// and minor with a current patch at most the server's gives Normal; a lower major, or the same
    /// major with a lower minor, gives Force; anything else gives Skip. With current 1.2.3, server
    /// 1.2.5 is Normal, 1.3.0 is Force and 1.2.1 is Skip. A string that does not split into three
    /// parts, or any exception, gives Normal; parts that fail to parse count as 0.
    /// </summary>
    private UpdateType CheckUpdateType(string patchVersion)
    {
        try
        {
            PatchList cachePatch = null;
            string rawJsString = EpicPrefs.GetString(mPrefsPatchListKey);
            if (!string.IsNullOrEmpty(rawJsString))
            {
                cachePatch = JsonMapper.ToObject<PatchList>(rawJsString);
            }
            string curResVersion;
            if (cachePatch == null)
            {
                curResVersion = GetVersionStr(localVersion);
            }
            else
            {
                curResVersion = cachePatch.resVersion;
            }
            if (string.IsNullOrEmpty(curResVersion))
            {
                return UpdateType.Normal;
            }
            string[] arrPatchVersion = curResVersion.Split(new char[] { '.' });
            if (arrPatchVersion.Length != 3)
            {
                return UpdateType.Normal;
            }
            int bigVersion = 0, middleVersion = 0, smallVersion = 0;
            int.TryParse(arrPatchVersion[0], out bigVersion);
            int.TryParse(arrPatchVersion[1], out middleVersion);
            int.TryParse(arrPatchVersion[2], out smallVersion);
            string[] serverVersionValues = patchVersion.Split(new char[] { '.' });
            if (serverVersionValues.Length != 3)
            {
                return UpdateType.Normal;
            }
            int serverBigVersion = 0, serverMidVersion = 0, serverSmallVersion = 0;
            int.TryParse(serverVersionValues[0], out serverBigVersion);
            int.TryParse(serverVersionValues[1], out serverMidVersion);
            int.TryParse(serverVersionValues[2], out serverSmallVersion);
            if (bigVersion == serverBigVersion && middleVersion == serverMidVersion && smallVersion <= serverSmallVersion)
            {
                return UpdateType.Normal;
            }
            else if (bigVersion < serverBigVersion || (bigVersion == serverBigVersion && middleVersion < serverMidVersion))
            {
                return UpdateType.Force;
            }
            return UpdateType.Skip;
        }
        catch (Exception e)
        {
            Debug.LogError(e);
        }
        return UpdateType.Normal;
    }


    /// <summary>
    /// Releases assets that are no longer referenced, then forces a garbage collection.
    /// </summary>
    private void LoadDataFinal()
    {
        Resources.UnloadUnusedAssets();
        GC.Collect();
    }

    private void ForceUpdateVersion()
    {
        Debug.LogError("[VersionMgr] 更新安装包版本");
    }

    /// <summary>
    /// 首次执行
    /// </summary>
    private void BeginInstall()
    {
        // The copy runs on a background thread, which does not keep the process alive;
        // CheckVersion learns that it has finished through isInstallFinish.
        new Thread(new ThreadStart(FirstInstaller)) { IsBackground = true }.Start();
    }

    /// <summary>
    /// 执行第一次的时候进行初始化操作
    /// 主要是数据表
    /// </summary>
    /// <returns></returns>
    private void FirstInstaller()
    {
        PatchList cachePatch = null;
        string rawJsString = EpicPrefs.GetString(mPrefsPatchListKey);
        if (!string.IsNullOrEmpty(rawJsString))
        {
            cachePatch = JsonMapper.ToObject<PatchList>(rawJsString);
        }
        else
        {
            cachePatch = new PatchList();
            cachePatch.resVersion = GetVersionStr(localVersion);
            cachePatch.url = "";
        }
        // 首先搜集所有的文件名称
        Dictionary<string, string> dict = new Dictionary<string, string>();
        string path = @"";
        // Starts at the bundled resource root and mirrors its tree into the persistent root,
        // collecting pairs of source and destination paths.
        FindStreamingAssets(ResPath.wwwPathURL + path, ResPath.persistentURL + path, ref dict);

        foreach (KeyValuePair<string, string> v in dict)
        {
            FileCopy(v.Key, v.Value);
        }
        FinishInstall();
    }

    private void FinishInstall()
    {
        // localVersion is stored as the installed version, so the next LoadCacheVersion skips the
        // install while version and binary stay the same.
        cacheVersion = localVersion;
        EpicPrefs.SetString(mPrefsVersionKey, JsonMapper.ToJson(cacheVersion));
        isInstallFinish = true;
    }

    void FileCopy(string src, string dest)
    {
        // A missing source is skipped without a message; an existing destination is overwritten.
        if (!System.IO.File.Exists(src))
        {
            return;
        }
        System.IO.File.Copy(src, dest, true);
    }

    /// <summary>
    /// 查找需要拷贝的文件
    /// </summary>
    /// <param name="source"></param>
    /// <param name="destination"></param>
    /// <param name="dic"></param>
    private void FindStreamingAssets(string source, string destination, ref Dictionary<string, string> dic)
    {
        try
        {
            // Any exception is logged and ends the walk for this folder and its subfolders only;
            // destination folders are created before files are listed so FileCopy has somewhere to
            // write.
            System.IO.DirectoryInfo direse = new System.IO.DirectoryInfo(source);
            System.IO.FileInfo[] fileInfo = direse.GetFiles();
            System.IO.DirectoryInfo[] dirInfo = direse.GetDirectories();

            if (!System.IO.Directory.Exists(destination))
            {
                System.IO.Directory.CreateDirectory(destination);
            }

            for (int i = 0; i < fileInfo.Length; i++)
            {
                //排除.meta文件
                if (!fileInfo[i].Name.Contains(".meta") && !fileInfo[i].Name.Contains(".DS_Store") && !dic.ContainsKey(source + "/" + fileInfo[i].Name))
                {
                    dic.Add(source + "/" + fileInfo[i].Name, destination + "/" + fileInfo[i].Name);
                }
            }

            for (int j = 0; j < dirInfo.Length; j++)
            {
                FindStreamingAssets(source + "/" + dirInfo[j].Name, destination + "/" + dirInfo[j].Name, ref dic);
            }
        }
        catch (System.Exception ex)
        {
            Debug.LogError(ex.ToString());
        }
    }

    private string GetVersionStr(VersionData versionInfo)
    {
        // Joins the three fields with dots: version 1, binary 0 and resVersion 3 give '1.0.3', and
        // CheckUpdateType expects exactly three parts from this.
        return versionInfo.version + "." + versionInfo.binary + "." + versionInfo.resVersion;
    }

    #region warning (public)
    /// <summary>
    /// 判断该资源是否已经下载缓存
    /// </summary>
    /// <param name="assetbundleName"></param>
    /// <returns></returns>
    public bool IsCached(string assetbundleName)
    {
        // Null or empty names are never reported as cached.
        if (string.IsNullOrEmpty(assetbundleName))
        {
            return false;
        }

        // Loads the list on first use, as InitPatchList does; a stored value that parses to null
        // is deleted and reported as not cached.
        if (mCachedBundles == null)
        {
            if (EpicPrefs.HasKey(mPrefsCacheKey, false, EpicPrefs.Types.String))
            {
                string cache = EpicPrefs.GetString(mPrefsCacheKey);
                if (!string.IsNullOrEmpty(cache))
                {
                    mCachedBundles = JsonMapper.ToObject<List<string>>(cache);
                    if (mCachedBundles == null)
                    {
                        EpicPrefs.DeleteString(mPrefsCacheKey);
                        return false;
                    }
                    return mCachedBundles.Contains(assetbundleName);
                }
            }
            return false;
        }
        else
        {
            return mCachedBundles.Contains(assetbundleName);
        }
    }
    #endregion
}
