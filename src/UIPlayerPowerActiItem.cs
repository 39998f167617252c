/*
 * Shows one timed power-reward slot and lets the player claim it. SetData compares the
 * server-adjusted current hour with the slot's hour window and its state, then sets the claim
 * button, the claimed marker and a highlight effect to match. The click handler repeats the same
 * checks before it sends the claim request by slot index. Awake caches the child widgets, so it
 * must run before SetData uses them.
 */
using UnityEngine;
using System;

public class UIPlayerPowerActiItem : MonoBehaviour
{

    private PlayerPowerActivityData _Data;

    private UISprite spr_bg;
    private UILabel lbl_title;
    private UILabel lbl_time;
    private UILabel lbl_num;
    private UIEventListener lis_get;
    private UISprite spr_haveGet;
    private UISprite spr_getBtn;
    private UILabel lbl_getBtn;
    private BoxCollider box_getBtn;
    private UIEffectCtrl canGetEff;

    void Awake()
    {
        spr_bg = ClientTools.GetChildComponent<UISprite>(this.gameObject, "bg");
        lbl_title = ClientTools.GetChildComponent<UILabel>(this.gameObject, "title");
        lbl_time = ClientTools.GetChildComponent<UILabel>(this.gameObject, "time");
        spr_haveGet = ClientTools.GetChildComponent<UISprite>(this.gameObject, "haveGet");
        lbl_num = ClientTools.GetChildComponent<UILabel>(this.gameObject, "reward/num");
        spr_getBtn = ClientTools.GetChildComponent<UISprite>(this.gameObject, "getBtn");
        lbl_getBtn = ClientTools.GetChildComponent<UILabel>(spr_getBtn.gameObject, "label");
        box_getBtn = spr_getBtn.GetComponent<BoxCollider>();
        lis_get = UIEventListener.Get(spr_getBtn.gameObject);
        lis_get.onClick = OnClickGetBtn;
    }

    public void SetData(PlayerPowerActivityData data)
    {
        if (data == null)
        {
            return;
        }
        _Data = data;

        // Local clock plus the offset kept by PlayerManager, so the window is judged in server
        // time rather than device time.
        DateTime now = DateTime.Now + Singleton<PlayerManager>.Instance.serverTimeSpan;
        switch (_Data.state)
        {
            // Any state other than 0 counts as already claimed: hide the button, show the marker
            // and release any running effect.
            default:
                lis_get.gameObject.SetActive(false);
                spr_haveGet.gameObject.SetActive(true);
                if (canGetEff != null)
                {
                    canGetEff.Release();
                    canGetEff = null;
                }
                break;
            case 0:
                // The window is half-open on whole hours: with startTime 12 and endTime 14, hours
                // 12 and 13 pass and hour 14 does not.
                bool isInTime = (now.Hour >= _Data.startTime) && (now.Hour < _Data.endTime);

                lis_get.gameObject.SetActive(true);
                string label = isInTime ? "UILabel1" : "UILabel2";
                ExtendClass.LocalText(lbl_getBtn, label);
                lbl_getBtn.color = isInTime ? Color.black : Color.gray;
                spr_getBtn.spriteName = isInTime ? "ui_common_lingquniu-1" : "ui_common_lingquniu-0";
                spr_haveGet.gameObject.SetActive(false);
                // Outside the window the collider is off, so the greyed button takes no clicks.
                box_getBtn.enabled = isInTime;

                if (isInTime)
                {
                    // The effect is played over the bg sprite, and the reference is kept so that a
                    // later claimed or out-of-window state can release it.
                    canGetEff = UIEffectCtrl.PlayEffect(this.gameObject, 12, ClientTools.GetChildComponent<UISprite>(this.gameObject, "bg"));
                }
                else if (canGetEff != null)
                {
                    canGetEff.Release();
                    canGetEff = null;
                }
                break;
        }

        ExtendClass.LocalText(lbl_title, GetTitle(_Data.index));
        // Hours are printed as whole hours, e.g. 12 and 14 give "12:00-14:00".
        lbl_time.text = string.Format("{0}:00-{1}:00", _Data.startTime, _Data.endTime);
        lbl_num.text = _Data.powerNum.ToString();
    }

    private void OnClickGetBtn(GameObject go)
    {
        if (_Data == null)
        {
            return;
        }
        // State and time are checked again at click time, because the hour may have left the
        // window since SetData last ran.
        if (_Data.state != 0)
        {
            return;
        }

        DateTime now = DateTime.Now + Singleton<PlayerManager>.Instance.serverTimeSpan;
        bool isInTime = (now.Hour >= _Data.startTime) && (now.Hour < _Data.endTime);
        if (isInTime)
        {
            PlayerMgrHandler.SendGetActivityPlayerPower(_Data.index);
        }
    }

    private string GetTitle(int index)
    {
        switch (index)
        {
            case 0:
                return "午餐";
            case 1:
                return "晚餐";
            case 2:
                return "夜宵";
        }
        // Any index outside 0–2 gives an empty title.
        return "";
    }
}

/// <summary>
/// Plain data for one reward slot. state 0 means the reward can be claimed and any other value
/// means it has been claimed. startTime and endTime are hours of the day.
/// </summary>
public class PlayerPowerActivityData
{
    /// <summary>
    /// 0,1,2
    /// </summary>
    public int index;
    /// <summary>
    /// 活动开始时间(小时)
    /// </summary>
    public int startTime;
    /// <summary>
    /// 活动结束时间(小时)
    /// </summary>
    public int endTime;
    /// <summary>
    /// 奖励能量数量
    /// </summary>
    public int powerNum;
    /// <summary>
    /// 状态0可领取，其他已领取
    /// </summary>
    public int state;
}
