/*
 * Counts down named timers on the realtimeSinceStartup clock and reports to their delegates. Each
 * TimerCounter is found by its owner string. AddTimerCounter updates an existing timer or
 * registers a new one. A repeating poll every 0.2 s reports the remaining seconds, fires once with
 * 0 on expiry, and drops timers whose bound object is gone.
 */
using UnityEngine;
using System.Collections.Generic;


public class TimerManager : SingletonMono<TimerManager>
{
    private List<TimerCounter> _Timers = new List<TimerCounter>();
    private List<TimerCounter> _WaitingForRemove = new List<TimerCounter>();

    public void Clear()
    {
        _Timers.Clear();
        _WaitingForRemove.Clear();
    }

    void Awake()
    {
        InvokeRepeating("UpdatePerSecond", 0.0f, 0.2f);
    }

    private void UpdatePerSecond()
    {
        for (int i = 0; i < _Timers.Count; i++)
        {
            if( _Timers[i] != null)
            {
                // _DelObj is typed as object, so == only checks the reference. Equals(null) also
                // catches a destroyed Unity object.
                if (_Timers[i]._DelObj == null || _Timers[i]._DelObj.Equals(null))
                {
                    _WaitingForRemove.Add(_Timers[i]);
                    continue;
                } 
                // _EndTime is an absolute time in seconds. With _EndTime 100 and the clock at
                // 97.3, the ceiling 98 leaves timeLeft 2.
                int timeLeft = _Timers[i]._EndTime - Mathf.CeilToInt(Time.realtimeSinceStartup);

                if (timeLeft <= 0)
                {
                    _WaitingForRemove.Add(_Timers[i]);
                    if (_Timers[i]._Del != null)
                    {
                        _Timers[i]._Del(0, _Timers[i]._Owner);
                    }
                }
                else
                {
                    if (_Timers[i]._Del != null)
                    {
                        // Only Second timers are reported while running, up to five times per
                        // second with the same value. Other types receive only the final 0.
                        if (_Timers[i]._Type == TimerType.Second)
                        {
                            _Timers[i]._Del(timeLeft, _Timers[i]._Owner);
                        }
                    }
                }
            }
        }

        // Removal waits until after the scan so the loop's indices do not shift.
        for (int i = 0; i < _WaitingForRemove.Count; i++)
        {
            _Timers.Remove(_WaitingForRemove[i]);
        }
        _WaitingForRemove.Clear();
    }

    private void AddTimer(TimerCounter counter)
    {
        if (counter == null)
        {
            return;
        }
        _Timers.Add(counter);
    }

    public void RemoveTimer(string owner)
    {
        if(string.IsNullOrEmpty(owner))
        {
            return;
        }
        for (int i = 0; i < _Timers.Count; i++)
        {
            // Removes only the first timer with this owner; AddTimerCounter keeps owners unique.
            if (_Timers[i]._Owner == owner)
            {
                _Timers.Remove(_Timers[i]);
                break;
            }
        }
    }

    public void RemoveTimerDel(string owner, IntAndStringDelegate del)
    {
        if (string.IsNullOrEmpty(owner))
        {
            return;
        }
        for (int i = 0; i < _Timers.Count; i++)
        {
            if (_Timers[i]._Owner == owner)
            {
                // Unsubscribes only this delegate; the timer itself keeps running.
                _Timers[i]._Del -= del;
                break;
            }
        }
    }

    public TimerCounter GetTimerCounter(string owner)
    {
        for (int i = 0; i < _Timers.Count; i++)
        {
            if (_Timers[i]._Owner == owner)
            {
                return _Timers[i];
            }
        }
        return null;
    }

    public TimerCounter AddTimerCounter(string owner, int endTime, IntAndStringDelegate del, TimerType type, GameObject obj)
    {
        TimerCounter tc = GetTimerCounter(owner);
        if (tc != null)
        {
            tc._EndTime = endTime;
            // The += adds to the existing chain, so passing the same delegate twice makes it run
            // twice.
            tc._Del += del;
            tc._Type = type;
            tc._DelObj = obj;
        }
        else
        {
            tc = new TimerCounter();
            tc._Owner = owner;
            tc._Del += del;
            tc._EndTime = endTime;
            tc._Type = type;
            tc._DelObj = obj;
            SingletonMono<TimerManager>.GetInstance().AddTimer(tc);
        }
        return tc;
    }
}


public class TimerCounter
{
    public IntAndStringDelegate _Del;
    public int _EndTime;
    public TimerType _Type = TimerType.Second;
    public string _Owner = string.Empty;
    public object _DelObj = null;

    public int GetLeftTime()
    {
        // Truncates the difference, so 100 − 97.3 = 2.7 gives 2, the same value the poll reports.
        return (int)(_EndTime - Time.realtimeSinceStartup);
    }

    public void SetCallBack(IntAndStringDelegate func)
    {
        // Replaces the whole delegate chain, unlike the += in AddTimerCounter.
        _Del = func;
    }
}
