/*
 * Activity window that, when shown, registers for the power-activity data event and simulates a
 * click on the power tab, which requests the player's power activity info. When that event fires,
 * the UIPlayerPowerActivity sub-panel opens at the tab index the event carries. Closing
 * unregisters the handler and closes the sub-panel.
 */
using UnityEngine;
using Prefabs.Scripts.Message;
using Prefabs.Scripts.UI;
using Winner;
using Assets.Scripts.Gameplay.Feathers;


public class UIActivity : UIPanelBase 
{
    private UIActivityView _View;

	private void Awake()
    {
        _View = gameObject.AddComponent<UIActivityView>();
        _View.top_closeBtn_UIButton.onClick.Add(new EventDelegate(OnClickClose));

        _View.tabs_tabPower_UITab.OnClickHandler = OnClickTab;
    }

    public override void OnShow(params object[] paramsList)
    {
        DynamicDataHander.Register(DataType.OpenPowerActivety,OpenPowerActivetyPage);
        // Registration comes before the click so that a reply to the request the click sends can
        // reach the handler.
        _View.tabs_tabPower_UITab.OnclickWithoutMusic();
        
		SetRightBg();
    }

	public override void OnClose() 
	{
        DynamicDataHander.UnRegister(DataType.OpenPowerActivety, OpenPowerActivetyPage);
        SingletonMono<UIManager>.Instance.ClosePanel("UIPlayerPowerActivity", true);
    }

    private void OnClickClose()
    {
		CloseWithAni();
    }

    private void OnClickTab()
    {
        PlayerMgrHandler.SendGetPlayerPowerActivityInfo();
    }

    // 每个tab点击操作不同函数，统一发送Register的datatype来打开页面
    private void OpenPowerActivetyPage(params object[] param)
    {
        // The event's first argument must be an int tab index.
        int tabIndex = (int)param[0];

        SingletonMono<UIManager>.Instance.ShowPanel("UIPlayerPowerActivity",new object []{ tabIndex});
    } 

    #region 设置右侧背光

    private void SetRightBg()
    {
        SingletonMono<ResourceManager>.Instance.LoadAsset<Texture>("active", "tex_act_bg", delegate (Object obj)
        {
            Texture bg = obj as Texture;
            _View.contentbg_rightBg_UITexture.mainTexture = bg;

            // Counts a use of the "active" bundle on this window's AssetWatcher once the texture
            // has arrived.
            ClientTools.GetComponent<AssetWatcher>(gameObject).AddRef("active");
        });
    }

    #endregion
}
