/*
 * Holds references to the parts of an activity window: a top bar with a title, side pieces and a
 * close button; a tab row of which only a power tab is fetched; and a content background built
 * from several pieces. Awake fills every field by a path lookup below this object, and each field
 * name encodes the parent, the child and the component type. Code that uses the fields must run
 * after Awake, which for an inactive object happens only on its first activation.
 */
using UnityEngine;

/// <summary>
/// The public fields are serialized by Unity, but Awake reassigns all of them, so values set in the
/// Inspector are replaced.
/// </summary>
public class UIActivityView : MonoBehaviour
{
    /// <summary>
    /// Top bar: a title sprite whose name label carries both UILabel and UILocalLabel, left and
    /// right sprites, and a close button.
    /// </summary>
    public Transform UIActivity_top_Transform;
    public UISprite top_title_UISprite;
    public UISpriteCtrl top_title_UISpriteCtrl;
    public UILabel title_titleName_UILabel;
    public UILocalLabel title_titleName_UILocalLabel;
    public UISprite top_left_UISprite;
    public UISpriteCtrl top_left_UISpriteCtrl;
    public UISprite top_right_UISprite;
    public UISpriteCtrl top_right_UISpriteCtrl;
    public UISprite top_closeBtn_UISprite;
    public BoxCollider top_closeBtn_BoxCollider;
    /// <summary>
    /// For the close button the code fetches a UIButton, not the UIButtonScale used on the chapter
    /// panel's buttons.
    /// </summary>
    public UIButton top_closeBtn_UIButton;
    public UISpriteCtrl top_closeBtn_UISpriteCtrl;
    public Transform UIActivity_tabs_Transform;
    /// <summary>
    /// The power tab node carries a collider, a widget and a UITab; its normal and pressed children
    /// each hold a sprite and a name label, so the two states are separate objects with their own
    /// text.
    /// </summary>
    public BoxCollider tabs_tabPower_BoxCollider;
    public UIWidget tabs_tabPower_UIWidget;
    public UITab tabs_tabPower_UITab;
    public UISprite tabPower_powerNormal_UISprite;
    public UISpriteCtrl tabPower_powerNormal_UISpriteCtrl;
    public UILabel powerNormal_name_UILabel;
    public UILocalLabel powerNormal_name_UILocalLabel;
    public UISprite tabPower_powerPressed_UISprite;
    public UISpriteCtrl tabPower_powerPressed_UISpriteCtrl;
    public UILabel powerPressed_name_UILabel;
    public UILocalLabel powerPressed_name_UILocalLabel;
    /// <summary>
    /// Content background: a main sprite, bottomL and bottomR sprites, a UITexture on the right and
    /// a sprite on the left; rightBg is the only texture and the only piece without a UISpriteCtrl.
    /// </summary>
    public Transform UIActivity_contentbg_Transform;
    public UISprite contentbg_bg_UISprite;
    public UISpriteCtrl contentbg_bg_UISpriteCtrl;
    public UISprite contentbg_bottomL_UISprite;
    public UISpriteCtrl contentbg_bottomL_UISpriteCtrl;
    public UISprite contentbg_bottomR_UISprite;
    public UISpriteCtrl contentbg_bottomR_UISpriteCtrl;
    public UITexture contentbg_rightBg_UITexture;
    public UISprite contentbg_leftBg_UISprite;
    public UISpriteCtrl contentbg_leftBg_UISpriteCtrl;

    /// <summary>
    /// Virtual; a derived view that overrides it must call base.Awake to get these fields assigned.
    /// </summary>
    public virtual void Awake()
    {
        // Paths such as "top/title/titleName" are relative to this object, so each must match the
        // hierarchy exactly, down to every intermediate node.
        UIActivity_top_Transform = ClientTools.GetChildComponent<Transform>(this.gameObject, "top");
        top_title_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "top/title");
        top_title_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "top/title");
        title_titleName_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject, "top/title/titleName");
        title_titleName_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(this.gameObject, "top/title/titleName");
        top_left_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "top/left");
        top_left_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "top/left");
        top_right_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "top/right");
        top_right_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "top/right");
        top_closeBtn_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "top/closeBtn");
        top_closeBtn_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject, "top/closeBtn");
        top_closeBtn_UIButton = ClientTools.GetChildComponent<UIButton>(this.gameObject, "top/closeBtn");
        top_closeBtn_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "top/closeBtn");
        UIActivity_tabs_Transform = ClientTools.GetChildComponent<Transform>(this.gameObject, "tabs");
        // tabs/tabPower is the only tab fetched; any other tab under tabs has no field here.
        tabs_tabPower_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject, "tabs/tabPower");
        tabs_tabPower_UIWidget = ClientTools.GetChildComponent<UIWidget>(this.gameObject, "tabs/tabPower");
        tabs_tabPower_UITab = ClientTools.GetChildComponent<UITab>(this.gameObject, "tabs/tabPower");
        tabPower_powerNormal_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "tabs/tabPower/powerNormal");
        tabPower_powerNormal_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "tabs/tabPower/powerNormal");
        powerNormal_name_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject, "tabs/tabPower/powerNormal/name");
        powerNormal_name_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(this.gameObject, "tabs/tabPower/powerNormal/name");
        tabPower_powerPressed_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "tabs/tabPower/powerPressed");
        tabPower_powerPressed_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "tabs/tabPower/powerPressed");
        powerPressed_name_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject, "tabs/tabPower/powerPressed/name");
        powerPressed_name_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(this.gameObject, "tabs/tabPower/powerPressed/name");
        UIActivity_contentbg_Transform = ClientTools.GetChildComponent<Transform>(this.gameObject, "contentbg");
        contentbg_bg_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "contentbg/bg");
        contentbg_bg_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "contentbg/bg");
        contentbg_bottomL_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "contentbg/bottomL");
        contentbg_bottomL_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "contentbg/bottomL");
        contentbg_bottomR_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "contentbg/bottomR");
        contentbg_bottomR_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "contentbg/bottomR");
        contentbg_rightBg_UITexture = ClientTools.GetChildComponent<UITexture>(this.gameObject, "contentbg/rightBg");
        contentbg_leftBg_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "contentbg/leftBg");
        contentbg_leftBg_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "contentbg/leftBg");
        
    }
}
