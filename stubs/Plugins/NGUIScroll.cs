// Stands in for NGUI's scrolling: UIScrollView, UIDragScrollView and SpringPanel.
using System;
using UnityEngine;

// Scrolls by moving its panel and shifting the panel's clip the other way, so the content slides under a fixed view.
[RequireComponent(typeof(UIPanel))]
public class UIScrollView : MonoBehaviour
{
    public enum Movement { Horizontal, Vertical, Unrestricted }

    public Movement movement = Movement.Horizontal;
    public float momentumAmount = 35f;
    public bool smoothDragStart = true;
    public Vector3 currentMomentum;
    [NonSerialized] public Action<Vector3> onMoving;

    public UIPanel panel => GetComponent<UIPanel>();
    public bool canMoveHorizontally => movement != Movement.Vertical;
    public bool canMoveVertically => movement != Movement.Horizontal;

    public void MoveRelative(Vector3 relative)
    {
        transform.localPosition += relative;
        panel.clipOffset -= new Vector2(relative.x, relative.y);
        if (onMoving != null) onMoving(relative);
    }

    public void Press(bool pressed)
    {
        if (pressed)
        {
            currentMomentum = Vector3.zero;
            foreach (var sp in GetComponents<SpringPanel>()) sp.enabled = false;
        }
        else RestrictWithinBounds(false);
    }

    public void Drag()
    {
        var touch = UICamera.currentTouch;
        if (touch == null) return;
        Vector3 d = touch.delta;
        if (!canMoveHorizontally) d.x = 0f;
        if (!canMoveVertically) d.y = 0f;
        // Only the latest touch delta is kept and applied straight to the panel. momentumAmount
        // and smoothDragStart are never read, and nothing moves the view after release, unlike
        // NGUI, which keeps scrolling on its momentum once the touch ends.
        currentMomentum = d;
        MoveRelative(d);
    }

    // Brings the content's top-left corner to the view's top-left corner.
    public void ResetPosition() => MoveRelative(ConstrainOffset(true));

    public bool RestrictWithinBounds(bool instant)
    {
        var off = ConstrainOffset(false);
        if (off.sqrMagnitude < 0.0001f) return false;
        if (instant) MoveRelative(off);
        else SpringPanel.Begin(gameObject, transform.localPosition + off, 8f);
        return true;
    }

    // How far to move the panel so the view stays on the content (toStart: onto its top-left).
    Vector3 ConstrainOffset(bool toStart)
    {
        var off = Vector3.zero;
        Vector3 min = Vector3.one * float.MaxValue, max = -min;
        // Each widget's corners are taken as centred on its transform from width and height alone.
        // Pivots and the panel's clip softness play no part, unlike NGUI's bounds, which account
        // for both.
        foreach (var w in GetComponentsInChildren<UIWidget>())
            for (int i = 0; i < 4; i++)
            {
                var c = transform.InverseTransformPoint(w.transform.TransformPoint(new Vector3(((i & 1) - 0.5f) * w.width, ((i >> 1) - 0.5f) * w.height)));
                min = Vector3.Min(min, c); max = Vector3.Max(max, c);
            }
        if (min.x > max.x) return off;
        var r = panel.finalClipRegion;
        float left = r.x - r.z * 0.5f, right = r.x + r.z * 0.5f, bottom = r.y - r.w * 0.5f, top = r.y + r.w * 0.5f;
        if (canMoveHorizontally)
            off.x = toStart || max.x - min.x <= r.z ? left - min.x : left < min.x ? left - min.x : right > max.x ? right - max.x : 0f;
        if (canMoveVertically)
            off.y = toStart || max.y - min.y <= r.w ? top - max.y : top > max.y ? top - max.y : bottom < min.y ? bottom - min.y : 0f;
        return off;
    }
}

// Passes presses and drags on its object to the scroll view above it.
public class UIDragScrollView : MonoBehaviour
{
    void OnPress(bool pressed)
    {
        var sv = NGUITools.FindInParents<UIScrollView>(gameObject);
        if (sv != null) sv.Press(pressed);
    }

    void OnDrag(Vector2 delta)
    {
        var sv = NGUITools.FindInParents<UIScrollView>(gameObject);
        if (sv != null) sv.Drag();
    }
}

// Springs its panel to target (real time), keeping the view still as the content moves, then runs onFinished.
[RequireComponent(typeof(UIPanel))]
public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    public Vector3 target;
    public float strength = 10f;
    [NonSerialized] public OnFinished onFinished;

    void Update()
    {
        var before = transform.localPosition;
        var after = Vector3.Lerp(before, target, NGUIMath.SpringLerp(strength, Time.unscaledDeltaTime));
        bool done = (after - target).sqrMagnitude < 0.01f;
        if (done) { after = target; enabled = false; }
        var sv = GetComponents<UIScrollView>();
        if (sv.Length > 0) sv[0].MoveRelative(after - before);
        else
        {
            transform.localPosition = after;
            GetComponent<UIPanel>().clipOffset -= new Vector2(after.x - before.x, after.y - before.y);
        }
        if (done && onFinished != null) onFinished();
    }

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        var sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }
}
