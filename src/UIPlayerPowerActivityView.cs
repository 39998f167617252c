/*
 * Collects references to the widgets of the player power activity panel. These are four line
 * sprites, a grid holding one entry named item0, and a content label. Awake fills every field by
 * looking up one component type at a fixed path under this GameObject, so the fields are assigned
 * only after Awake has run. Text widgets are fetched twice, once as UILabel and once as
 * UILocalLabel on the same child. Any value set in the Inspector is overwritten by the lookups.
 */
using UnityEngine;

public class UIPlayerPowerActivityView : MonoBehaviour {

	/// <summary>
	/// The line Transform is the parent of the four sprites line1 to line4, which are fetched
	/// separately by their own paths.
	/// </summary>
	public Transform UIPlayerPowerActivity_line_Transform;
	public UISprite line_line1_UISprite;
	public UISprite line_line2_UISprite;
	public UISprite line_line3_UISprite;
	public UISprite line_line4_UISprite;
	public UIGrid UIPlayerPowerActivity_grid_UIGrid;
	/// <summary>
	/// The entry fields point only at the child named item0. Any other children that the grid holds
	/// are not referenced by this class.
	/// </summary>
	public Transform grid_item0_Transform;
	public UISprite item0_bg_UISprite;
	public UISpriteCtrl item0_bg_UISpriteCtrl;
	public UILabel item0_title_UILabel;
	/// <summary>
	/// Each text field is paired with another field on the same child, one UILabel and one
	/// UILocalLabel, so item0_title_UILabel and item0_title_UILocalLabel both point at the child
	/// "grid/item0/title".
	/// </summary>
	public UILocalLabel item0_title_UILocalLabel;
	public UILabel item0_time_UILabel;
	public UILocalLabel item0_time_UILocalLabel;
	public UISprite item0_icon_UISprite;
	public UISpriteCtrl item0_icon_UISpriteCtrl;
	public UISprite item0_reward_UISprite;
	public UISpriteCtrl item0_reward_UISpriteCtrl;
	public UILabel reward_num_UILabel;
	public UILocalLabel reward_num_UILocalLabel;
	public UISprite reward_icon_UISprite;
	public UISpriteCtrl reward_icon_UISpriteCtrl;
	public UISprite item0_getBtn_UISprite;
	public BoxCollider item0_getBtn_BoxCollider;
	public UIButtonScale item0_getBtn_UIButtonScale;
	public UISpriteCtrl item0_getBtn_UISpriteCtrl;
	public UILabel getBtn_label_UILabel;
	public UILocalLabel getBtn_label_UILocalLabel;
	public UISprite item0_haveGet_UISprite;
	public UISpriteCtrl item0_haveGet_UISpriteCtrl;
	public UILabel UIPlayerPowerActivity_content_UILabel;
	public UILocalLabel UIPlayerPowerActivity_content_UILocalLabel;

	/// <summary>
	/// A subclass that overrides this virtual method must call base.Awake() first, or these fields
	/// stay unassigned.
	/// </summary>
	public virtual void Awake() {
		UIPlayerPowerActivity_line_Transform = ClientTools.GetChildComponent<Transform>(gameObject, "line");
		line_line1_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "line/line1");
		line_line2_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "line/line2");
		line_line3_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "line/line3");
		line_line4_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "line/line4");
		UIPlayerPowerActivity_grid_UIGrid = ClientTools.GetChildComponent<UIGrid>(gameObject, "grid");
		// Lookups with Transform as the type give a handle on the child object itself rather than
		// on a widget.
		grid_item0_Transform = ClientTools.GetChildComponent<Transform>(gameObject, "grid/item0");
		item0_bg_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "grid/item0/bg");
		item0_bg_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(gameObject, "grid/item0/bg");
		item0_title_UILabel = ClientTools.GetChildComponent<UILabel>(gameObject, "grid/item0/title");
		item0_title_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(gameObject, "grid/item0/title");
		item0_time_UILabel = ClientTools.GetChildComponent<UILabel>(gameObject, "grid/item0/time");
		item0_time_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(gameObject, "grid/item0/time");
		item0_icon_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "grid/item0/icon");
		item0_icon_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(gameObject, "grid/item0/icon");
		item0_reward_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "grid/item0/reward");
		item0_reward_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(gameObject, "grid/item0/reward");
		// Field names keep only the last two path segments. So the four-level path
		// "grid/item0/reward/num" becomes reward_num_UILabel, and "grid/item0/reward/icon" becomes
		// reward_icon_UISprite, separate from item0_icon_UISprite.
		reward_num_UILabel = ClientTools.GetChildComponent<UILabel>(gameObject, "grid/item0/reward/num");
		reward_num_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(gameObject, "grid/item0/reward/num");
		reward_icon_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "grid/item0/reward/icon");
		reward_icon_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(gameObject, "grid/item0/reward/icon");
		item0_getBtn_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "grid/item0/getBtn");
		item0_getBtn_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(gameObject, "grid/item0/getBtn");
		item0_getBtn_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(gameObject, "grid/item0/getBtn");
		item0_getBtn_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(gameObject, "grid/item0/getBtn");
		getBtn_label_UILabel = ClientTools.GetChildComponent<UILabel>(gameObject, "grid/item0/getBtn/label");
		getBtn_label_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(gameObject, "grid/item0/getBtn/label");
		// The haveGet sprite sits beside getBtn under item0. Both are reachable here, so calling
		// code can switch between them for the entry.
		item0_haveGet_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "grid/item0/haveGet");
		item0_haveGet_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(gameObject, "grid/item0/haveGet");
		// The content label is a direct child of this GameObject, so its field takes the screen
		// name as its first part.
		UIPlayerPowerActivity_content_UILabel = ClientTools.GetChildComponent<UILabel>(gameObject, "content");
		UIPlayerPowerActivity_content_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(gameObject, "content");
	}
}
