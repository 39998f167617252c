/// <summary>
/// Caches, in Awake, the parts of a loading screen: a UISlider named Progress with its Front and
/// Back sprites and a label, plus a separate LogLabel. Each part is found by child path under this
/// object through ClientTools.GetChildComponent.
/// </summary>
public class UILoadingView : UnityEngine.MonoBehaviour {
    public UISlider UILoading_Progress_UISlider;
    public UISprite Progress_Front_UISprite;
    public UISpriteCtrl Progress_Front_UISpriteCtrl;
    public UISprite Progress_Back_UISprite;
    public UISpriteCtrl Progress_Back_UISpriteCtrl;
    public UILabel Progress_Label_UILabel;
    public UILocalLabel Progress_Label_UILocalLabel;
    public UILabel UILoading_LogLabel_UILabel;
    public UILocalLabel UILoading_LogLabel_UILocalLabel;
    public virtual void Awake() {
        // NGUI UISlider values run from 0 to 1, so progress written to this slider is a fraction,
        // for example 0.25 for a quarter done, not a percentage.
        UILoading_Progress_UISlider = ClientTools.GetChildComponent<UISlider>(base.gameObject, "Progress");
        Progress_Front_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "Progress/Front");
        Progress_Front_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(base.gameObject, "Progress/Front");
        Progress_Back_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "Progress/Back");
        Progress_Back_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(base.gameObject, "Progress/Back");
        Progress_Label_UILabel = ClientTools.GetChildComponent<UILabel>(base.gameObject, "Progress/Label");
        Progress_Label_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(base.gameObject, "Progress/Label");
        UILoading_LogLabel_UILabel = ClientTools.GetChildComponent<UILabel>(base.gameObject, "LogLabel");
        UILoading_LogLabel_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(base.gameObject, "LogLabel");
    }
}
