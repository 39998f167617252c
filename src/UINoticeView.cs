/*
 * Collects references to the parts of a notice dialog: its background, title and tip labels, and
 * the sure and cancel buttons with their text labels. Awake fills each field by looking up one
 * component type at a path under this GameObject. Any value set in the Inspector is overwritten by
 * these lookups.
 */
using UnityEngine;

public class UINoticeView : MonoBehaviour {

	public UISprite UINotice_bg_UISprite;
	public UISpriteCtrl UINotice_bg_UISpriteCtrl;
	public UILabel UINotice_titlelbl_UILabel;
	public UILabel UINotice_tiplbl_UILabel;
	/// <summary>
	/// The sure and cancel buttons each have the same four component references, plus a label on
	/// their "lbl" child. No BoxCollider or UIButton is fetched for either button here.
	/// </summary>
	public ButtonSound UINotice_sure_ButtonSound;
	public UISprite UINotice_sure_UISprite;
	public UIButtonScale UINotice_sure_UIButtonScale;
	public UISpriteCtrl UINotice_sure_UISpriteCtrl;
	public UILabel sure_lbl_UILabel;
	public ButtonSound UINotice_cancel_ButtonSound;
	public UISprite UINotice_cancel_UISprite;
	public UIButtonScale UINotice_cancel_UIButtonScale;
	public UISpriteCtrl UINotice_cancel_UISpriteCtrl;
	public UILabel cancel_lbl_UILabel;

	public virtual void Awake() {
		UINotice_bg_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "bg");
		UINotice_bg_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(gameObject, "bg");
		UINotice_titlelbl_UILabel = ClientTools.GetChildComponent<UILabel>(gameObject, "titlelbl");
		UINotice_tiplbl_UILabel = ClientTools.GetChildComponent<UILabel>(gameObject, "tiplbl");
		UINotice_sure_ButtonSound = ClientTools.GetChildComponent<ButtonSound>(gameObject, "sure");
		UINotice_sure_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "sure");
		UINotice_sure_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(gameObject, "sure");
		UINotice_sure_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(gameObject, "sure");
		// The label path is two levels deep, "sure/lbl", and its field is named from those two
		// segments as sure_lbl_UILabel.
		sure_lbl_UILabel = ClientTools.GetChildComponent<UILabel>(gameObject, "sure/lbl");
		UINotice_cancel_ButtonSound = ClientTools.GetChildComponent<ButtonSound>(gameObject, "cancel");
		UINotice_cancel_UISprite = ClientTools.GetChildComponent<UISprite>(gameObject, "cancel");
		UINotice_cancel_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(gameObject, "cancel");
		UINotice_cancel_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(gameObject, "cancel");
		cancel_lbl_UILabel = ClientTools.GetChildComponent<UILabel>(gameObject, "cancel/lbl");
	}
}
