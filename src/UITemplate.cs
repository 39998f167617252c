using UnityEngine;

/// <summary>
/// 脚本专门存放各种 Templete
/// </summary>
public class UITemplate : UIPanelBase {

    static TextTip _TextTip;

    private void Awake()
    {
        _TextTip=ClientTools.GetChildComponent<TextTip>(gameObject, "UITip");
        // The tip object is switched on once here.
        _TextTip.gameObject.SetActive(true);
    }

    /// <summary>
    /// The tips show over every screen, so a full-screen panel opening above keeps this one shown.
    /// </summary>
    public override void OnPause()
    {
        UITools.SetActive(transform, true);
    }

    public static void ShowTips(string str)
    {
        _TextTip.Tip(str);
    }
}
