// Stands in for NGUI's widgets, panels, root, events, buttons, grid, localization and tools (the members src/ calls).
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

[AttributeUsage(AttributeTargets.All)]
public class DoNotObfuscateNGUI : Attribute { }

[Serializable]
public class EventDelegate
{
    public delegate void Callback();
    // Not serialized: a copied object gets an empty delegate, as a code-added callback does not survive Instantiate in Unity.
    [NonSerialized] Callback mCallback;

    public EventDelegate() { }
    public EventDelegate(Callback call) { mCallback = call; }
    public void Execute() { if (mCallback != null) mCallback(); }

    // Runs the list as it is now; callbacks may change the list for the next time.
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (var d in list.ToArray()) if (d != null) d.Execute();
    }
    public static void Set(List<EventDelegate> list, EventDelegate del) { list.Clear(); list.Add(del); }
}

public class UIDrawCall
{
    public int renderQueue, sortingOrder;
}

public class UIWidget : MonoBehaviour
{
    public Color color = Color.white;
    public int width = 100, height = 100, depth;

    public float alpha { get => color.a; set { var c = color; c.a = value; color = c; } }
    // Widgets draw in depth order above the transparent queue's start, so a widget's draw call follows its depth.
    public UIDrawCall drawCall => new UIDrawCall { renderQueue = 3000 + depth };
}

public class UIBasicSprite : UIWidget { }

public class UILabel : UIWidget
{
    public string text = "";
    public Font trueTypeFont;
    public int fontSize = 20;

    // Measured as full-width characters of fontSize, wrapped at the widget's width.
    public Vector2 printedSize
    {
        get
        {
            int perLine = Math.Max(1, width / fontSize), lines = 0, widest = 0;
            foreach (var line in (text ?? "").Split('\n'))
            {
                lines += Math.Max(1, (line.Length + perLine - 1) / perLine);
                widest = Math.Max(widest, Math.Min(line.Length, perLine));
            }
            return new Vector2(widest * fontSize, lines * fontSize);
        }
    }
}

public class UISprite : UIBasicSprite
{
    public string spriteName;
    // Kept as Object so that a placeholder does not invent an "atlas" child for it.
    [SerializeField] Object mAtlas;
    public UIAtlas atlas { get => mAtlas as UIAtlas; set => mAtlas = value; }

    public void MakePixelPerfect()
    {
        var sd = atlas != null ? atlas.spriteList.Find(s => s.name == spriteName) : null;
        if (sd != null) { width = sd.width; height = sd.height; }
    }
}

public class UITexture : UIBasicSprite
{
    [SerializeField] Texture mTexture;
    public Material material;
    public Rect uvRect = new Rect(0f, 0f, 1f, 1f);

    public Texture mainTexture
    {
        get => mTexture != null ? mTexture : material != null ? material.mainTexture : null;
        set => mTexture = value;
    }

    public void MakePixelPerfect()
    {
        var t = mainTexture;
        if (t != null) { width = t.width; height = t.height; }
    }
}

[Serializable]
public class UISpriteData
{
    public string name;
    public int width, height;
}

public class UIAtlas : MonoBehaviour
{
    public List<UISpriteData> spriteList = new List<UISpriteData>();
}

// Plays the atlas sprites whose names start with namePrefix, in name order, looping.
public class UISpriteAnimation : MonoBehaviour
{
    public int framesPerSecond = 30;
    public string namePrefix = "";
    readonly List<string> mFrames = new List<string>();
    float mDelta;
    int mIndex;

    public void Play()
    {
        var sprite = GetComponent<UISprite>();
        mFrames.Clear();
        if (sprite.atlas != null)
            foreach (var s in sprite.atlas.spriteList) if (s.name.StartsWith(namePrefix)) mFrames.Add(s.name);
        mFrames.Sort(string.CompareOrdinal);
        mIndex = 0; mDelta = 0f;
        if (mFrames.Count > 0) sprite.spriteName = mFrames[0];
    }

    void Update()
    {
        if (mFrames.Count == 0 || framesPerSecond <= 0) return;
        mDelta += Time.unscaledDeltaTime;
        float rate = 1f / framesPerSecond;
        if (mDelta < rate) return;
        for (; mDelta >= rate; mDelta -= rate) mIndex = (mIndex + 1) % mFrames.Count;
        GetComponent<UISprite>().spriteName = mFrames[mIndex];
    }
}

public class UIPanel : MonoBehaviour
{
    public int depth;
    public Vector2 clipOffset;

    public Transform cachedTransform => transform;
    public GameObject cachedGameObject => gameObject;

    // The region shown: a panel stand-in clips to the screen, shifted by clipOffset.
    public Vector4 finalClipRegion => new Vector4(clipOffset.x, clipOffset.y, Screen.width, Screen.height);

    // Bottom-left, top-left, top-right, bottom-right of the clip region, in world space.
    public Vector3[] worldCorners
    {
        get
        {
            var r = finalClipRegion;
            float x0 = r.x - r.z * 0.5f, y0 = r.y - r.w * 0.5f, x1 = x0 + r.z, y1 = y0 + r.w;
            return new[]
            {
                transform.TransformPoint(new Vector3(x0, y0)), transform.TransformPoint(new Vector3(x0, y1)),
                transform.TransformPoint(new Vector3(x1, y1)), transform.TransformPoint(new Vector3(x1, y0)),
            };
        }
    }
}

public class UIRoot : MonoBehaviour
{
    public static List<UIRoot> list = new List<UIRoot>();
    public int manualWidth = 1920, manualHeight = 1080;

    // The root fits its height: the virtual screen is always manualHeight high.
    public int activeHeight => manualHeight;

    void OnEnable() { list.Add(this); }
    void OnDisable() { list.Remove(this); }
}

// Keeps its object on a screen edge; no layout is drawn here, so it holds no state.
public class UIAnchor : MonoBehaviour { }

public class UICamera : MonoBehaviour
{
    public class MouseOrTouch
    {
        public Vector2 pos, delta, totalDelta;
    }

    public static MouseOrTouch currentTouch;

    // The start's click: a press and release at the screen centre on go, told to it as NGUI's camera does.
    public static void Click(GameObject go)
    {
        var pos = new Vector2(Screen.width * 0.5f, Screen.height * 0.5f);
        currentTouch = new MouseOrTouch { pos = pos };
        EngineHost.MouseUp(pos);
        go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
        go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
        go.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
        currentTouch = null;
    }
}

public class UIButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    void OnClick() { if (enabled) EventDelegate.Execute(onClick); }
}

public class UIButtonScale : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    void OnClick() { if (enabled) EventDelegate.Execute(onClick); }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);

    [NonSerialized] public VoidDelegate onClick, onDragEnd;
    [NonSerialized] public BoolDelegate onPress;
    [NonSerialized] public VectorDelegate onDrag;

    void OnClick() { if (onClick != null) onClick(gameObject); }
    void OnPress(bool isPressed) { if (onPress != null) onPress(gameObject, isPressed); }
    void OnDrag(Vector2 delta) { if (onDrag != null) onDrag(gameObject, delta); }
    void OnDragEnd() { if (onDragEnd != null) onDragEnd(gameObject); }

    public static UIEventListener Get(GameObject go)
    {
        var l = go.GetComponent<UIEventListener>();
        return l != null ? l : go.AddComponent<UIEventListener>();
    }
}

public class UIInput : MonoBehaviour
{
    public string value = "";
}

public class UISlider : MonoBehaviour
{
    public float value;
}

// Lays its children out in rows of maxPerLine (0: one row), cellWidth apart, rows cellHeight down.
public class UIGrid : MonoBehaviour
{
    public float cellWidth = 200f, cellHeight = 200f;
    public int maxPerLine;
    public bool hideInactive = true;
    public bool repositionNow;

    void Start() { Reposition(); }

    void Update()
    {
        if (!repositionNow) return;
        repositionNow = false;
        Reposition();
    }

    public void Reposition()
    {
        int x = 0, y = 0;
        for (int i = 0; i < transform.childCount; i++)
        {
            var t = transform.GetChild(i);
            if (hideInactive && !t.gameObject.activeSelf) continue;
            t.localPosition = new Vector3(cellWidth * x, -cellHeight * y, t.localPosition.z);
            if (++x >= maxPerLine && maxPerLine > 0) { x = 0; y++; }
        }
    }
}

public static class NGUITools
{
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        var go = parent != null ? Object.Instantiate(prefab, parent.transform) : Object.Instantiate(prefab);
        if (parent != null)
        {
            var t = go.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    // Looks on go and then up its parents, without adding anything.
    public static T FindInParents<T>(GameObject go) where T : Component
    {
        for (var t = go != null ? go.transform : null; t != null; t = t.parent)
        {
            var found = t.GetComponents<T>();
            if (found.Length > 0) return found[0];
        }
        return null;
    }

    public static void DestroyChildren(this Transform t)
    {
        for (int i = t.childCount - 1; i >= 0; i--) Object.Destroy(t.GetChild(i).gameObject);
    }

    // Both ends included.
    public static int RandomRange(int min, int max) => min == max ? min : UnityEngine.Random.Range(min, max + 1);
}

public static class NGUIMath
{
    // What a velocity decaying at `strength` per second covers in deltaTime; velocity is left decayed.
    public static Vector3 SpringDampen(ref Vector3 velocity, float strength, float deltaTime)
    {
        float keep = Mathf.Exp(-strength * deltaTime);
        var offset = velocity * ((1f - keep) / strength);
        velocity *= keep;
        return offset;
    }

    // The share of the remaining way a spring of `strength` closes in deltaTime.
    public static float SpringLerp(float strength, float deltaTime) => 1f - Mathf.Exp(-strength * Mathf.Min(deltaTime, 1f));
}

public static class Localization
{
    public static string language;
    static Dictionary<string, string> mDictionary = new Dictionary<string, string>();

    // Takes the language and its words, then tells every UI root's objects to localize again.
    public static void Set(string languageName, Dictionary<string, string> dictionary)
    {
        language = languageName;
        mDictionary = dictionary ?? new Dictionary<string, string>();
        foreach (var root in UIRoot.list.ToArray()) root.BroadcastMessage("OnLocalize", null, SendMessageOptions.DontRequireReceiver);
    }

    public static string Get(string key) => key != null && mDictionary.TryGetValue(key, out var v) ? v : key;
}
