/*
 * Loads, stacks, hides and unloads prefab panels by name. ShowPanel and ShowPanelSync load a
 * prefab from uiprefab/. OnPrefabLoaded parents it under the UI camera node and attaches the
 * script type from its PanelModule, and OpenPanel pushes it onto a stack of open panels. State is
 * shared across four collections: the stack from bottom to top, _LoadedPanel for every
 * instantiated panel, _LoadingPanel for parameters of loads in flight, and _ClosedInfos for close
 * times. A fullscreen panel hides the panels beneath it down to the previous fullscreen one, and
 * closing it resumes them. Update handles Escape and destroys panels left closed past UnLoadSpan.
 */
using LitJson;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine;
using FengGame.Hurt;
using FengGame.HUD;

/// <summary>
/// Per-panel configuration that OnPrefabLoaded looks up by name: the script type to attach, the
/// base depth, whether the panel is fullscreen or attached, and an optional background texture.
/// </summary>
public class PanelModule
{
	public string _PanelName;

	public int _Depth;

	public Type _Component;

	public bool isFullscreen;

	public string _BgTex;

	public int music;

	public bool isAttach;

	/// <summary>
	/// Builds a module in code; on this path music and isAttach keep their defaults of 0 and false.
	/// </summary>
	public PanelModule(string _name, int _depth, Type component, bool fullScreen, string bg = null)
	{
		this._PanelName = _name;
		this._Depth = _depth;
		this._Component = component;
		this.isFullscreen = fullScreen;
		this._BgTex = bg;
	}

	/// <summary>
	/// Builds a module from a VOPanel row, and an integer flag becomes true only when it equals 1.
	/// Type.GetType returns null for a name it can't resolve, and OnPrefabLoaded then destroys the
	/// loaded instance.
	/// </summary>
	public PanelModule(VOPanel panel)
	{
		this._PanelName = panel.Name;
		this._Depth = panel.Depth;
		this._Component = Type.GetType(panel.Component);
		this.isFullscreen = panel.FullScreen == 1;
		this._BgTex = panel.bg;
		this.music = panel.Music;
		this.isAttach = (panel.AttachPanel == 1);
	}
}

/// <summary>
/// Panel names, which also serve as prefab names under uiprefab/ and as keys of _LoadedPanel;
/// UnLoadAll with an exception list always keeps the panels named by the first three.
/// </summary>
public class UIName
{
	public const string UITemplate = "UITemplate";

	public const string UILoading = "UILoading";

	public const string UIConnecting = "UIConnecting";

	public const string UIActivity = "UIActivity";

	public const string UIPlayerPowerActivity = "UIPlayerPowerActivity";

	public const string UINotice = "UINotice";

	public const string UIWait = "UIWait";

	public const string UITopCoin = "UITopCoin";

	public const string UIMiniStory = "UIMiniStory";

	public const string UIAnnounce = "UIAnnounce";

	public const string UILogin = "UILogin";

	public const string UISupperzzle = "UISupperzzle";

	public const string UIMainCity = "UIMainCity";

	public const string UIStory = "UIStory";

	public const string UIJigsaw = "UIJigsaw";

	public const string UIChapter = "UIChapter";
}

public class UIGroup
{
	public const string Common = "Common";

	//底部
	public const string MainHud = "MainHud";

	//最顶端
	public const string MainTop = "MainTop";

	//酒馆
	public const string Tavern = "Tavern";

	//聊天
	public const string Chat = "Chat";

	//英雄背包
	public const string Itembag = "Itembag";

	//英雄信息
	public const string HeroCardInfo = "HeroCardInfo";

	//世界主城
	public const string UIWorldMainHud = "UIWorldMainHud";

	//地下城
	public const string Dungeon = "Dungeon";

	//军团
	public const string SuperArmy = "SuperArmy";

	//医院
	public const string Hostpital = "Hostpital";

	//战马
	public const string Horse = "Horse";
}

/// <summary>
/// Base depths for BuildPanelDepth, which groups existing UIPanels by depth / 1000 * 1000. A base
/// therefore matches its band only when it is a multiple of 1000. Notice at 18900 never matches, so
/// its offset is always 1 and its root lands at 18901.
/// </summary>
public class PanelDepth
{
	public const int Depth_UnderMainHud = 1000;

	public const int Depth_MainCity = 2000;

	public const int Depth_1 = 5000;

	public const int Depth_2 = 6000;

	public const int Depth_3 = 7000;

	public const int Depth_4 = 8000;

	public const int Depth_5 = 9000;

	public const int Depth_6 = 10000;

	public const int Depth_7 = 11000;

	public const int TopCoin = 12000;

	public const int Story = 15000;

	public const int Notice = 18900;

	public const int Guide = 19000;

	public const int Loading = 20000;

	public const int ReloadConnect = 21000;
}

/// <summary>
/// 界面管理器
/// </summary>
public class UIManager : SingletonMono<UIManager>
{
	public UIRoot GameUIRoot
	{
		get
		{
			return this._GameUIRoot;
		}
	}

	public Dictionary<string, UIManager.PanelLoadInfo> LoadedPanel
	{
		get
		{
			return this._LoadedPanel;
		}
	}

	/// <summary>
	/// 清理数据
	/// </summary>
	public void Clear()
	{
		// UnLoadAll runs first so RemovePanel can still find and destroy each panel through
		// _LoadedPanel. Stopping coroutines then drops pending delayed or in-progress show
		// requests before the collections are emptied.
		UnLoadAll(true);
		StopAllCoroutines();
		_LoadedPanel.Clear();
		_LoadingPanel.Clear();
		_ClosedInfos.Clear();
		_UnLoadQueue.Clear();
	}

	private void Awake()
	{
		// _NGUINode is the parent for every loaded panel; without an object named UI Root it stays
		// null, and OnPrefabLoaded refuses to place panels.
		var uiRoot = GameObject.Find("UI Root");
		if (uiRoot != null)
		{
			this._NGUINode = ClientTools.GetChild(uiRoot, "Camera");
			this._GameUIRoot = uiRoot.GetComponent<UIRoot>();
			if (this._GameUIRoot != null)
			{
				// Ratio of the root's design height to the screen height, e.g. 720 / 1080 ≈ 0.67.
				this._UIScale = (float)this._GameUIRoot.activeHeight / (float)Screen.height;
			}
		}
	}

	private void Update()
	{
		// Escape targets the top of the stack, or the panel below it when the top is an attached
		// panel and one is below it.
		if (Input.GetKeyDown(KeyCode.Escape) && this.stackPanelList.Count > 0)
		{
			UIPanelBase uipanelBase = this.stackPanelList[this.stackPanelList.Count - 1];
			if (uipanelBase.myModule.isAttach && this.stackPanelList.Count > 1)
			{
				uipanelBase = this.stackPanelList[this.stackPanelList.Count - 2];
			}
			// If PanelManager doesn't let this panel close on Escape, the exit prompt opens
			// instead.
			if (Singleton<PanelManager>.Instance.CanEscapeClose(uipanelBase.myModule._PanelName))
			{
				uipanelBase.CloseWithAni();
			}
			else
			{
				this.OpenExitApp();
			}
		}
		// Expired panels are only queued here, because RemovePanel deletes from _ClosedInfos and
		// the dictionary can't change during enumeration. Un-auto-load panels stay loaded.
		// Example: a panel closed at 40.7 s is stored as 40 and removed on the first frame after
		// 140 s.
		foreach (KeyValuePair<string, UIManager.PanelActiveInfo> keyValuePair in this._ClosedInfos)
		{
			if (!Singleton<PanelManager>.Instance.IsUnAutoLoad(keyValuePair.Key))
			{
				if (Time.realtimeSinceStartup - keyValuePair.Value.closeTime > this.UnLoadSpan)
				{
					this._UnLoadQueue.Add(keyValuePair.Key);
				}
			}
		}
		for (int i = 0; i < this._UnLoadQueue.Count; i++)
		{
			this.RemovePanel(this._UnLoadQueue[i]);
		}
		this._UnLoadQueue.Clear();
	}

	/// <summary>
	/// 卸载未活跃界面
	/// </summary>
	public void UnLoadUnActive()
	{
		// Unlike Update, this ignores close age. Every recorded closed panel that isn't active,
		// except un-auto-load ones, is collected first and then removed.
		List<string> list = new List<string>();
		foreach (KeyValuePair<string, UIManager.PanelActiveInfo> keyValuePair in this._ClosedInfos)
		{
			if (!this.IsActive(keyValuePair.Key))
			{
				if (!Singleton<PanelManager>.Instance.IsUnAutoLoad(keyValuePair.Key))
				{
					list.Add(keyValuePair.Key);
				}
			}
		}
		for (int i = 0; i < list.Count; i++)
		{
			this.RemovePanel(list[i]);
		}
	}

	public void UnLoadAll(bool force = false)
	{
		// Keys are copied because RemovePanel deletes from _LoadedPanel during the loop; with
		// force, even un-auto-load panels are removed.
		List<string> keys = new List<string>(_LoadedPanel.Keys);
		for (int i = 0; i < keys.Count; i++)
		{
			if (force || !Singleton<PanelManager>.Instance.IsUnAutoLoad(keys[i]))
			{
				RemovePanel(keys[i]);
			}
		}
		// Frees assets left unreferenced by the destroyed panels, then forces a full garbage
		// collection.
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
	}

	/// <summary>
	/// Removes every loaded panel except the template, loading and connecting panels and any name
	/// in excpts, where null means no extra exceptions; it neither unloads assets nor collects
	/// garbage.
	/// </summary>
	public void UnLoadAll(List<string> excpts)
	{
		List<string> keys = new List<string>(_LoadedPanel.Keys);
		for (int i = 0; i < keys.Count; i++)
		{
			if (keys[i] == "UITemplate" || keys[i] == "UILoading" || keys[i] == "UIConnecting")
				continue;

			if (excpts != null && excpts.Contains(keys[i]))
				continue;

			RemovePanel(keys[i]);
		}
	}

	public Camera GetRootCamera()
	{
		// Uses _UICamera when it is set; otherwise it searches the path UI Root/Camera on each
		// call and returns null if nothing is found.
		if (this._UICamera == null)
		{
			GameObject gameObject = GameObject.Find("UI Root/Camera");
			if (gameObject != null)
			{
				return gameObject.GetComponent<Camera>();
			}
		}
		else
		{
			return this._UICamera;
		}
		return null;
	}

	/// <summary>
	/// 打开panel, prefab名与脚本名需完全一致
	/// </summary>
	/// <param name="panel"></param>
	/// <param name="paramsList"></param>
	public void ShowPanel(string panel, params object[] paramsList)
	{
		StartCoroutine(ShowPanelCoroutine(panel, paramsList));
	}

	/// <summary>
	/// 打开panel, prefab名与脚本名需完全一致
	/// </summary>
	/// <param name="panel"></param>
	/// <param name="paramsList"></param>
	public void ShowPanelDelay(string panel, float delay, params object[] paramsList)
	{
		StartCoroutine(ShowPanelCoroutine(panel, delay, paramsList));
	}


	public IEnumerator ShowPanelCoroutine(string panel, float delay, params object[] paramsList)
	{
		// WaitForSeconds counts scaled time, so a time scale of zero holds the panel back.
		yield return new WaitForSeconds(delay);
		StartCoroutine(ShowPanelCoroutine(panel, paramsList));
	}

	private IEnumerator ShowPanelCoroutine(string panel, params object[] paramsList)
	{
		// A loaded panel is reopened in place, which refreshes its open time and passes it the new
		// parameters.
		if (_LoadedPanel.ContainsKey(panel))
		{
			_LoadedPanel[panel].opentime = (int)Time.realtimeSinceStartup;
			UIPanelBase uiPanelBase = _LoadedPanel[panel].panelScript;
			if (uiPanelBase != null)
			{
				OpenPanel(uiPanelBase, paramsList);
				yield return new WaitForEndOfFrame();
			}
		}
		else
		{
			// A repeat request while the same prefab is still loading is dropped, so OnShow
			// receives the first request's parameters.
			if (_LoadingPanel.ContainsKey(panel))
			{
				yield break;
			}
			// Parameters are keyed by panel name, and OnPrefabLoaded reads them back by instance
			// name, so the prefab and panel names must match.
			_LoadingPanel.Add(panel, paramsList);
			SingletonMono<ResourceManager>.Instance.LoadPrefab(string.Format("{0}{1}", "uiprefab/", panel), panel, obj =>
			{
				// A failed load leaves no entry behind, so a later request tries again.
				if (!obj)
				{
					_LoadingPanel.Remove(panel);
				}
				OnPrefabLoaded(obj);
			});
		}
	}

	void OnPrefabLoaded(UnityEngine.Object obj)
	{
		if (!obj)
		{
			return;
		}
		if (_NGUINode == null)
		{
			UnityEngine.Debug.LogError("[GameUIManager.ShowPanelCoroutine] NGUINode is null!");
			return;
		}
		GameObject go = obj as GameObject;
		// Parenting under the camera node and resetting the local transform puts the panel at the
		// UI origin at unit scale.
		go.transform.parent = _NGUINode.transform;
		go.transform.localPosition = Vector3.zero;
		go.transform.localRotation = Quaternion.identity;
		go.transform.localScale = Vector3.one;
		// Stripping the (Clone) suffix makes the instance name equal the panel name, which serves
		// as the key for every lookup below.
		go.name = go.name.Replace("(Clone)", "");
		string name = go.name;
		PanelModule panle = Singleton<PanelManager>.GetInstance().GetPanleModuleData(name);
		UIPanelBase uiPanelBase = null;
		if (panle._Component != null)
		{
			// Reuses the script when the prefab already has it and adds it otherwise.
			uiPanelBase = (go.GetComponent(panle._Component) as UIPanelBase);
			if (null == uiPanelBase)
			{
				uiPanelBase = (go.AddComponent(panle._Component) as UIPanelBase);
			}
		}
		// A module with no component type opens nothing: the instance goes, and a later request
		// loads it again.
		if (uiPanelBase == null)
		{
			UnityEngine.Debug.LogError("[GameUIManager.OnPrefabLoaded] no panel script for " + name);
			_LoadingPanel.Remove(name);
			Destroy(go);
			return;
		}
		uiPanelBase.myModule = panle;
		object[] param = null;
		// The parameters stay null when nothing was queued, and OnShow then receives null.
		_LoadingPanel.TryGetValue(name, out param);
		// The panel is registered before OpenPanel, so GetWindow, IsActive and ClosePanel already
		// find it when called from OnShow.
		_LoadedPanel.Add(name, new UIManager.PanelLoadInfo(uiPanelBase, panle._Depth, (int)Time.realtimeSinceStartup));
		_LoadingPanel.Remove(name);
		OpenPanel(uiPanelBase, param);
	}

	void OpenPanel(UIPanelBase openPanel, object[] pms)
	{
		// Any earlier stack entry is removed first, so each panel appears once and a reopened
		// panel moves to the top.
		for (int i = stackPanelList.Count - 1; i >= 0; --i)
		{
			if (openPanel == stackPanelList[i])
			{
				stackPanelList.RemoveAt(i);
				break;
			}
		}
		// Hides panels from the top down through the nearest fullscreen one, inclusive, because
		// panels below it were hidden when it opened. Example: with stack [A full, B, C], opening
		// fullscreen D hides C, B and A.
		if (openPanel.myModule.isFullscreen)
		{
			for (int i = stackPanelList.Count - 1; i >= 0; --i)
			{
				UIPanelBase panel = stackPanelList[i];
				HidePanel(panel);
				if (panel.myModule.isFullscreen)
				{
					break;
				}
			}
		}
		stackPanelList.Add(openPanel);
		// Depth is recomputed on every open so the panel lands above the others already in its
		// band.
		BuildPanelDepth(openPanel, openPanel.myModule._Depth);
		// An open panel must have no close record, or Update would unload it after UnLoadSpan.
		if (_ClosedInfos.ContainsKey(openPanel.myModule._PanelName))
		{
			_ClosedInfos.Remove(openPanel.myModule._PanelName);
		}
		UITools.SetActive(openPanel.transform, true);
		// OnShow receives the parameters before ResumePanel sets the background, plays the open
		// animation and calls OnResume.
		openPanel.OnShow(pms);
		ResumePanel(openPanel);
	}

	void ResumePanel(UIPanelBase openPanel)
	{
		// ClosePanel also calls this to bring back the panels a fullscreen panel hid.
		SetUIBg(openPanel.myModule);
		UITools.SetActive(openPanel.transform, true);
		PlayUIAnimation(false, openPanel.gameObject);
		openPanel.OnResume();
	}

	public UIPanelBase ShowPanelSync(string panel, params object[] paramsList)
	{
		UIPanelBase uiPanelBase = null;
		// The background is applied from module data before loading, and ResumePanel applies it
		// again when the panel opens.
		SetUIBg(panel);
		if (_LoadedPanel.ContainsKey(panel))
		{
			_LoadedPanel[panel].opentime = (int)Time.realtimeSinceStartup;
			uiPanelBase = _LoadedPanel[panel].panelScript;
			if (uiPanelBase != null)
			{
				OpenPanel(uiPanelBase, paramsList);
			}
			return uiPanelBase;
		}
		else
		{
			// The synchronous load goes through the same OnPrefabLoaded path, which takes the
			// parameters queued under the panel name.
			UnityEngine.Object obj = SingletonMono<ResourceManager>.Instance.LoadSync(string.Format("{0}{1}", "uiprefab/", panel), panel, null, true) as UnityEngine.Object;
			// Parameters are queued only after a successful load; if loading fails, OnPrefabLoaded
			// returns early and GetWindow yields null.
			if (obj)
			{
				_LoadingPanel[panel] = paramsList;
			}
			OnPrefabLoaded(obj);
			return GetWindow(panel);
		}
	}

	public void ClosePanel(string panelName, bool resumeOldPanel = true)
	{
		// Nothing happens for a null or empty name, an unloaded panel, or a panel not on the
		// stack, so a second close has no effect.
		if (string.IsNullOrEmpty(panelName))
		{
			return;
		}
		if (!_LoadedPanel.ContainsKey(panelName))
		{
			return;
		}
		UIPanelBase uiPanelBase = _LoadedPanel[panelName].panelScript;
		if (!stackPanelList.Contains(uiPanelBase))
		{
			return;
		}
		RemovePanelFromStack(uiPanelBase);
		// The close time starts Update's UnLoadSpan countdown, and closing the panel again
		// restarts it.
		if (_ClosedInfos.ContainsKey(panelName))
		{
			_ClosedInfos[panelName].closeTime = (int)Time.realtimeSinceStartup;
		}
		else
		{
			PanelActiveInfo value = new PanelActiveInfo
			{
				uiName = panelName,
				closeTime = (int)Time.realtimeSinceStartup
			};
			_ClosedInfos.Add(panelName, value);
		}
		// Resumes panels from the top down through the nearest fullscreen one, the same range this
		// panel hid on opening; passing false leaves them hidden.
		if(uiPanelBase.myModule.isFullscreen&&resumeOldPanel)
		{
			for (int i = stackPanelList.Count - 1; i >= 0; --i)
			{
				UIPanelBase panel = stackPanelList[i];
				ResumePanel(panel);
				if (panel.myModule.isFullscreen)
				{
					break;
				}
			}
		}
	}
	/// <summary>
	/// Takes a panel off the stack, hides it and calls OnClose. For a fullscreen panel, the
	/// non-fullscreen panels directly above it go too: after RemoveAt, index i holds the entry that
	/// was above, and the loop stops at the next fullscreen panel or the top. Example: removing F
	/// from [A, F full, B, C] also closes B and C, leaving [A].
	/// </summary>
	private void RemovePanelFromStack(UIPanelBase closePanel)
	{
		if (!stackPanelList.Contains(closePanel))
		{
			return;
		}
		for (int i = stackPanelList.Count - 1; i >= 0; --i)
		{
			if (closePanel == stackPanelList[i])
			{
				stackPanelList.RemoveAt(i);
				if (closePanel.myModule.isFullscreen)
				{
					while (i < stackPanelList.Count && !stackPanelList[i].myModule.isFullscreen)
					{
						HidePanel(stackPanelList[i]);
						stackPanelList[i].OnClose();
						stackPanelList.RemoveAt(i);
					}
				}
				break;
			}
		}
		HidePanel(closePanel);
		closePanel.OnClose();
	}

	/// <summary>
	/// Deactivates the panel and calls OnPause without changing the stack.
	/// </summary>
	void HidePanel(UIPanelBase panel)
	{
		UITools.SetActive(panel.transform, false);
		panel.OnPause();
	}

	/// <summary>
	/// 移除panel。卸载卡顿可能与此有关
	/// </summary>
	/// <param name="panel"></param>
	public void RemovePanel(UIPanelBase panel)
	{
		// Only a panel registered under its module name is destroyed, and its entry is deleted
		// first, so a repeated call returns early.
		if (panel == null)
		{
			return;
		}
		if (_LoadedPanel.ContainsKey(panel.myModule._PanelName))
		{
			_LoadedPanel.Remove(panel.myModule._PanelName);
		}
		else
		{
			return;
		}
		// Closes the panel on the stack, lets the script release its data in OnRemove, destroys
		// the object, and then drops the close record so Update cannot queue it again.
		RemovePanelFromStack(panel);
		panel.OnRemove();
		UnityEngine.Object.Destroy(panel.gameObject);
		if (_ClosedInfos.ContainsKey(panel.myModule._PanelName))
		{
			_ClosedInfos.Remove(panel.myModule._PanelName);
		}
	}

	/// <summary>
	/// Unknown names and entries without a script are ignored.
	/// </summary>
	public void RemovePanel(string panelName)
	{
		if (!_LoadedPanel.ContainsKey(panelName))
		{
			return;
		}
		if (_LoadedPanel[panelName].panelScript != null)
		{
			RemovePanel(_LoadedPanel[panelName].panelScript);
		}
	}

	void PlayUIAnimation(bool isPanelActive, GameObject panelObj)
	{
		// Runs only in the main game state and only for panels PanelManager lists as animated. It
		// scales the Anchor child, or Anchor1 if Anchor is missing, from half size to full over
		// 0.25 s with ease-out.
		if (GameManager.Instance.curState != GameState.MainGame)
		{
			return;
		}
		if (!isPanelActive && null != panelObj)
		{
			if (Singleton<PanelManager>.Instance.IsAnimationPanel(panelObj.name))
			{
				GameObject gameObject = ClientTools.GetChild(panelObj, "Anchor");
				if (gameObject == null)
				{
					gameObject = ClientTools.GetChild(panelObj, "Anchor1");
					if (gameObject == null)
					{
						return;
					}
				}
				gameObject.transform.localScale = new Vector3(0.5f, 0.5f, 1f);
				TweenScale tweenScale = TweenScale.Begin(gameObject, 0.25f, Vector3.one);
				tweenScale.method = UITweener.Method.EaseOut;
			}
		}
	}

	/// <summary>
	/// Returns the script whether the panel is open or closed, and null only when the name isn't
	/// loaded.
	/// </summary>
	public UIPanelBase GetWindow(string panel)
	{
		if (_LoadedPanel.ContainsKey(panel))
		{
			return _LoadedPanel[panel].panelScript;
		}
		return null;
	}

	public bool IsPanelActive(string panelName)
	{
		// Checks the transform through UITools, whereas IsActive checks isActiveAndEnabled on the
		// script.
		UIPanelBase window = GetWindow(panelName);
		return window != null && UITools.IsActive(window.transform);
	}

	public void BuildPanelDepth(UIPanelBase panel, int depth)
	{
		if (null == panel)
		{
			return;
		}
		// The root's current depth is subtracted below so a repeated open rebases the depths
		// instead of stacking on the previous ones; it is 0 without a root UIPanel.
		UIPanel panel_target = panel.GetComponent<UIPanel>();
		int panel_depth = 0;
		if (null == panel_target)
		{
			panel_depth = 0;
		}
		else
		{
			panel_depth = panel_target.depth;
		}
		int panel_offset = 0;
		Camera rootCamera = GetRootCamera();
		UIPanel[] panels = rootCamera.GetComponentsInChildren<UIPanel>();
		// Finds the highest offset within the depth band among the other UIPanels under the UI
		// camera, and the panel is placed one above it.
		for (int i = 0; i < panels.Length; i++)
		{
			if (panels[i] != panel_target && panels[i].depth / 1000 * 1000 == depth)
			{
				int offset = panels[i].depth % 1000;
				if (offset > panel_offset)
				{
					panel_offset = offset;
				}
			}
		}
		panel_offset ++;
		UIPanel[] childPanels = panel.GetComponentsInChildren<UIPanel>(true);
		for (int i=0; i<childPanels.Length; ++i)
		{
			childPanels[i].depth -= panel_depth;
			// Children keep their depth relative to the root. Example: with depth 5000 and other
			// panels at 5001 and 5003, the offset becomes 4, so a root at 0 becomes 5004 and its
			// child at 2 becomes 5006.
			childPanels[i].depth += depth + panel_offset;
		}
	}

	/// <summary>
	/// 指示该面板是否处于活跃状态
	/// </summary>
	/// <param name="panel"></param>
	/// <returns></returns>
	public bool IsActive(string panel)
	{
		return this._LoadedPanel.ContainsKey(panel) && this._LoadedPanel[panel].panelScript != null && this._LoadedPanel[panel].panelScript.isActiveAndEnabled;
	}

	public int GetCloseTime(string panel)
	{
		// Returns whole seconds since startup, or 0 when the panel has no close record because it
		// is open, was never closed, or was removed.
		if (_ClosedInfos.ContainsKey(panel))
		{
			return _ClosedInfos[panel].closeTime;
		}
		return 0;
	}

	void SetUIBg(string uiName)
	{
		PanelModule panelData = Singleton<PanelManager>.Instance.GetPanleModuleData(uiName);
		// A module with no background texture leaves the scene background unchanged.
		if (string.IsNullOrEmpty(panelData._BgTex)) return;
		SceneRoot.Instance.ShowBg(panelData._BgTex);
	}

	void SetUIBg(PanelModule module)
	{
		if (string.IsNullOrEmpty(module._BgTex)) return;
		SceneRoot.Instance.ShowBg(module._BgTex);
	}

	public void OpenExitApp()
	{
		// Passes Application.Quit as the action to UITools.ShowNotice.
		UITools.ShowNotice("UILabel7", new System.Action(Application.Quit), "TextTip2", "UILabel8", null, "UILabel9");
	}

	/// <summary>
	/// Open panels from bottom to top; Escape acts on the last entry.
	/// </summary>
	private List<UIPanelBase> stackPanelList = new List<UIPanelBase>();

	/// <summary>
	/// Every instantiated panel by name, open or closed, until RemovePanel destroys it.
	/// </summary>
	private Dictionary<string, UIManager.PanelLoadInfo> _LoadedPanel = new Dictionary<string, UIManager.PanelLoadInfo>();

	/// <summary>
	/// Maps a panel name to the OnShow parameters of a load in flight; the entry also blocks
	/// duplicate async loads.
	/// </summary>
	private Dictionary<string, object[]> _LoadingPanel = new Dictionary<string, object[]>();

	/// <summary>
	/// Close records for loaded panels that are closed; OpenPanel and RemovePanel delete them.
	/// </summary>
	private Dictionary<string, UIManager.PanelActiveInfo> _ClosedInfos = new Dictionary<string, UIManager.PanelActiveInfo>();

	/// <summary>
	/// Seconds a closed panel stays loaded before Update removes it.
	/// </summary>
	private float UnLoadSpan = 100f;

	/// <summary>
	/// Names collected during Update for removal after enumeration, cleared every frame.
	/// </summary>
	private List<string> _UnLoadQueue = new List<string>();

	private UIRoot _GameUIRoot;

	private Camera _UICamera;

	private GameObject _NGUINode;

	private float _UIScale = 1f;

	private bool isLoading = false;

	/// <summary>
	/// Load record for one panel; opentime is whole seconds since startup and is refreshed on every
	/// reopen.
	/// </summary>
	public class PanelLoadInfo
	{
		public UIPanelBase panelScript;

		public int depth;

		public int opentime;

		public PanelLoadInfo(UIPanelBase script, int depth, int opentime)
		{
			this.panelScript = script;
			this.depth = depth;
			this.opentime = opentime;
		}
	}

	/// <summary>
	/// Close record; closeTime is Time.realtimeSinceStartup truncated to whole seconds.
	/// </summary>
	public class PanelActiveInfo
	{
		public string uiName;

		public int closeTime;
	}
}
