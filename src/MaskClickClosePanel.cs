/*
 * On click, closes the enclosing UIPanelBase with its animation if closePanel is set; otherwise,
 * if setFalseObj is set, deactivates this object.
 */
using UnityEngine;

public class MaskClickClosePanel : MonoBehaviour {

    public bool closePanel;
    public bool setFalseObj;

    void OnClick() {
        if (closePanel) {
            UIPanelBase panel = GetComponentInParent<UIPanelBase>();
            if (panel != null) {
                panel.CloseWithAni();
            }
        } else if (setFalseObj) {
            gameObject.SetActive(false);
        }
    }
}
