/*
 * A MonoBehaviour front end over a BaseLoader component and AssetBundleManager. It lowercases
 * bundle names, and in most paths asset names too, drops calls with empty names and forwards
 * coroutine or synchronous loads to the loader. Initialize must run first, because it adds the
 * loader; until then the load methods return null or end at once. The GetLoadedAsset methods cache
 * loaded assets in each LoadedAssetBundle's m_Asset map. Instantiated prefabs and loaded scenes
 * get watcher components that store the bundle name, and the scene watcher unloads its bundle when
 * destroyed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ResourceManager : SingletonMono<ResourceManager>
{
    /// <summary>
    /// Stays null until Initialize adds it, and the loading paths check it first.
    /// </summary>
    BaseLoader _Loader = null;

    /// <summary>
    /// A second call reuses the existing loader component and only runs its Initialize again.
    /// </summary>
    public IEnumerator Initialize()
    {
        if(_Loader == null)
        {
            _Loader = this.gameObject.AddComponent<BaseLoader>();

            yield return StartCoroutine(_Loader.Initialize());
        }
        else
        {
            yield return StartCoroutine(_Loader.Initialize());
        }
    }

    public IEnumerator ReloadManifest()
    {
        if (_Loader == null)
        {
            yield break;
        }
        
        yield return StartCoroutine(_Loader.ReloadManifest());
    }

    /// <summary>
    /// Passes instantiate as true and uses this object to run the coroutine.
    /// </summary>
    public void LoadPrefab(string abName, string assetName, System.Action<UnityEngine.Object> func)
    {
        StartCoroutine(Load<GameObject>(abName, assetName, this.gameObject, func, true));
    }

    public void LoadAsset<T>(string abName, string assetName, System.Action<UnityEngine.Object> func) where T : UnityEngine.Object
    {
        StartCoroutine(Load<T>(abName, assetName, this.gameObject, func));
    }
    
    public IEnumerator Load<T>(string abName, string assetName, GameObject coroutineGo, System.Action<UnityEngine.Object> func = null, bool instantiate = false) where T : UnityEngine.Object
    {
        if (_Loader == null)
        {
            yield break;
        }

        if (string.IsNullOrEmpty(abName) || string.IsNullOrEmpty(assetName))
        {
            yield break;
        }
        
        // Lowercasing lets callers pass mixed case; for example, "UI/Main" becomes "ui/main".
        abName = abName.ToLower();
        assetName = assetName.ToLower();
        
        yield return StartCoroutine(_Loader.Load<T>(abName, assetName, coroutineGo, func, instantiate));
    }

    /// <summary>
    /// The asset name is taken from the last path segment of the bundle name. For example,
    /// "movie/intro" looks up asset "intro".
    /// </summary>
    public UnityEngine.Object GetLoadedAsset(string abName)
    {
        if (string.IsNullOrEmpty(abName))
        {
            return null;
        }
        
        abName = abName.ToLower();

        string error = string.Empty;
        LoadedAssetBundle bundle = AssetBundleManager.GetLoadedAssetBundle(abName, out error);
        string[] names = abName.Split('/');
        if (bundle != null && bundle.m_AssetBundle != null && names.Length > 0)
        {
            string assetName = names[names.Length - 1];

            // A hit returns the cached object. A miss loads from the bundle and caches the result,
            // but a null result is not cached and is tried again on the next call.
            if (bundle.m_Asset.ContainsKey(assetName))
            {
                return bundle.m_Asset[assetName];
            }
            else
            {
                UnityEngine.Object tmp = bundle.m_AssetBundle.LoadAsset(assetName);
                if(tmp == null)
                {
                    return null;
                }

                bundle.m_Asset.Add(assetName, tmp);
                return tmp;
            }
        }
        else
        {
            UnityEngine.Debug.LogError("[ResourceManager.GetLoadedAssetBundle] " + abName + error);
        }

        return null;
    }

    /// <summary>
    /// Unlike the one-argument overload, this one uses assetName as given, without lowercasing it.
    /// </summary>
    public UnityEngine.Object GetLoadedAsset(string abName, string assetName)
    {
        if (string.IsNullOrEmpty(abName) || string.IsNullOrEmpty(assetName))
        {
            return null;
        }
        
        abName = abName.ToLower();

        string error = string.Empty;
        LoadedAssetBundle bundle = AssetBundleManager.GetLoadedAssetBundle(abName, out error);
        if (bundle != null && bundle.m_AssetBundle != null)
        {
            if (bundle.m_Asset.ContainsKey(assetName))
            {
                return bundle.m_Asset[assetName];
            }
            else
            {
                Object tmp = bundle.m_AssetBundle.LoadAsset(assetName);
                if (tmp == null)
                {
                    return null;
                }

                bundle.m_Asset.Add(assetName, tmp);
                return tmp;
            }
        }
        else
        {
            UnityEngine.Debug.LogError("[ResourceManager.GetLoadedAssetBundle] " + abName + error);
        }

        return null;
    }

    public void LoadLevelEx(string abName, string assetName, VoidDelegate del = null)
    {
        StartCoroutine(LoadLevel(abName, assetName, del));
    }

    /// <summary>
    /// The order is: await the loader, then run the callback, then create a SceneWatcher object.
    /// When that object is destroyed, it unloads this bundle once.
    /// </summary>
    public IEnumerator LoadLevel(string abName, string assetName, VoidDelegate del = null, bool additive = false)
    {
        if (_Loader == null)
        {
            yield break;
        }
        
        abName = abName.ToLower();
        yield return StartCoroutine(_Loader.LoadLevel(abName, assetName, additive));
        
        if (del != null)
        {
            del();
        }

        GameObject obj = new GameObject("SceneWatcher");
        SceneAssetBundelRelease watcher = obj.AddComponent<SceneAssetBundelRelease>();
        watcher.abName = abName;
    }

    /// <summary>
    /// Does the same as LoadLevelEx: a non-additive load with a callback.
    /// </summary>
    public void LoadLevelCall(string abName, string assetName, VoidDelegate del)
    {
        StartCoroutine(LoadLevel(abName, assetName, del));
    }

    /// <summary>
    /// Instantiates the cached asset named by the bundle's last segment. It then tags the copy with
    /// an AssetWatcher that holds the lowercased bundle name, reusing one already on the copy if
    /// present.
    /// </summary>
    public GameObject GetInstantiateAsset(string abName)
    {
        if (string.IsNullOrEmpty(abName))
        {
            return null;
        }
        
        abName = abName.ToLower();

        UnityEngine.Object fab = GetLoadedAsset(abName);
        if (fab == null)
        {
            return null;
        }

        GameObject listGo = UnityEngine.Object.Instantiate(fab) as GameObject;

        if (listGo == null)
        {
            UnityEngine.Debug.LogError("Instantiate prefab failed! " + abName);
            return null;
        }

        AssetWatcher watcher = listGo.GetComponent<AssetWatcher>();
        if (watcher == null)
        {
            watcher = listGo.AddComponent<AssetWatcher>();
        }
        watcher.mAssetBundleName = abName;

        return listGo;
    }



    /// <summary>
    /// Calls AssetBundleManager.UnloadAssetBundle count times; for example, count 3 makes three
    /// calls. A count of zero or less does nothing.
    /// </summary>
    public void UnloadAssetBundle(string abName, int count = 1)
    {
        if (_Loader == null)
        {
            return;
        }
        
        if (count <= 0)
        {
            return;
        }

        if (string.IsNullOrEmpty(abName))
        {
            return;
        }
        
        abName = abName.ToLower();

        for (int i = 0; i < count; ++i)
        {
            AssetBundleManager.UnloadAssetBundle(abName);
        }
    }

    public void LoadHero(int id, List<string> actions, ObjDelegate func = null)
    {
    }

    public void LoadHero(string name, List<string> actions, ObjDelegate func = null)
    {
        if (string.IsNullOrEmpty(name))
        {
            Debug.LogError("want load hero asset is empty!");
            return;
        }

        // For example, name "Archer" gives bundle "hero/Archer", which LoadSync lowercases to
        // "hero/archer" with asset "archer". The loader is asked to instantiate.
        string assetname = string.Format("{0}{1}", "hero/", name);
        GameObject go = SingletonMono<ResourceManager>.Instance.LoadSync(assetname, name, null, true) as GameObject;

        if (go == null)
        {
            return;
        }
        
        // Sets a fixed scale of 1.8, a 90-degree turn about Y and a position at x 5000 before
        // activating.
        go.transform.localScale = new Vector3(1.8f, 1.8f, 1.8f);
        go.transform.localRotation = Quaternion.Euler(new Vector3(0, 90, 0));
        go.transform.localPosition = new Vector3(5000, 0, 0);
        go.SetActive(true);


        // The actions list is handed on to ModelLoader together with the new instance.
        SingletonMono<ModelLoader>.Instance.OverrideHeroAnimator(go, name, actions);

        if (func != null)
        {
            func(go);
        }
    }

    public void LoadParticle(string particlename, ObjDelegate func = null)
    {
        // Every particle comes from the single "effect" bundle and is instantiated.
        GameObject go = SingletonMono<ResourceManager>.Instance.LoadSync("effect", particlename, null, true) as GameObject;

        if (go == null)
        {
            return;
        }
        go.SetActive(true);

        if (func != null)
        {
            func(go);
        }
    }
    
    public void LoadMovie(string movieName, SystemObjDelegate func = null)
    {
        StartCoroutine(OnLoadMovie(movieName, func));
    }

    IEnumerator OnLoadMovie(string movieName, SystemObjDelegate func = null)
    {
        // Loads from "movie/<name>", then reads it back through the one-argument GetLoadedAsset.
        // The asset name is therefore the lowercased movie name, and the callback runs only when
        // that is non-null.
        yield return StartCoroutine(SingletonMono<ResourceManager>.Instance.Load<GameObject>(string.Format("{0}{1}", "movie/", movieName), movieName, this.gameObject));
        object o = SingletonMono<ResourceManager>.Instance.GetLoadedAsset(string.Format("{0}{1}", "movie/", movieName));
        if (o == null)
        {
            yield break;
        }

        if (func != null)
        {
            func(o);
        }
    }

    /// <summary>
    /// Returns the loader's result untyped, and callers cast it with as.
    /// </summary>
    public object LoadSync(string abName, string assetName, GameObject go = null, bool instantiate = false)
    {
        if (_Loader == null)
        {
            return null;
        }
        
        if (string.IsNullOrEmpty(abName) || string.IsNullOrEmpty(assetName))
        {
            return null;
        }
        
        abName = abName.ToLower();
        assetName = assetName.ToLower();

        return _Loader.LoadSync(abName, assetName, go, instantiate);
    }
}
