// Stands in for Unity's GameObject (components, activation, Find) and the placeholder objects missing prefabs become.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> comps = new List<Component>();
        internal bool activeSelfField = true, asset, placeholder;
        public int layer;
        public Transform transform { get; }
        public GameObject gameObject => this;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name, params Type[] components) : this(name, false)
        {
            foreach (var t in components) AddComponent(t);
        }
        internal GameObject(string name, bool asset)
        {
            this.name = name; this.asset = asset;
            transform = new Transform { go = this };
            comps.Add(transform);
            (asset ? Engine.assetRoots : Engine.roots).Add(this);
        }

        public bool activeSelf => activeSelfField;
        internal bool activeChain => activeSelfField && (transform.parentT == null || transform.parentT.go.activeChain);
        public bool activeInHierarchy => !destroyed && activeChain && !transform.root.go.asset;
        public void SetActive(bool value)
        {
            if (activeSelfField == value) return;
            activeSelfField = value;
            Engine.Refresh(this);
        }

        public static GameObject Find(string path)
        {
            var parts = path.Trim('/').Split('/');
            foreach (var g in Engine.SceneObjects())
            {
                if (g.name != parts[0] || !g.activeInHierarchy) continue;
                var t = g.transform;
                for (int i = 1; i < parts.Length && t != null; i++) t = t.FindChild(parts[i], false);
                if (t != null && t.go.activeInHierarchy) return t.go;
            }
            return null;
        }

        public Component AddComponent(Type type)
        {
            if (type == typeof(Transform)) return transform;
            foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (Get(r.m_Type0) == null) AddComponent(r.m_Type0);
            var c = (Component)Activator.CreateInstance(type, true);
            c.go = this;
            comps.Add(c);
            if (placeholder) Placeholders.Fill(c);
            if (activeInHierarchy) Engine.Sync(c, true);
            return c;
        }
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        internal Component Get(Type type) => comps.FirstOrDefault(type.IsInstanceOfType);
        public Component GetComponent(Type type)
        {
            var c = Get(type);
            if (c == null && placeholder && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract && !type.ContainsGenericParameters)
                c = AddComponent(type);
            return c;
        }
        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public T[] GetComponents<T>() => comps.OfType<T>().ToArray();

        IEnumerable<GameObject> Below(bool includeInactive) =>
            includeInactive || activeChain ? new[] { this }.Concat(transform.children.ToArray().SelectMany(t => t.go.Below(includeInactive))) : new GameObject[0];
        public T GetComponentInChildren<T>(bool includeInactive = false) => Below(includeInactive).SelectMany(g => g.comps.OfType<T>()).FirstOrDefault();
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => Below(includeInactive).SelectMany(g => g.comps.OfType<T>()).ToArray();
        public T GetComponentInParent<T>()
        {
            for (var t = transform; t != null; t = t.parentT)
                if (t.go.activeChain && t.go.Get(typeof(T)) is T c) return c;
            return default;
        }

        IEnumerable<GameObject> Upwards()
        {
            for (var t = transform; t != null; t = t.parentT) yield return t.go;
        }
        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) =>
            Send(new[] { this }.Where(g => g.activeInHierarchy), "SendMessage", methodName, value, options);
        public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) =>
            Send(Upwards().Where(g => g.activeInHierarchy), "SendMessage", methodName, value, options);
        public void BroadcastMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) =>
            Send(Below(false), "BroadcastMessage", methodName, value, options);

        // Calls the method on every component of the objects, in order; a missing receiver is an error when required.
        static void Send(IEnumerable<GameObject> targets, string kind, string methodName, object value, SendMessageOptions options)
        {
            bool found = false;
            foreach (var g in targets.ToList()) foreach (var c in g.comps.ToArray()) found |= Engine.Call(c, methodName, value, true);
            if (!found && options == SendMessageOptions.RequireReceiver)
                Debug.LogError(kind + " " + methodName + " has no receiver!");
        }
    }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    // Placeholder objects: children and components appear when asked for, serialized references are filled in.
    static class Placeholders
    {
        static int depth;

        internal static GameObject Load(string name, string text)
        {
            var g = new GameObject(name, true) { placeholder = true };
            foreach (var line in (text ?? "").Split('\n'))
            {
                int i = line.IndexOf(':');
                if (i < 0) continue;
                string path = line.Substring(0, i).Trim();
                var t = path == "." || path == "" ? g.transform : g.transform.Find(path);
                foreach (var tn in line.Substring(i + 1).Split(',').Select(s => s.Trim()).Where(s => s != ""))
                {
                    var type = FindType(tn);
                    if (type == null) Debug.LogError("Placeholder " + name + ": unknown component type " + tn);
                    else if (t.go.Get(type) == null) t.go.AddComponent(type);
                }
            }
            return g;
        }

        static Type FindType(string n) =>
            AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(x => x != null).ToArray(); } })
                .FirstOrDefault(t => (t.FullName == n || t.Name == n) && typeof(Component).IsAssignableFrom(t));

        internal static GameObject Child(Transform parent, string name)
        {
            var g = new GameObject(name, parent.go.asset) { placeholder = true };
            g.transform.SetParent(parent, false);
            return g;
        }

        internal static void Fill(Component c)
        {
            if (c is Renderer r && r.sharedMaterial == null) r.sharedMaterial = new Material((Shader)null) { mainTexture = new Texture2D(2, 2) { name = "placeholder" } };
            if (!(c is MonoBehaviour) || depth > 3) return;
            depth++;
            try
            {
                foreach (var f in Engine.Fields(c.GetType(), typeof(MonoBehaviour)).Where(Engine.IsSerialized).ToList())
                {
                    var ft = f.FieldType;
                    if (f.GetValue(c) != null) continue;
                    if (ft.IsArray) f.SetValue(c, Array.CreateInstance(ft.GetElementType(), 0));
                    else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(c, Activator.CreateInstance(ft));
                    else if (ft == typeof(GameObject)) f.SetValue(c, c.transform.Find(f.Name).gameObject);
                    else if (typeof(Component).IsAssignableFrom(ft) && !ft.IsAbstract) f.SetValue(c, c.transform.Find(f.Name).GetComponent(ft));
                }
            }
            finally { depth--; }
        }
    }
}
