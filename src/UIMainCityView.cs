/*
 * Gathers references to the widgets of the main city screen so that other code can reach them
 * through typed public fields. When Awake runs, each field is filled by
 * ClientTools.GetChildComponent, which is given one component type and a fixed path under this
 * GameObject. Several fields share a path, one for each component type that child carries. Any
 * value a field held before Awake, including one set in the Inspector, is replaced by the lookup.
 */
using UnityEngine;

public class UIMainCityView : MonoBehaviour {

	/// <summary>
	/// Each field name joins the last two path segments and the component type. A top-level child
	/// uses the screen name as its first part, so the path "role" gives
	/// UIMainCity_role_UIRoleAvatar and "role/head" gives role_head_UISprite.
	/// </summary>
	public UIRoleAvatar UIMainCity_role_UIRoleAvatar;
	public UISprite role_head_UISprite;
	public UISpriteCtrl role_head_UISpriteCtrl;
	public UITexture role_body_UITexture;
	public UIAnchor UIMainCity_topLeft_UIAnchor;
	public UISprite topLeft_icon_UISprite;
	public UISpriteCtrl topLeft_icon_UISpriteCtrl;
	public UISprite topLeft_wenjuan_UISprite;
	public UISpriteCtrl topLeft_wenjuan_UISpriteCtrl;
	public BoxCollider topLeft_wenjuan_BoxCollider;
	public UIButtonScale topLeft_wenjuan_UIButtonScale;
	public UIButton topLeft_wenjuan_UIButton;
	public ButtonSound topLeft_wenjuan_ButtonSound;
	public UISprite UIMainCity_right_UISprite;
	/// <summary>
	/// The lookups fetch the same six component types for chapterBtn and for playerPowerBtn, so
	/// code written for one button can use the matching fields of the other.
	/// </summary>
	public UISprite right_chapterBtn_UISprite;
	public BoxCollider right_chapterBtn_BoxCollider;
	public UIButton right_chapterBtn_UIButton;
	public UIButtonScale right_chapterBtn_UIButtonScale;
	public UISpriteCtrl right_chapterBtn_UISpriteCtrl;
	public ButtonSound right_chapterBtn_ButtonSound;
	public UISprite right_playerPowerBtn_UISprite;
	public BoxCollider right_playerPowerBtn_BoxCollider;
	public UIButton right_playerPowerBtn_UIButton;
	public UIButtonScale right_playerPowerBtn_UIButtonScale;
	public UISpriteCtrl right_playerPowerBtn_UISpriteCtrl;
	public ButtonSound right_playerPowerBtn_ButtonSound;
	public UISprite right_stove_UISprite;

	/// <summary>
	/// A subclass that overrides this virtual method must call base.Awake() before it uses these
	/// fields, or they stay unassigned.
	/// </summary>
	public virtual void Awake() {
		// Paths are relative to this component's own GameObject and use "/" between levels, so
		// "role/head" is the head child of the role child. If a child is renamed or moved in the
		// hierarchy, its path string here must be edited to match.
		UIMainCity_role_UIRoleAvatar = ClientTools.GetChildComponent<UIRoleAvatar>(gameObject, "role");
		role_head_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "role/head");
		role_head_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(gameObject, "role/head");
		role_body_UITexture = ClientTools.GetChildComponent<UITexture>(gameObject, "role/body");
		UIMainCity_topLeft_UIAnchor = ClientTools.GetChildComponent<UIAnchor>(gameObject, "topLeft");
		topLeft_icon_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "topLeft/icon");
		topLeft_icon_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(gameObject, "topLeft/icon");
		topLeft_wenjuan_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "topLeft/wenjuan");
		topLeft_wenjuan_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(gameObject, "topLeft/wenjuan");
		topLeft_wenjuan_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(gameObject, "topLeft/wenjuan");
		topLeft_wenjuan_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(gameObject, "topLeft/wenjuan");
		topLeft_wenjuan_UIButton = ClientTools.GetChildComponent<UIButton>(gameObject, "topLeft/wenjuan");
		topLeft_wenjuan_ButtonSound = ClientTools.GetChildComponent<ButtonSound>(gameObject, "topLeft/wenjuan");
		UIMainCity_right_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "right");
		right_chapterBtn_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "right/chapterBtn");
		right_chapterBtn_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(gameObject, "right/chapterBtn");
		right_chapterBtn_UIButton = ClientTools.GetChildComponent<UIButton>(gameObject, "right/chapterBtn");
		right_chapterBtn_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(gameObject, "right/chapterBtn");
		right_chapterBtn_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(gameObject, "right/chapterBtn");
		right_chapterBtn_ButtonSound = ClientTools.GetChildComponent<ButtonSound>(gameObject, "right/chapterBtn");
		right_playerPowerBtn_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "right/playerPowerBtn");
		right_playerPowerBtn_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(gameObject, "right/playerPowerBtn");
		right_playerPowerBtn_UIButton = ClientTools.GetChildComponent<UIButton>(gameObject, "right/playerPowerBtn");
		right_playerPowerBtn_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(gameObject, "right/playerPowerBtn");
		right_playerPowerBtn_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(gameObject, "right/playerPowerBtn");
		right_playerPowerBtn_ButtonSound = ClientTools.GetChildComponent<ButtonSound>(gameObject, "right/playerPowerBtn");
		// The stove child gets only a UISprite lookup. Unlike the two buttons above it, it has no
		// collider, button or sound reference in this class.
		right_stove_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "right/stove");
	}
}
