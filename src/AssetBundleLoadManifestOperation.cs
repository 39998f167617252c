/*
 * Loads the AssetBundleManifest asset and, on the first update after loading finishes, publishes
 * it to AssetBundleManager so later loads can resolve dependencies and variants.
 */
using UnityEngine;

public class AssetBundleLoadManifestOperation : AssetBundleLoadAssetOperationFull
{
	public AssetBundleLoadManifestOperation(string bundleName, string assetName, System.Type type)
        : base(bundleName, assetName, type)
    {
	}

    public override bool Update()
    {
        base.Update();
        if (IsDone())
        {
            AssetBundleManager.AssetBundleManifestObject = GetAsset<AssetBundleManifest>();
            // Returning false tells the manager's update loop to stop polling this operation.
            return false;
        }
        else
            return true;
    }
}
