using UnityEngine;
using LitJson;


public class UIPanelBase : MonoBehaviour
{
	public PanelModule myModule;

	private void Awake()
	{
	}

	private void Start()
	{
	}

	/// <summary>
	/// ui显示时调用
	/// </summary>
	public virtual void OnShow(params object[] paramsList)
	{
	}

	/// <summary>
	/// Resume
	/// </summary>
	public virtual void OnResume()
	{
	}

	/// <summary>
	/// Pause
	/// </summary>
	public virtual void OnPause()
	{
	}

	/// <summary>
	/// UI关闭时调用
	/// </summary>
	public virtual void OnClose()
	{
	}

	/// <summary>
	/// DataManager清理时，OnClose不一定被调用，本方法必被调用
	/// </summary>
	public virtual void OnRemove()
	{
	}



	/// <summary>
	/// 播放关闭动画
	/// </summary>
	public virtual void CloseWithAni()
	{
		CloseSelf();
	}

	/// <summary>
	/// 隐藏自身
	/// </summary>
	protected virtual void CloseSelf()
	{
		// The null check uses Unity's overload, so it also covers a destroyed object.
		if (this != null && this.gameObject != null)
		{
			UIManager.GetInstance().ClosePanel(this.myModule._PanelName,true);
		}
	}


}
