/*
 * Coroutine front end for AssetBundleManager. Initialize points the manager at the platform folder
 * under streaming assets and waits for the manifest. Load and LoadSync then fetch assets and tie
 * bundle references to GameObjects through AssetWatcher, so destroying those objects releases the
 * references. LoadLevel releases its scene bundle once the scene has loaded.
 */
using UnityEngine;  
using System.Collections;  
using System.Collections.Generic;
using System;

public class BaseLoader : MonoBehaviour
{
	public IEnumerator Initialize()
	{
		string platform = ResPath.GetPlatformFolderForAssetBundles ();
		AssetBundleManager.BaseDownloadingURL = UnityEngine.Application.streamingAssetsPath+"/" + platform + "/";
		Debug.Log ("Assets path : " + AssetBundleManager.BaseDownloadingURL);
		// The manifest bundle is named after the platform folder, so for platform "Android" it is
		// read from streamingAssetsPath + "/Android/Android" unless VersionMgr reports it cached.
		AssetBundleLoadManifestOperation request = AssetBundleManager.Initialize(platform);

        if (request != null)
			yield return StartCoroutine(request);
	}

    public IEnumerator ReloadManifest()
    {
        AssetBundleLoadManifestOperation request = AssetBundleManager.ReloadManifest(
            ResPath.GetPlatformFolderForAssetBundles());
        if (request != null)
            yield return StartCoroutine(request);
    }

	public IEnumerator Load<T>(string assetBundleName, string assetName, GameObject coroutineGo, Action<UnityEngine.Object> func, bool instantiate) where T : UnityEngine.Object
    {
        AssetBundleLoadAssetOperation request = AssetBundleManager.LoadAssetAsync(assetBundleName, assetName, typeof(T));
        if (request == null)
        {
            if (func != null)
                func(null);
            yield break;
        }
        // Polls for at most about a thousand frames: cur reaches 1001 after the 1001st yield, and
        // the loop then breaks with the request possibly unfinished.
        int cur = 0;
        while (!request.IsDone())
        {
            yield return null;
            if (++cur > 1000)
                break;
        }

        if (request == null || !request.IsDone())
        {
            // A timed-out load drops its bundle reference so the manager can unload the bundle.
            AssetBundleManager.UnloadAssetBundle(assetBundleName);
            if (func != null)
                func(null);
            yield break;
        }

        T asset = request.GetAsset<T>();

		// Equals(null) also catches a destroyed GameObject whose C# reference is still set; in
		// that case the reference is released and func is not called.
		if (coroutineGo == null || coroutineGo.Equals(null))
		{
			AssetBundleManager.UnloadAssetBundle(assetBundleName);
			yield break;
		}

        if (instantiate)
        {
            if (asset != null)
            {
                var go = Instantiate(asset) as GameObject;
                // The watcher releases this bundle when the instance is destroyed.
                go.AddComponent<AssetWatcher>().mAssetBundleName = assetBundleName;
                if (func != null)
                    func(go);
            }
            else
            {
                AssetBundleManager.UnloadAssetBundle(assetBundleName);
                if (func != null)
                    func(null);
            }
        }
        else
        {
            // Without instantiation the reference stays held, and the caller is responsible for
            // releasing it.
            if (func != null)
                func(asset);
        }
    }

    public IEnumerator LoadLevel(string assetBundleName, string levelName, bool isAdditive)
    {
        AssetBundleLoadOperation request = AssetBundleManager.LoadLevelAsync(assetBundleName, levelName, isAdditive);
        if (request == null)
            yield break;
        yield return StartCoroutine(request);
        // Only the scene bundle's own count is dropped, and only if all of its recorded
        // dependencies are loaded.
        AssetBundleManager.UnLoadMainAssetBundle(assetBundleName);
    }

	public UnityEngine.Object LoadSync (string assetbundleName,string assetName,GameObject go,bool instantiate = false)
	{
		var asset = AssetBundleManager.LoadAssetSync (assetbundleName, assetName);

        if (asset == null)
        {
            return null;
		}

		if (instantiate)
		{
			var goReturn =  GameObject.Instantiate (asset) as GameObject;
			// The copy's watcher releases the bundle through ResourceManager when the copy is
			// destroyed; go is ignored in this case.
			goReturn.AddComponent<AssetWatcher> ().AddRef (assetbundleName);
			return goReturn;
		}
		else if (go != null)
		{
			// Reuses an existing watcher on go, so all references tied to go are released together
			// when it is destroyed.
			var watcher = go.GetComponent<AssetWatcher> ();
			if (watcher == null)
			{
				watcher = go.AddComponent<AssetWatcher> ();
			}
			watcher.AddRef (assetbundleName);
		}
		return asset;
	}
}
