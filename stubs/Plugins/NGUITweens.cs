// Stands in for NGUI's tweens (UITweener, TweenPosition/Scale/Alpha/Color) and TypewriterEffect.
using System.Collections.Generic;
using UnityEngine;

// A tween runs from its factor 0 (from) to 1 (to) over duration seconds of real time, then stops and runs onFinished.
public abstract class UITweener : MonoBehaviour
{
    public enum Method { Linear, EaseIn, EaseOut, EaseInOut }

    public Method method;
    public AnimationCurve animationCurve = new AnimationCurve(new Keyframe(0f, 0f, 0f, 1f), new Keyframe(1f, 1f, 1f, 0f));
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    float mFactor;
    protected float mWait;
    int mDirection = 1;
    bool mUsed;

    // A tween waits to be played unless code set it going before it woke: a placeholder cannot tell
    // whether the prefab's tween was switched on.
    void Awake() { if (!mUsed) enabled = false; }

    void Update()
    {
        float dt = Time.unscaledDeltaTime;
        if (mWait > 0f) { mWait -= dt; return; }
        mFactor += (duration > 0f ? dt / duration : 1f) * mDirection;
        bool done = mDirection > 0 ? mFactor >= 1f : mFactor <= 0f;
        if (done) mFactor = Mathf.Clamp01(mFactor);
        Sample(mFactor);
        if (!done) return;
        enabled = false;
        EventDelegate.Execute(onFinished);
    }

    void Sample(float factor)
    {
        float v = factor;
        if (method == Method.EaseIn) v = 1f - Mathf.Cos(v * Mathf.PI * 0.5f);
        else if (method == Method.EaseOut) v = Mathf.Sin(v * Mathf.PI * 0.5f);
        else if (method == Method.EaseInOut) v = (1f - Mathf.Cos(v * Mathf.PI)) * 0.5f;
        OnUpdate(animationCurve != null ? animationCurve.Evaluate(v) : v);
    }

    protected abstract void OnUpdate(float factor);

    public void PlayForward() => Play(1);
    public void PlayReverse() => Play(-1);
    void Play(int direction) { mDirection = direction; mUsed = true; enabled = true; }

    public void ResetToBeginning()
    {
        mUsed = true;
        mFactor = mDirection < 0 ? 1f : 0f;
        Sample(mFactor);
    }

    public void SetOnFinished(EventDelegate del) => EventDelegate.Set(onFinished, del);

    protected static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        var t = go.GetComponent<T>();
        if (t == null) t = go.AddComponent<T>();
        t.duration = duration;
        t.mFactor = 0f;
        t.mWait = 0f;
        t.Play(1);
        return t;
    }

    // A zero-length tween lands on its end value at once.
    protected void EndIfInstant()
    {
        if (duration > 0f) return;
        Sample(1f);
        enabled = false;
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from, to;

    public Vector3 value { get => transform.localPosition; set => transform.localPosition = value; }
    protected override void OnUpdate(float f) { value = Vector3.LerpUnclamped(from, to, f); }

    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
    {
        var t = Begin<TweenPosition>(go, duration);
        t.from = t.value;
        t.to = pos;
        t.EndIfInstant();
        return t;
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one, to = Vector3.one;

    public Vector3 value { get => transform.localScale; set => transform.localScale = value; }
    protected override void OnUpdate(float f) { value = Vector3.LerpUnclamped(from, to, f); }

    public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
    {
        var t = Begin<TweenScale>(go, duration);
        t.from = t.value;
        t.to = scale;
        t.EndIfInstant();
        return t;
    }
}

// Fades the object's widget; with none it keeps the value alone.
public class TweenAlpha : UITweener
{
    public float from = 1f, to = 1f;
    float mValue = 1f;

    UIWidget Widget { get { var w = GetComponents<UIWidget>(); return w.Length > 0 ? w[0] : null; } }
    public float value
    {
        get { var w = Widget; return w != null ? w.alpha : mValue; }
        set { mValue = value; var w = Widget; if (w != null) w.alpha = value; }
    }
    protected override void OnUpdate(float f) { value = Mathf.LerpUnclamped(from, to, f); }

    public static TweenAlpha Begin(GameObject go, float duration, float alpha, float delay = 0f)
    {
        var t = Begin<TweenAlpha>(go, duration);
        t.from = t.value;
        t.to = alpha;
        t.mWait = delay;
        t.EndIfInstant();
        return t;
    }
}

// Colours the object's widget; with none it keeps the value alone.
public class TweenColor : UITweener
{
    public Color from = Color.white, to = Color.white;
    Color mValue = Color.white;

    UIWidget Widget { get { var w = GetComponents<UIWidget>(); return w.Length > 0 ? w[0] : null; } }
    public Color value
    {
        get { var w = Widget; return w != null ? w.color : mValue; }
        set { mValue = value; var w = Widget; if (w != null) w.color = value; }
    }
    protected override void OnUpdate(float f) { value = Color.Lerp(from, to, f); }

    public static TweenColor Begin(GameObject go, float duration, Color color)
    {
        var t = Begin<TweenColor>(go, duration);
        t.from = t.value;
        t.to = color;
        t.EndIfInstant();
        return t;
    }
}

// Shows its label's text a character at a time, charsPerSecond of real time, then runs onFinished;
// an empty text waits for the next ResetToBeginning (or Finish).
public class TypewriterEffect : MonoBehaviour
{
    public int charsPerSecond = 20;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    string mFullText = "";
    float mShown;
    bool mActive, mReset;

    void OnEnable() => ResetToBeginning();

    // The text is taken on the next update, so text set right after this call is the one typed.
    public void ResetToBeginning() { mReset = true; mActive = true; }

    void Update()
    {
        if (!mActive) return;
        var label = GetComponent<UILabel>();
        if (mReset) { mReset = false; mFullText = label.text ?? ""; mShown = 0f; }
        if (mFullText.Length == 0) return;
        mShown += charsPerSecond * Time.unscaledDeltaTime;
        if (mShown >= mFullText.Length) Finish();
        else label.text = mFullText.Substring(0, (int)mShown);
    }

    public void Finish()
    {
        if (!mActive) return;
        mActive = false;
        if (!mReset) GetComponent<UILabel>().text = mFullText;
        mReset = false;
        EventDelegate.Execute(onFinished);
    }
}
