// Stands in for UnityEngine.Object and the engine's object bookkeeping (lifecycle, messages, destruction, Instantiate).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static int nextId;
        int id = ++nextId;
        string objName;
        internal bool destroyed;

        public string name
        {
            get => this is Component c ? c.go?.objName ?? "" : objName ?? "";
            set { if (this is Component c) { if (c.go != null) c.go.objName = value; } else objName = value; }
        }

        // Instantiate of a plain asset: a shallow copy (a material gets its own properties).
        internal Object Copy()
        {
            var c = this is Material m ? new Material(m) : (Object)MemberwiseClone();
            c.id = ++nextId;
            c.name = name + "(Clone)";
            return c;
        }
        public override string ToString() => name + " (" + GetType().FullName + ")";
        public override bool Equals(object o) => o is Object u ? this == u : o == null && destroyed;
        public override int GetHashCode() => id;

        static bool IsNull(Object o) => (object)o == null || o.destroyed;
        public static bool operator ==(Object a, Object b) { bool an = IsNull(a), bn = IsNull(b); return an || bn ? an && bn : ReferenceEquals(a, b); }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !IsNull(o);

        public static void Destroy(Object o) => Destroy(o, 0);
        public static void Destroy(Object o, float t)
        {
            if (IsNull(o)) return;
            if (t > 0) Engine.timedDestroys.Add(new KeyValuePair<float, Object>(Time.time + t, o));
            else if (!Engine.pendingDestroys.Contains(o)) Engine.pendingDestroys.Add(o);
        }
        // Scenes are never unloaded here, so every object already survives.
        public static void DontDestroyOnLoad(Object o) { }

        public static Object Instantiate(Object original) => Engine.Clone(original, null);
        public static Object Instantiate(Object original, Transform parent) => Engine.Clone(original, parent);
        public static T Instantiate<T>(T original) where T : Object => (T)Instantiate((Object)original);
        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Instantiate((Object)original, parent);
    }

    // The engine's shared state and object lifecycle.
    static class Engine
    {
        internal static readonly List<GameObject> roots = new List<GameObject>(), assetRoots = new List<GameObject>();
        internal static readonly List<Object> pendingDestroys = new List<Object>();
        internal static readonly List<KeyValuePair<float, Object>> timedDestroys = new List<KeyValuePair<float, Object>>();
        static readonly Dictionary<(Type, string, bool), MethodInfo> methods = new Dictionary<(Type, string, bool), MethodInfo>();

        internal static IEnumerable<GameObject> SceneObjects() => roots.ToArray().SelectMany(Tree);
        internal static IEnumerable<GameObject> Tree(GameObject g) =>
            new[] { g }.Concat(g.transform.children.ToArray().SelectMany(t => Tree(t.go)));

        // A message method by name on the class hierarchy (most derived first), private ones included.
        internal static MethodInfo FindMethod(Type type, string name, bool allowArg)
        {
            var key = (type, name, allowArg);
            if (methods.TryGetValue(key, out var m)) return m;
            for (var t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(x => x.Name == name && !x.IsGenericMethodDefinition && x.GetParameters().Length <= (allowArg ? 1 : 0))
                    .OrderBy(x => x.GetParameters().Length).FirstOrDefault();
            return methods[key] = m;
        }

        internal static bool Call(Component c, string name, object arg = null, bool allowArg = false)
        {
            if (!(c is MonoBehaviour mb)) return false;
            var m = FindMethod(c.GetType(), name, allowArg);
            if (m == null) return false;
            try
            {
                var r = m.Invoke(c, m.GetParameters().Length == 1 ? new[] { arg } : null);
                if (r is IEnumerator e) mb.StartCoroutine(e);
            }
            catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException ?? ex); }
            catch (ArgumentException ex) { Debug.LogException(ex); }
            return true;
        }

        // Brings one component in line with its object's state: Awake on first activation, OnEnable/OnDisable.
        internal static void Sync(Component c, bool active)
        {
            if (c.destroyed) return;
            if (active)
            {
                if (!c.awoken) { c.awoken = true; Call(c, "Awake"); }
                if (c is Behaviour b && b.enabledField && !b.live && !c.destroyed && c.go.activeInHierarchy) { b.live = true; Call(c, "OnEnable"); }
            }
            else
            {
                if (c is Behaviour b && b.live) { b.live = false; Call(c, "OnDisable"); }
                if (c is MonoBehaviour mb) Coroutines.StopAll(mb);
            }
        }

        internal static void Refresh(GameObject g)
        {
            bool active = g.activeInHierarchy;
            foreach (var c in g.comps.ToArray()) Sync(c, active);
            foreach (var t in g.transform.children.ToArray()) Refresh(t.go);
        }

        internal static void EndOfFrameDestroys()
        {
            var due = timedDestroys.Where(p => p.Key <= Time.time).ToList();
            timedDestroys.RemoveAll(due.Contains);
            foreach (var p in due) Object.Destroy(p.Value);
            while (pendingDestroys.Count > 0)
            {
                var o = pendingDestroys[0]; pendingDestroys.RemoveAt(0);
                DestroyNow(o);
            }
        }

        internal static void DestroyNow(Object o)
        {
            if ((object)o == null || o.destroyed) return;
            if (o is Transform) { Debug.LogError("Destroying the transform component is not allowed."); return; }
            if (o is GameObject g)
            {
                var all = Tree(g).ToList();
                foreach (var x in all) foreach (var c in x.comps.ToArray()) Sync(c, false);
                foreach (var x in all) foreach (var c in x.comps.ToArray()) EndComponent(c);
                foreach (var x in all) x.destroyed = true;
                if (g.transform.parentT != null) g.transform.parentT.children.Remove(g.transform);
                roots.Remove(g); assetRoots.Remove(g);
            }
            else if (o is Component c)
            {
                Sync(c, false);
                EndComponent(c);
                c.go.comps.Remove(c);
            }
            else o.destroyed = true;
        }

        static void EndComponent(Component c)
        {
            if (c.destroyed) return;
            bool awoken = c.awoken;
            c.destroyed = true;
            if (c is MonoBehaviour mb) { Coroutines.StopAll(mb); Coroutines.CancelInvokes(mb); }
            if (awoken) { c.destroyed = false; Call(c, "OnDestroy"); c.destroyed = true; }
        }

        // Instantiate: copies a hierarchy with its components; references inside it point at the copies.
        internal static Object Clone(Object original, Transform parent)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            var srcGo = original as GameObject ?? (original as Component)?.gameObject;
            if (srcGo == null) return original.Copy();
            var map = new Dictionary<object, object>();
            var pairs = new List<KeyValuePair<Component, Component>>();
            var root = CloneTree(srcGo, map, pairs);
            foreach (var p in pairs) CopyFields(p.Key, p.Value, map);
            root.name = srcGo.name + "(Clone)";
            if (parent != null) root.transform.SetParent(parent, false);
            Refresh(root);
            return (Object)map[original];
        }

        static GameObject CloneTree(GameObject src, Dictionary<object, object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            var g = new GameObject(src.name) { layer = src.layer, placeholder = src.placeholder };
            g.activeSelfField = src.activeSelf;
            map[src] = g; map[src.transform] = g.transform;
            var t = g.transform; var st = src.transform;
            t.localPosition = st.localPosition; t.localRotation = st.localRotation; t.localScale = st.localScale;
            foreach (var c in src.comps)
            {
                if (c is Transform) continue;
                var n = (Component)Activator.CreateInstance(c.GetType(), true);
                n.go = g; g.comps.Add(n); map[c] = n;
                pairs.Add(new KeyValuePair<Component, Component>(c, n));
            }
            foreach (var ch in st.children)
            {
                var cg = CloneTree(ch.go, map, pairs);
                roots.Remove(cg);
                cg.transform.parentT = t; t.children.Add(cg.transform);
            }
            return g;
        }

        internal static bool IsSerialized(FieldInfo f) =>
            !f.IsStatic && !f.IsInitOnly && !f.IsNotSerialized && (f.IsPublic || f.IsDefined(typeof(SerializeField), true));

        internal static IEnumerable<FieldInfo> Fields(Type type, Type stop)
        {
            for (var t = type; t != null && t != stop && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return f;
        }

        static void CopyFields(Component from, Component to, Dictionary<object, object> map)
        {
            if (from is Behaviour b) ((Behaviour)to).enabledField = b.enabledField;
            // Engine components keep their values in private fields; scripts copy their serialized ones.
            bool script = from is MonoBehaviour;
            foreach (var f in Fields(from.GetType(), script ? typeof(MonoBehaviour) : from is Behaviour ? typeof(Behaviour) : typeof(Component)))
                if (!script || IsSerialized(f)) f.SetValue(to, CopyValue(f.GetValue(from), map));
        }

        static object CopyValue(object v, Dictionary<object, object> map)
        {
            // A null field of a custom serializable class stays null in the copy here, unlike
            // Unity's serializer, which gives the clone a new default instance of that class.
            if (v == null || v is string || v.GetType().IsPrimitive || v.GetType().IsEnum) return v;
            if (v is Object) return map.TryGetValue(v, out var m) ? m : v;
            if (v is Array a)
            {
                var n = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) n.SetValue(CopyValue(a.GetValue(i), map), i);
                return n;
            }
            var type = v.GetType();
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var l = (IList)Activator.CreateInstance(type);
                foreach (var x in (IList)v) l.Add(CopyValue(x, map));
                return l;
            }
            if (type.IsSerializable && !type.IsValueType && !(v is Delegate) && type.GetConstructor(Type.EmptyTypes) != null)
            {
                var n = Activator.CreateInstance(type);
                foreach (var f in Fields(type, typeof(object))) if (IsSerialized(f)) f.SetValue(n, CopyValue(f.GetValue(v), map));
                return n;
            }
            return v;
        }
    }
}
