// Stands in for Unity's GameObject (components, activation, Find) and the placeholder objects missing prefabs become.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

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
            // Only the first type each RequireComponent names is added, while Unity adds every
            // type the attribute names.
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
            // On a placeholder, a missing concrete component is added and returned, where Unity's
            // GetComponent returns null.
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

    // Placeholder objects: children and components appear when asked for, serialized references
    // that the editor would set (the component's own code never does) are filled in.
    static class Placeholders
    {
        static int depth;
        static readonly Dictionary<Type, HashSet<(Module, int)>> setByCode = new Dictionary<Type, HashSet<(Module, int)>>();
        static readonly Dictionary<short, OpCode> opCodes = typeof(OpCodes).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Select(f => (OpCode)f.GetValue(null)).ToDictionary(o => o.Value);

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
                var own = SetByCode(c.GetType());
                // Each serialized field that is still null and never stored by the script's own
                // code is filled: GameObject and component fields take the child named after the
                // field, created if absent, where Unity would leave an unassigned reference null.
                foreach (var f in Engine.Fields(c.GetType(), typeof(MonoBehaviour)).Where(Engine.IsSerialized).ToList())
                {
                    var ft = f.FieldType;
                    if (f.GetValue(c) != null || own.Contains((f.Module, f.MetadataToken))) continue;
                    if (ft.IsArray) f.SetValue(c, Array.CreateInstance(ft.GetElementType(), 0));
                    else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(c, Activator.CreateInstance(ft));
                    else if (ft == typeof(GameObject)) f.SetValue(c, c.transform.Find(f.Name).gameObject);
                    else if (typeof(Component).IsAssignableFrom(ft) && !ft.IsAbstract) f.SetValue(c, c.transform.Find(f.Name).GetComponent(ft));
                }
            }
            finally { depth--; }
        }

        // The fields (module and token) that the methods of a script's classes, their lambdas and
        // coroutines included, store a value in.
        static HashSet<(Module, int)> SetByCode(Type type)
        {
            if (setByCode.TryGetValue(type, out var set)) return set;
            set = new HashSet<(Module, int)>();
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (var t = type; t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (var m in new[] { t }.Concat(t.GetNestedTypes(BindingFlags.NonPublic | BindingFlags.Public)).SelectMany(n => n.GetMethods(all)))
                {
                    byte[] il = m.GetMethodBody()?.GetILAsByteArray();
                    for (int i = 0; il != null && i < il.Length;)
                    {
                        var op = opCodes[il[i] == 0xFE ? (short)(0xFE00 | il[i + 1]) : il[i]];
                        i += op.Size;
                        if (op == OpCodes.Stfld)
                        {
                            var f = m.Module.ResolveField(BitConverter.ToInt32(il, i), m.DeclaringType.GetGenericArguments(), m.IsGenericMethod ? m.GetGenericArguments() : null);
                            set.Add((f.Module, f.MetadataToken));
                        }
                        var operand = op.OperandType;
                        i += operand == OperandType.InlineNone ? 0
                            : operand == OperandType.ShortInlineBrTarget || operand == OperandType.ShortInlineI || operand == OperandType.ShortInlineVar ? 1
                            : operand == OperandType.InlineVar ? 2
                            : operand == OperandType.InlineI8 || operand == OperandType.InlineR ? 8
                            : operand == OperandType.InlineSwitch ? 4 + 4 * BitConverter.ToInt32(il, i) : 4;
                    }
                }
            return setByCode[type] = set;
        }
    }
}
