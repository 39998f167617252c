using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

/// <summary>
/// A queued load that AssetBundleManager updates each frame; as an IEnumerator it can be yielded
/// in a coroutine, which waits until IsDone.
/// </summary>
public abstract class AssetBundleLoadOperation : IEnumerator
{
	public object Current
	{
		get { return null; }
	}

	public bool MoveNext()
	{
		return !IsDone();
	}

	public void Reset()
	{
	}

	/// <summary>
	/// Returns true while the manager must keep updating this operation.
	/// </summary>
	public abstract bool Update();

	public abstract bool IsDone();
}

/// <summary>
/// Waits for the bundle and its dependencies, then loads the asset from it asynchronously. A failed
/// bundle load makes it done with no asset.
/// </summary>
public class AssetBundleLoadAssetOperationFull : AssetBundleLoadAssetOperation
{
	protected string m_AssetBundleName;
	protected string m_AssetName;
	protected string m_DownloadingError;
	protected System.Type m_Type;
	protected AssetBundleRequest m_Request = null;

	public AssetBundleLoadAssetOperationFull(string bundleName, string assetName, System.Type type)
	{
		m_AssetBundleName = bundleName;
		m_AssetName = assetName;
		m_Type = type;
	}

	public override T GetAsset<T>()
	{
		if (m_Request != null && m_Request.isDone)
			return m_Request.asset as T;
		return null;
	}

	public override bool Update()
	{
		if (m_Request != null)
			return false;

		LoadedAssetBundle bundle = AssetBundleManager.GetLoadedAssetBundle(m_AssetBundleName, out m_DownloadingError);
		if (bundle != null)
		{
			m_Request = bundle.m_AssetBundle.LoadAssetAsync(m_AssetName, m_Type);
			return false;
		}
		return m_DownloadingError == null;
	}

	public override bool IsDone()
	{
		if (m_Request == null && m_DownloadingError != null)
			return true;
		return m_Request != null && m_Request.isDone;
	}
}

/// <summary>
/// Waits for the scene's bundle, then loads the scene asynchronously.
/// </summary>
public class AssetBundleLoadLevelOperation : AssetBundleLoadOperation
{
	protected string m_AssetBundleName;
	protected string m_LevelName;
	protected bool m_IsAdditive;
	protected string m_DownloadingError;
	protected AsyncOperation m_Request;

	public AssetBundleLoadLevelOperation(string assetbundleName, string levelName, bool isAdditive)
	{
		m_AssetBundleName = assetbundleName;
		m_LevelName = levelName;
		m_IsAdditive = isAdditive;
	}

	public override bool Update()
	{
		if (m_Request != null)
			return false;

		LoadedAssetBundle bundle = AssetBundleManager.GetLoadedAssetBundle(m_AssetBundleName, out m_DownloadingError);
		if (bundle != null)
		{
			m_Request = SceneManager.LoadSceneAsync(m_LevelName, m_IsAdditive ? LoadSceneMode.Additive : LoadSceneMode.Single);
			return false;
		}
		return m_DownloadingError == null;
	}

	public override bool IsDone()
	{
		if (m_Request == null && m_DownloadingError != null)
			return true;
		return m_Request != null && m_Request.isDone;
	}
}
