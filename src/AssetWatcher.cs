/*
 * Releases bundle references when its GameObject is destroyed. Each entry in mOtherRef is passed
 * to ResourceManager once, and mAssetBundleName is passed to AssetBundleManager.UnloadAssetBundle.
 */
using UnityEngine;
using System.Collections.Generic;

public class AssetWatcher : MonoBehaviour
{
	[SerializeField]
    List<string> mOtherRef = new List<string>();

    //need unload assetbundle.
    public string mAssetBundleName;

    public void AddRef(string abName)
    {
        // Duplicates are kept, so a name added twice is released twice.
        mOtherRef.Add(abName);
    }

    //在销毁游戏物体的时候触发
    private void OnDestroy()
    {
        //去掉所有引用
        for (int i = 0; i < mOtherRef.Count; i++)
        {
            ResourceManager.Instance.UnloadAssetBundle(mOtherRef[i], 1);
        }

        //卸载自己
        if (!string.IsNullOrEmpty (mAssetBundleName)) 
		{
			AssetBundleManager.UnloadAssetBundle (mAssetBundleName);
		}
    }
}
