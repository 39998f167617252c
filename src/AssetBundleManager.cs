/*
 * Tracks asset bundles by name with reference counts, loading them asynchronously or synchronously
 * from the streaming or persistent path. Async requests wait in m_DownloadingWWWs, which also
 * counts references that arrive while loading. The Update loop moves finished requests into
 * m_LoadedAssetBundles, records failures in m_DownloadingErrors, and then polls queued operations
 * until each reports completion. Initialize must run first: it creates the manager object and
 * loads the manifest, which LoadDependencies and RemapVariantName need. Releasing drops the counts
 * on a bundle and its recorded dependencies; bundles that reach zero are queued, and CheckUnload
 * only unloads them when no load is pending.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Loaded bundle plus its reference count. m_AbName is filled only when the bundle is queued for
/// unloading. m_Asset caches assets fetched by name through the synchronous path, including null
/// results.
/// </summary>
public class LoadedAssetBundle
{
    public AssetBundle m_AssetBundle;
    public int m_ReferencedCount;
    public string m_AbName;
    public Dictionary<string, Object> m_Asset = new Dictionary<string, Object>();

    public LoadedAssetBundle(AssetBundle assetBundle, int refcount)
    {
        m_AssetBundle = assetBundle;
        m_ReferencedCount = refcount;
    }
}

/// <summary>
/// Pending async bundle request together with how many loads asked for it while it was in flight.
/// Once the request completes, this count becomes the LoadedAssetBundle's starting reference count.
/// </summary>
public class LoadingWWWCounting
{
    public AssetBundleCreateRequest www;
    public int refCount;

    public LoadingWWWCounting(AssetBundleCreateRequest www, int count)
    {
        this.www = www;
        this.refCount = count;
    }
}

// Loaded assetBundle contains the references count which can be used to unload dependent assetBundles automatically.
public class AssetBundleManager : MonoBehaviour
{
    /// <summary>
    /// Scratch list of finished download keys, cleared each frame in Update, because entries cannot
    /// be removed from m_DownloadingWWWs while it is being enumerated.
    /// </summary>
    private List<string> keysToRemove = new List<string>();

    /// <summary>
    /// Set by Initialize; while null, bundles whose count drops to zero are never queued for
    /// unloading.
    /// </summary>
    static public MonoBehaviour m_Instance = null;

    static string m_BaseDownloadingURL = "";
    /// <summary>
    /// Variant names in order of preference; an earlier entry wins in RemapVariantName.
    /// </summary>
    static string[] m_Variants = new string[0];
    static AssetBundleManifest m_AssetBundleManifest = null;
    static Dictionary<string, LoadedAssetBundle> m_LoadedAssetBundles = new Dictionary<string, LoadedAssetBundle>();
    static Dictionary<string, LoadingWWWCounting> m_DownloadingWWWs = new Dictionary<string, LoadingWWWCounting>();
    /// <summary>
    /// A key here marks a failed load. GetLoadedAssetBundle then returns null for that bundle and
    /// for any bundle whose recorded dependencies include it.
    /// </summary>
    static Dictionary<string, string> m_DownloadingErrors = new Dictionary<string, string>();
    static List<AssetBundleLoadOperation> m_InProgressOperations = new List<AssetBundleLoadOperation>();
    /// <summary>
    /// Dependency names after variant remapping. They are recorded the first time a bundle's
    /// dependencies are loaded and are used to release them on unload.
    /// </summary>
    static Dictionary<string, string[]> m_Dependencies = new Dictionary<string, string[]>();
    /// <summary>
    /// Bundles whose count fell to zero or below, waiting for CheckUnload.
    /// </summary>
    static List<LoadedAssetBundle> m_WaitforUnload = new List<LoadedAssetBundle>();

    /// <summary>
    /// Resets all tracking state without unloading any AssetBundle; m_Variants and m_Instance keep
    /// their values.
    /// </summary>
    static public void Clear()
    {
        m_BaseDownloadingURL = "";
        m_AssetBundleManifest = null;
        m_LoadedAssetBundles.Clear();
        m_DownloadingWWWs.Clear();
        m_DownloadingErrors.Clear();
        m_InProgressOperations.Clear();
        m_Dependencies.Clear();
        m_WaitforUnload.Clear();
    }

    static public string BaseDownloadingURL
    {
        get { return m_BaseDownloadingURL; }
        set { m_BaseDownloadingURL = value; }
    }

    static public string[] Variants
    {
        get { return m_Variants; }
        set { m_Variants = value; }
    }

    static public AssetBundleManifest AssetBundleManifestObject
    {
        set { m_AssetBundleManifest = value; }
    }

    /// <summary>
    /// Returns the bundle only once it and every recorded dependency are loaded. Null means it is
    /// either still loading or has failed; error is non-null only in the failure case, taken from
    /// whichever of the bundle or a dependency is found failed first.
    /// </summary>
    static public LoadedAssetBundle GetLoadedAssetBundle(string assetBundleName, out string error)
    {
        if (m_DownloadingErrors.TryGetValue(assetBundleName, out error))
            return null;

        LoadedAssetBundle bundle = null;
        m_LoadedAssetBundles.TryGetValue(assetBundleName, out bundle);
        if (bundle == null)
            return null;

        // No dependencies are recorded, only the bundle itself is required.
        string[] dependencies = null;
        if (!m_Dependencies.TryGetValue(assetBundleName, out dependencies))
            return bundle;

        // Make sure all dependencies are loaded
        for (int i = 0; i < dependencies.Length; i++)
        {
            if (m_DownloadingErrors.TryGetValue(dependencies[i], out error))
                return null;

            // Wait all the dependent assetBundles being loaded.
            LoadedAssetBundle dependentBundle;
            m_LoadedAssetBundles.TryGetValue(dependencies[i], out dependentBundle);
            if (dependentBundle == null)
                return null;
        }

        return bundle;
    }

    /// <summary>
    /// Unlike GetLoadedAssetBundle, this looks only at the bundle itself, so a loaded bundle is
    /// returned even while its dependencies are still pending or have failed.
    /// </summary>
    static public LoadedAssetBundle GetLoadedAssetBundleWithCheckDependencies(string assetBundleName, out string error)
    {
        if (m_DownloadingErrors.TryGetValue(assetBundleName, out error))
            return null;

        LoadedAssetBundle bundle = null;
        m_LoadedAssetBundles.TryGetValue(assetBundleName, out bundle);

        return bundle;
    }

    /// <summary>
    /// The manifest bundle is loaded with the manifest flag because no manifest exists yet for
    /// variant remapping or dependency lookup. The operation that extracts it is queued so that
    /// Update publishes the manifest once the bundle arrives.
    /// </summary>
    static public AssetBundleLoadManifestOperation Initialize(string manifestAssetBundleName)
    {
        GameObject go = new GameObject("AssetBundleManager", typeof(AssetBundleManager));
        // DontDestroyOnLoad keeps the manager, and with it the Update loop, alive across scene
        // loads.
        Object.DontDestroyOnLoad(go);
        m_Instance = go.GetComponent<AssetBundleManager>();
        LoadAssetBundle(manifestAssetBundleName, true);
        var operation = new AssetBundleLoadManifestOperation(manifestAssetBundleName, "AssetBundleManifest", typeof(AssetBundleManifest));
        m_InProgressOperations.Add(operation);
        return operation;
    }

    /// <summary>
    /// Drops one reference to the current manifest bundle and, if that was the last one, unloads it
    /// with Unload(false) so objects already taken from it stay alive. It then loads the manifest
    /// again; if other references remain, the existing bundle is reused and its count goes back up.
    /// </summary>
    static public AssetBundleLoadManifestOperation ReloadManifest(string manifestAssetBundleName)
    {
        string error;
        LoadedAssetBundle abl = GetLoadedAssetBundle(manifestAssetBundleName, out error);
        if (abl != null)
        {
            if (--abl.m_ReferencedCount == 0)
            {
                abl.m_AssetBundle.Unload(false);
                m_LoadedAssetBundles.Remove(manifestAssetBundleName);
            }
        }
        LoadAssetBundle(manifestAssetBundleName, true);
        var operation = new AssetBundleLoadManifestOperation(manifestAssetBundleName, "AssetBundleManifest", typeof(AssetBundleManifest));
        m_InProgressOperations.Add(operation);
        return operation;
    }

    // Load AssetBundle and its dependencies.
    static protected void LoadAssetBundle(string assetBundleName, bool isLoadingAssetBundleManifest = false)
    {
        // Variant remapping runs first so the bundle, its recorded dependencies and later releases
        // all use the resolved name.
        if (!isLoadingAssetBundleManifest)
        {
            assetBundleName = RemapVariantName(assetBundleName);
        }
        
        // Check if the assetBundle has already been processed.
        LoadAssetBundleInternal(assetBundleName, isLoadingAssetBundleManifest);

        // Load dependencies.
        if (!isLoadingAssetBundleManifest)
            LoadDependencies(assetBundleName);
    }

    // Start loading the assetBundle asynchronously unless it is already loaded or loading.
    static protected bool LoadAssetBundleInternal(string assetBundleName, bool isLoadingAssetBundleManifest)
    {
        // Already loaded.
        LoadedAssetBundle bundle = null;
        m_LoadedAssetBundles.TryGetValue(assetBundleName, out bundle);
        if (bundle != null)
        {
            // Each call counts as one reference, so a bundle requested three times needs three
            // releases before it is queued for unloading.
            bundle.m_ReferencedCount++;
            return true;
        }

        // Already being loaded.
        if (m_DownloadingWWWs.ContainsKey(assetBundleName))
        {
            m_DownloadingWWWs[assetBundleName].refCount++;
            return true;
        }

        // The path is the base URL plus the bundle name, switched to the persistent folder when
        // VersionMgr reports the bundle cached; for example, a cached "ui/main" loads from
        // persistentURL + "/ui/main".
        string url = m_BaseDownloadingURL + assetBundleName;
        AssetBundleCreateRequest request = null;
        if (VersionMgr.Instance.IsCached(assetBundleName))
        {
            url = string.Format("{0}/{1}", ResPath.persistentURL, assetBundleName);
        }

        Debug.Log("LoadAssetAsync : " + url);
        request = AssetBundle.LoadFromFileAsync(url);
        // A new request starts with one reference; later requests for the same name while it is
        // pending only raise this count.
        m_DownloadingWWWs.Add(assetBundleName, new LoadingWWWCounting(request, 1));
        // False signals that a new request was started; true signals that an existing bundle or
        // request was reused.
        return false;
    }

    // Where we get all the dependencies and load them all.
    static protected void LoadDependencies(string assetBundleName)
    {
        // Without the manifest, dependencies are neither loaded nor recorded, so the bundle is
        // loaded alone.
        if (m_AssetBundleManifest == null)
        {
            Debug.LogError("Please initialize AssetBundleManifest by calling AssetBundleManager.Initialize()");
            return;
        }

        // Get dependecies from the AssetBundleManifest object..
        string[] dependencies = m_AssetBundleManifest.GetAllDependencies(assetBundleName);
        if (dependencies.Length == 0)
            return;

        // Names are remapped before recording so that releases in UnloadDependencies decrement the
        // same entries that were loaded.
        for (int i = 0; i < dependencies.Length; ++i)
            dependencies[i] = RemapVariantName(dependencies[i]);

        // Record and load all dependencies.
        if (!m_Dependencies.ContainsKey(assetBundleName))
            m_Dependencies.Add(assetBundleName, dependencies);
        // Each dependency gains one reference per load of the parent, even when the list was
        // recorded earlier, which matches the single release per dependency in UnloadDependencies.
        for (int i = 0; i < dependencies.Length; i++)
            LoadAssetBundleInternal(dependencies[i], false);
    }

    static public void UnloadAssetBundle(string assetBundleName)
    {
        // Releases one reference on the bundle and one on each recorded dependency; the name is
        // used as given, without variant remapping.
        UnloadAssetBundleInternal(assetBundleName);
        UnloadDependencies(assetBundleName);
    }

    static public void UnloadDependencies(string assetBundleName)
    {
        string[] dependencies = null;
        // If no dependencies were recorded, for example because the manifest listed none, nothing
        // beyond the bundle itself is released.
        if (!m_Dependencies.TryGetValue(assetBundleName, out dependencies))
            return;

        // Loop dependencies.
        for (var i = 0; i < dependencies.Length; i++)
        {
            UnloadAssetBundleInternal(dependencies[i]);
        }
    }

    static protected void UnloadAssetBundleInternal(string assetBundleName)
    {
        string error;
        // Pending or failed bundles are not found here, so their counts are left unchanged.
        LoadedAssetBundle bundle = GetLoadedAssetBundleWithCheckDependencies(assetBundleName, out error);
        if (bundle == null)
            return;

        // The bundle stays in m_LoadedAssetBundles and remains usable; it is only queued, and
        // CheckUnload re-checks the count before unloading.
        if (--bundle.m_ReferencedCount <= 0)
        {
            if(m_Instance != null)
            {
                bundle.m_AbName = assetBundleName;
                m_WaitforUnload.Add(bundle);
            }
        }
    }

    static void CheckUnload()
    {
        //unity限制：不能在资源加载过程中删除assetbundle
        //若加sprite 切换界面后 回到原界面会显示不出来
        if (IsLoadingAssets())
            return;

        // Walks backwards so that removing an entry does not skip the next one.
        for (int i = m_WaitforUnload.Count - 1; i >= 0; i--)
        {
            LoadedAssetBundle bundle = m_WaitforUnload[i];

            // Entries with no bundle left are dropped from the queue.
            if (bundle == null || bundle.m_AssetBundle == null)
            {
                m_WaitforUnload.Remove(m_WaitforUnload[i]);
                continue;
            }

            // A bundle that was referenced again after being queued has a positive count and stays
            // loaded.
            if (bundle != null && bundle.m_AssetBundle != null && bundle.m_ReferencedCount <= 0)
            {
                // Unload(true) also destroys objects loaded from the bundle, unlike the
                // Unload(false) used by UnLoadMainAssetBundle and ReloadManifest.
                bundle.m_AssetBundle.Unload(true);
                m_LoadedAssetBundles.Remove(bundle.m_AbName);
            }
        }
    }

    static public void UnLoadMainAssetBundle(string assetBundleName)
    {
        // The name is lowercased before lookup, so callers may pass mixed case; the other methods
        // use names as given.
        assetBundleName = assetBundleName.ToLower();
        string error;
        // Uses the dependency-checking lookup, so nothing is released while any dependency is
        // still pending or has failed.
        LoadedAssetBundle bundle = GetLoadedAssetBundle(assetBundleName, out error);
        if (bundle == null)
            return;

        // Unlike UnloadAssetBundle, this unloads at once instead of queueing, does so only when
        // the count reaches exactly zero, and leaves the dependencies' counts unchanged.
        if (--bundle.m_ReferencedCount == 0)
        {
            bundle.m_AssetBundle.Unload(false);
            m_LoadedAssetBundles.Remove(assetBundleName);
        }
    }

    static public bool IsLoadingAssets()
    {
        // Loading counts as in progress while any request or queued operation is pending;
        // CheckUnload waits for this to become false.
        if (m_DownloadingWWWs.Count == 0 && m_InProgressOperations.Count == 0)
            return false;
        return true;
    }

    void Update()
    {
        // Unloading is attempted before this frame's finished downloads are collected. Downloads
        // are collected before operations are polled, so an operation can see a bundle that
        // completed in the same frame.
        CheckUnload();

        // Collect finished loads
        if (m_DownloadingWWWs.Count > 0)
        {
            keysToRemove.Clear();
            var e = m_DownloadingWWWs.GetEnumerator();
            while (e.MoveNext())
            {
                AssetBundleCreateRequest download = e.Current.Value.www;

                if (!download.isDone)
                    continue;

                AssetBundle bundle = download.assetBundle;
                if (bundle != null)
                {
                    // The pending reference count carries over; for example, two requests made
                    // while the bundle was loading give a starting count of 2.
                    m_LoadedAssetBundles.Add(e.Current.Key, new LoadedAssetBundle(bundle, e.Current.Value.refCount));
                }
                else
                {
                    // A null bundle means the load failed. The name is recorded once so that
                    // GetLoadedAssetBundle reports the failure instead of waiting.
                    if (!m_DownloadingErrors.ContainsKey(e.Current.Key))
                        m_DownloadingErrors.Add(e.Current.Key, string.Empty);
                }
                keysToRemove.Add(e.Current.Key);
            }
            e.Dispose();

            for (int i = 0; i < keysToRemove.Count; ++i)
            {
                m_DownloadingWWWs.Remove(keysToRemove[i]);
            }
        }

        // Update all in progress operations
        for (int i = m_InProgressOperations.Count - 1; i >= 0 && m_InProgressOperations.Count > 0; i--)
        {
            AssetBundleLoadOperation operation = m_InProgressOperations[i];
            // An operation returns false from Update once it no longer needs polling; iterating
            // backwards lets it be removed in place.
            if (operation.Update() == false)
            {
                m_InProgressOperations.RemoveAt(i);
            }
        }
    }

    /// <summary>
    /// Lets a caller stop an operation from being polled; finished operations do not need this,
    /// because Update removes them itself.
    /// </summary>
    static public void RemoveOperation(AssetBundleLoadOperation item)
    {
        if (item == null)
            return;
        m_InProgressOperations.Remove(item);
    }

    /// <summary>
    /// The bundle load is started first, then the operation is queued to poll until the bundle and
    /// its dependencies are available, and the operation is returned so the caller can wait on it.
    /// </summary>
    static public AssetBundleLoadAssetOperation LoadAssetAsync(string assetBundleName, string assetName, System.Type type)
    {
        AssetBundleLoadAssetOperation operation = null;
        LoadAssetBundle(assetBundleName);
        operation = new AssetBundleLoadAssetOperationFull(assetBundleName, assetName, type);
        m_InProgressOperations.Add(operation);
        return operation;
    }

    /// <summary>
    /// Same flow as LoadAssetAsync, but with a scene operation; BaseLoader.LoadLevel later releases
    /// the main bundle with UnLoadMainAssetBundle.
    /// </summary>
    static public AssetBundleLoadOperation LoadLevelAsync(string assetBundleName, string levelName, bool isAdditive)
    {
        AssetBundleLoadOperation operation = null;
        LoadAssetBundle(assetBundleName);
        operation = new AssetBundleLoadLevelOperation(assetBundleName, levelName, isAdditive);
        m_InProgressOperations.Add(operation);
        return operation;
    }

    static public Object LoadAssetSync(string assetBundleName, string assetName)
    {
        return LoadAssetBundleSync(assetBundleName, assetName);
    }

    /// <summary>
    /// The synchronous path loads dependencies before the main bundle, the reverse of the async
    /// order, so they are present when the main asset is loaded.
    /// </summary>
    static protected Object LoadAssetBundleSync(string assetBundleName, string assetName, bool isLoadingAssetBundleManifest = false)
    {
        if (!isLoadingAssetBundleManifest)
        {
            assetBundleName = RemapVariantName(assetBundleName);
        }

        // Load dependencies.
        if (!isLoadingAssetBundleManifest)
            LoadDependenciesSync(assetBundleName);

        // Check if the assetBundle has already been processed.
        return LoadAssetBundleInternalSync(assetBundleName, assetName, isLoadingAssetBundleManifest);
    }

    static protected Object LoadAssetBundleInternalSync(string assetBundleName, string assetName, bool isLoadingAssetBundleManifest)
    {
        LoadedAssetBundle bundle = null;
        // A bundle still loading asynchronously is taken over with its references, since the same
        // file cannot be opened twice.
        LoadingWWWCounting loading;
        if (m_DownloadingWWWs.TryGetValue(assetBundleName, out loading) && loading.www.assetBundle != null)
        {
            // The moved request keeps its pending count, and the lookup below adds one more for
            // this call.
            m_LoadedAssetBundles.Add(assetBundleName, new LoadedAssetBundle(loading.www.assetBundle, loading.refCount));
            m_DownloadingWWWs.Remove(assetBundleName);
        }
        m_LoadedAssetBundles.TryGetValue(assetBundleName, out bundle);
        if (bundle != null)
        {
            // Every call adds a reference, including calls with an empty asset name as made for
            // dependencies.
            bundle.m_ReferencedCount++;
            if (string.IsNullOrEmpty(assetName))
                return null;

            // Assets are cached per name, so a second request for the same name returns the cached
            // object without calling LoadAsset.
            if (bundle.m_Asset.ContainsKey(assetName))
                return bundle.m_Asset[assetName];

            Object asset = bundle.m_AssetBundle.LoadAsset(assetName);
            bundle.m_Asset.Add(assetName, asset);
            return asset;
        }

        string url = m_BaseDownloadingURL + assetBundleName;
        if (VersionMgr.Instance.IsCached(assetBundleName))
        {
            url = string.Format("{0}/{1}", ResPath.persistentURL, assetBundleName);
        }

        var request = AssetBundle.LoadFromFile(url);
        // A failed file load returns null without recording an error or a reference.
        if (request == null)
            return null;

        Object obj = null;
        // A freshly loaded bundle starts at one reference; with an empty asset name it is only
        // registered, and null is returned.
        bundle = new LoadedAssetBundle(request, 1);
        if (!string.IsNullOrEmpty(assetName))
        {
            obj = bundle.m_AssetBundle.LoadAsset(assetName);
            bundle.m_Asset.Add(assetName, obj);
        }

		m_LoadedAssetBundles.Add (assetBundleName, bundle);
		return obj;
    }

    /// <summary>
    /// Mirrors LoadDependencies, but loads each dependency immediately with an empty asset name,
    /// which only adds a reference.
    /// </summary>
    static protected void LoadDependenciesSync(string assetBundleName)
    {
        if (m_AssetBundleManifest == null)
        {
            Debug.LogError("Please initialize AssetBundleManifest by calling AssetBundleManager.Initialize()");
            return;
        }

        // Get dependecies from the AssetBundleManifest object..
        string[] dependencies = m_AssetBundleManifest.GetAllDependencies(assetBundleName);
        if (dependencies.Length == 0)
            return;

        for (int i = 0; i < dependencies.Length; ++i)
            dependencies[i] = RemapVariantName(dependencies[i]);

        // Record and load all dependencies.
        if (!m_Dependencies.ContainsKey(assetBundleName))
            m_Dependencies.Add(assetBundleName, dependencies);
        for (int i = 0; i < dependencies.Length; i++)
            LoadAssetBundleInternalSync(dependencies[i], string.Empty, false);

    }

    /// <summary>
    /// Only names that the manifest lists as having variants are remapped. The part before the
    /// first dot selects the candidates, and the candidate whose variant appears earliest in
    /// m_Variants wins: with Variants {"sd","hd"} and manifest bundles "ui.hd" and "ui.sd", a
    /// request for "ui.hd" returns "ui.sd". If no candidate's variant is listed, the name is
    /// returned unchanged.
    /// </summary>
    protected static string RemapVariantName (string assetBundleName)
    {
        string[] bundlesWithVariant = m_AssetBundleManifest.GetAllAssetBundlesWithVariant();

        // If the asset bundle doesn't have variant, simply return.
        if (System.Array.IndexOf(bundlesWithVariant, assetBundleName) < 0)
            return assetBundleName;

        string[] split = assetBundleName.Split('.');

        int bestFit = int.MaxValue;
        int bestFitIndex = -1;
        // Loop all the assetBundles with variant to find the best fit variant assetBundle.
        for (int i = 0; i < bundlesWithVariant.Length; i++) {
            string[] curSplit = bundlesWithVariant[i].Split('.');
            if (curSplit[0] != split[0])
                continue;

            int found = System.Array.IndexOf(m_Variants, curSplit[1]);
            if (found != -1 && found < bestFit) {
                bestFit = found;
                bestFitIndex = i;
            }
        }
        if (bestFitIndex != -1)
            return bundlesWithVariant[bestFitIndex];
        else
            return assetBundleName;
    }

    static public float m_DelayUnloadTime = 1.0f;
}
