using UnityEngine;

/// <summary>
/// Keeps references to the wait panel's spinner, the petals it cycles and its label.
/// </summary>
public class UIWaitView : MonoBehaviour {

	public Transform UIWait_loading_Transform;
	public Transform loading_petals_Transform;
	public UILabel loading_label_UILabel;

	public virtual void Awake() {
		UIWait_loading_Transform = ClientTools.GetChildComponent<Transform>(gameObject, "loading");
		loading_petals_Transform = ClientTools.GetChildComponent<Transform>(gameObject, "loading/petals");
		loading_label_UILabel = ClientTools.GetChildComponent<UILabel>(gameObject, "loading/label");
	}
}
