/*
 * Shows a localized confirm dialog with an optional cancel button and runs a shared static
 * callback for whichever button is pressed.
 */
using System;
using UnityEngine;

public class UINotice : UIPanelBase
{
    UINoticeView _View;
    /// <summary>
    /// Both callbacks are static, so every notice shares them, and they stay set until reassigned.
    /// </summary>
    public static Action sureFunc;
    public static Action cancelFunc;
    void Awake()
    {
        _View = gameObject.AddComponent<UINoticeView>();
        _View.UINotice_sure_UIButtonScale.onClick.Add(new EventDelegate(OnSureBtnClick));
        _View.UINotice_cancel_UIButtonScale.onClick.Add(new EventDelegate(OnCancelBtnClick));
    }

    public override void OnShow(params object[] paramsList)
    {
        base.OnShow(paramsList);
        // A null array leaves the labels from the previous showing. Otherwise slots 0 to 3 hold
        // the tip, title, confirm and cancel text keys, and any missing slot keeps the default set
        // below.
        if (paramsList == null) return;
        string tip = null;
        string title = "UILabel40";

        string sureKey = "UILabel41";
        string cncKey = null;

        if (paramsList.Length > 0)
        {
            // Each slot is cast straight to string, so a non-string value throws.
            tip = (string)paramsList[0];
        }
        if (paramsList.Length > 1)
        {
            title = (string)paramsList[1];
        }
        if (paramsList.Length > 2)
        {
            sureKey = (string)paramsList[2];
        }
        if (paramsList.Length > 3)
        {
            cncKey = (string)paramsList[3];
        }
        Pop(tip, title, sureKey, cncKey);
    }

    public override void OnClose()
    {
        base.OnClose();
    }

    void Pop(string tipKey, string titleKey, string sureKey, string cancelKey)
    {
        ExtendClass.LocalText(_View.UINotice_tiplbl_UILabel, tipKey);
        // The title is hidden only when slot 1 holds an explicit null, because the default key
        // isn't null.
        if (titleKey == null)
            _View.UINotice_titlelbl_UILabel.gameObject.SetActive(false);
        else
        {
            _View.UINotice_titlelbl_UILabel.gameObject.SetActive(true);
            ExtendClass.LocalText(_View.UINotice_titlelbl_UILabel, titleKey);
        }

        // An empty confirm key falls back to the same default key.
        if (!string.IsNullOrEmpty(sureKey))
            ExtendClass.LocalText(_View.sure_lbl_UILabel, sureKey);
        else
            ExtendClass.LocalText(_View.sure_lbl_UILabel, "UILabel41");
        // Without a cancel key, the cancel button is hidden and the confirm button is centred at x
        // 0; with one, the confirm button moves to x 150.
        if (string.IsNullOrEmpty(cancelKey))
        {
            _View.UINotice_cancel_UIButtonScale.gameObject.SetActive(false);
            _View.UINotice_sure_UIButtonScale.transform.localPosition = new Vector3(0, -130, 0);
        }
        else
        {
            ExtendClass.LocalText(_View.cancel_lbl_UILabel, cancelKey);
            _View.UINotice_sure_UIButtonScale.transform.localPosition = new Vector3(150, -130, 0);
            _View.UINotice_cancel_UIButtonScale.gameObject.SetActive(true);
        }
    }


    /// <summary>
    /// The dialog closes before the callback runs, and the callbacks are not cleared here.
    /// </summary>
    public void OnSureBtnClick()
    {
        CloseWithAni();
        if (sureFunc != null)
        {
            sureFunc();
        }
    }

    public void OnCancelBtnClick()
    {
        CloseWithAni();
        if (cancelFunc != null)
        {
            cancelFunc();
        }
    }
}
