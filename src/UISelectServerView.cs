/*
 * Collects references to the widgets of the server selection screen. These are two backgrounds, a
 * scroll view whose grid holds one entry named item, a last-login area, and close and confirm
 * buttons. Awake fills each field by looking up one component type at a fixed path under this
 * GameObject. Several fields share a path, one for each component type on that child. Any value
 * set in the Inspector is replaced by these lookups.
 */
using UnityEngine;

public class UISelectServerView : MonoBehaviour {

	public UISprite UISelectServer_bg_UISprite;
	public UISprite bg_Sprite_UISprite;
	public UISprite UISelectServer_bg1_UISprite;
	/// <summary>
	/// The child "ScrollView" carries both a UIPanel and a UIScrollView, and the two fields point
	/// at that same child.
	/// </summary>
	public UIPanel UISelectServer_ScrollView_UIPanel;
	public UIScrollView UISelectServer_ScrollView_UIScrollView;
	public UIGrid ScrollView_Grid_UIGrid;
	/// <summary>
	/// The entry fields point only at the child "ScrollView/Grid/item". Any other children of the
	/// grid are not referenced by this class.
	/// </summary>
	public UISprite Grid_item_UISprite;
	public UISprite item_icon_UISprite;
	public UISprite item_xian_UISprite;
	public UILabel item_name_UILabel;
	public UILabel item_roleName_UILabel;
	public UISprite item_roleIcon_UISprite;
	public UISprite item_select_UISprite;
	/// <summary>
	/// The recommend Transform is the parent of a label and two sprites, so code that toggles the
	/// whole group can use this one reference.
	/// </summary>
	public Transform item_recommend_Transform;
	public UILabel recommend_label_UILabel;
	public UISprite recommend_bg_UISprite;
	public UISprite recommend_hua_UISprite;
	/// <summary>
	/// The last-login area holds a label and a server-name label, reached by the paths
	/// "lastLogin/label" and "lastLogin/serverName".
	/// </summary>
	public Transform UISelectServer_lastLogin_Transform;
	public UILabel lastLogin_label_UILabel;
	public UILabel lastLogin_serverName_UILabel;
	/// <summary>
	/// The close and confirm buttons each get the same four component types. Unlike the buttons on
	/// the other screens, neither gets a ButtonSound or UISpriteCtrl lookup here.
	/// </summary>
	public UISprite UISelectServer_closeBtn_UISprite;
	public BoxCollider UISelectServer_closeBtn_BoxCollider;
	public UIButtonScale UISelectServer_closeBtn_UIButtonScale;
	public UIButton UISelectServer_closeBtn_UIButton;
	public UISprite UISelectServer_confirmBtn_UISprite;
	public BoxCollider UISelectServer_confirmBtn_BoxCollider;
	public UIButtonScale UISelectServer_confirmBtn_UIButtonScale;
	public UIButton UISelectServer_confirmBtn_UIButton;
	public UILabel confirmBtn_label_UILabel;

	/// <summary>
	/// A subclass that overrides this virtual method must call base.Awake() before it uses these
	/// fields.
	/// </summary>
	public virtual void Awake() {
		UISelectServer_bg_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "bg");
		// The child "bg/Sprite" yields bg_Sprite_UISprite, built from its two path segments, while
		// "bg" alone takes the screen name and yields UISelectServer_bg_UISprite.
		bg_Sprite_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "bg/Sprite");
		UISelectServer_bg1_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "bg1");
		UISelectServer_ScrollView_UIPanel = ClientTools.GetChildComponent<UIPanel>(gameObject, "ScrollView");
		UISelectServer_ScrollView_UIScrollView = ClientTools.GetChildComponent<UIScrollView>(gameObject, "ScrollView");
		ScrollView_Grid_UIGrid = ClientTools.GetChildComponent<UIGrid>(gameObject, "ScrollView/Grid");
		Grid_item_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "ScrollView/Grid/item");
		item_icon_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "ScrollView/Grid/item/icon");
		item_xian_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "ScrollView/Grid/item/xian");
		item_name_UILabel = ClientTools.GetChildComponent<UILabel>(gameObject, "ScrollView/Grid/item/name");
		item_roleName_UILabel = ClientTools.GetChildComponent<UILabel>(gameObject, "ScrollView/Grid/item/roleName");
		item_roleIcon_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "ScrollView/Grid/item/roleIcon");
		item_select_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "ScrollView/Grid/item/select");
		// Paths here reach four levels below this GameObject, so renaming any level, such as
		// ScrollView or Grid, means editing every path string that passes through it.
		item_recommend_Transform = ClientTools.GetChildComponent<Transform>(gameObject, "ScrollView/Grid/item/recommend");
		recommend_label_UILabel = ClientTools.GetChildComponent<UILabel>(gameObject, "ScrollView/Grid/item/recommend/label");
		recommend_bg_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "ScrollView/Grid/item/recommend/bg");
		recommend_hua_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "ScrollView/Grid/item/recommend/hua");
		UISelectServer_lastLogin_Transform = ClientTools.GetChildComponent<Transform>(gameObject, "lastLogin");
		lastLogin_label_UILabel = ClientTools.GetChildComponent<UILabel>(gameObject, "lastLogin/label");
		lastLogin_serverName_UILabel = ClientTools.GetChildComponent<UILabel>(gameObject, "lastLogin/serverName");
		UISelectServer_closeBtn_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "closeBtn");
		UISelectServer_closeBtn_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(gameObject, "closeBtn");
		UISelectServer_closeBtn_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(gameObject, "closeBtn");
		UISelectServer_closeBtn_UIButton = ClientTools.GetChildComponent<UIButton>(gameObject, "closeBtn");
		UISelectServer_confirmBtn_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "confirmBtn");
		UISelectServer_confirmBtn_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(gameObject, "confirmBtn");
		UISelectServer_confirmBtn_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(gameObject, "confirmBtn");
		UISelectServer_confirmBtn_UIButton = ClientTools.GetChildComponent<UIButton>(gameObject, "confirmBtn");
		confirmBtn_label_UILabel = ClientTools.GetChildComponent<UILabel>(gameObject, "confirmBtn/label");
	}
}
