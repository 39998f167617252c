/*
 * Shows the player's current power and, when clicked, a timer panel with the time until the next
 * power point and until full power. OnShow and OnClose bracket a DynamicDataHander registration
 * that refreshes the number. The countdown runs through TimerManager under one key tied to timerGo
 * and feeds RefreshTimer. Pair each OnShow with an OnClose so that the registration and the timer
 * are removed.
 */
using UnityEngine;

public class UIVitalityItem : MonoBehaviour
{
    /// <summary>
    /// Single timer key: ShowPowerTimer removes any counter under it before adding one, and
    /// RefreshTimer ignores callbacks for any other owner.
    /// </summary>
    readonly string vitalityTimerKey = "VitalityTimer";
    UILabel num;
    GameObject timerGo;
    UILabel nextTimeLbl;   //下一体力恢复剩余时间
    UILabel totalTimeLbl;  //全部体力恢复剩余时间
    GameObject max;
    GameObject leftTimeObj;
    bool isTimer;
    UILabel leftTimeTip;

    void Awake()
    {
        num = ClientTools.GetChildComponent<UILabel>(gameObject, "num");
        timerGo = ClientTools.GetChild(gameObject, "vitalityTimer");
        nextTimeLbl = ClientTools.GetChildComponent<UILabel>(timerGo, "time/nextTime");
        totalTimeLbl = ClientTools.GetChildComponent<UILabel>(timerGo, "time/totalTime");
        leftTimeTip = ClientTools.GetChildComponent<UILabel>(timerGo, "time/tips");
        max = ClientTools.GetChild(timerGo, "Max");
        leftTimeObj = ClientTools.GetChild(timerGo, "time");
        UIEventListener.Get(gameObject).onClick = go => OnTimerClick();
    }

    public void OnShow()
    {
        SetNum();
        DynamicDataHander.Register(DataType.FlushPlayerPower, FlushPowerNumber);
        // Starts collapsed: the timer panel is hidden and any running counter is dropped.
        UnShowPowerTimer();
        gameObject.SetActive(true);
    }

    public void OnClose()
    {
        DynamicDataHander.UnRegister(DataType.FlushPlayerPower, FlushPowerNumber);
        UnShowPowerTimer();
    }

    void FlushPowerNumber(params object[] param)
    {
        SetNum();
        // Restarts the countdown when power changes while the panel is open, so that it reflects
        // the new record.
        if (isTimer) {
            ShowPowerTimer();
        }
    }

    void SetNum()
    {
        string s = Singleton<PlayerManager>.Instance.GetPlayerPower().ToString();
        ExtendClass.LocalText(num, s);
    }

    void OnTimerClick()
    {
        if (isTimer) {
            UnShowPowerTimer();
        }
        else {
            ShowPowerTimer();
        }
    }

    public void ShowPowerTimer()
    {
        if (!timerGo.activeSelf) {
            timerGo.SetActive(true);
        }
        isTimer = true;
        if (SingletonMono<TimerManager>.Instance.GetTimerCounter(vitalityTimerKey) != null) {
            SingletonMono<TimerManager>.Instance.RemoveTimer(vitalityTimerKey);
        }
        PlayerData data = Singleton<PlayerManager>.Instance.GetPlayerData();
        // At or above max no counter is added, but the refresh below still runs and shows Max; a
        // negative nextPowerTime returns before that refresh.
        if (data.powerRecord.curPower < data.powerRecord.maxPower) {
            int leftTime = data.powerRecord.nextPowerTime;
            if (leftTime < 0) {
                return;
            }
            SingletonMono<TimerManager>.Instance.AddTimerCounter(vitalityTimerKey, leftTime, RefreshTimer, TimerType.Second, timerGo);
        }
        // Gives a first display without waiting for a tick, e.g. nextPowerTime 500 after 120.3 s
        // since startup gives 500 − 121 = 379.
        RefreshTimer(data.powerRecord.nextPowerTime - Mathf.CeilToInt(Time.realtimeSinceStartup), vitalityTimerKey);
    }

    public void UnShowPowerTimer()
    {
        // Hides the panel and drops the counter; setting isTimer to false makes the next click
        // show the panel again.
        timerGo.SetActive(false);
        isTimer = false;
        if (SingletonMono<TimerManager>.Instance.GetTimerCounter(vitalityTimerKey) != null) {
            SingletonMono<TimerManager>.Instance.RemoveTimer(vitalityTimerKey);
        }
    }

    void RefreshTimer(int leftTime, string owner)
    {
        if (owner != vitalityTimerKey) {
            return;
        }
        PlayerData data = Singleton<PlayerManager>.Instance.GetPlayerData();
        if (data.powerRecord.curPower >= data.powerRecord.maxPower) {
            max.SetActive(true);
            leftTimeObj.SetActive(false);
            return;
        }
        max.SetActive(false);
        leftTimeObj.SetActive(true);
        // [99FF99] is NGUI colour markup applied to the formatted time.
        string nextPower = string.Format("{0}  [{1}]{2}", LocalLanguage.Get("UILabel3"), "99FF99", TimeTools.GetTimeByInt(leftTime));
        nextTimeLbl.text = nextPower;

        int changeNum = data.powerRecord.maxPower - data.powerRecord.curPower;
        int discTime = VOConstantDataCenter.GetTemplateVO(5, true).ConstantValueInt;
        int riseVal = VOConstantDataCenter.GetTemplateVO(6, true).ConstantValueInt;

        // discTime / 60 is integer division, e.g. 300 gives 5.
        string noText = string.Format(LocalLanguage.Get("UILabel6"), discTime / 60, riseVal);
        leftTimeTip.text = noText;
        // Remaining refills after the next one take discTime each, a part refill counting whole:
        // e.g. 11 missing, 5 per refill, discTime 300, 120 left gives (3-1)*300+120 = 720. riseVal
        // of 0 would divide by zero.
        int totleTime = ((changeNum + riseVal - 1) / riseVal - 1) * discTime + leftTime;
        string totalPowerTime = string.Format("{0}  [{1}]{2}", LocalLanguage.Get("UILabel4"), "99FF99", TimeTools.GetTimeByInt(totleTime));
        totalTimeLbl.text = totalPowerTime;
    }
}
