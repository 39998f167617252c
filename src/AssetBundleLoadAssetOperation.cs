/*
 * Operations that hand back an asset of a requested type. The simulation variant wraps an object
 * given at construction, so it reports done at once and never needs polling. GetAsset returns null
 * when that object is not a T.
 */
using UnityEngine;

public abstract class AssetBundleLoadAssetOperation : AssetBundleLoadOperation
{
	public abstract T GetAsset<T> () where T : UnityEngine.Object;
}

public class AssetBundleLoadAssetOperationSimulation : AssetBundleLoadAssetOperation
{
	private UnityEngine.Object m_SimulatedObject;

	public AssetBundleLoadAssetOperationSimulation (UnityEngine.Object simulatedObject)
	{
		m_SimulatedObject = simulatedObject;
	}

	public override T GetAsset<T>()
	{
        return m_SimulatedObject as T;
    }

    public override bool Update()
    {
		return false;
    }

	public override bool IsDone()
	{
		return true;
	}
}
