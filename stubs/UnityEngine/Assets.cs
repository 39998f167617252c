// Stands in for Unity's asset loading: Resources, AssetBundle and the asset kinds read from placeholder files.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] data;
        internal TextAsset(byte[] data) { this.data = data; }
        public string text => Encoding.UTF8.GetString(data);
        public override string ToString() => text;
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        public AssetBundle assetBundle { get; internal set; }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    public static class Resources
    {
        static readonly string[] exts = { ".prefab", ".png", ".jpg", ".txt", ".json", ".conf", ".bytes", ".ttf", ".ogg", ".wav", ".mp3", ".mixer", ".manifest" };

        public static Object Load(string path) => Load(path, typeof(Object));
        public static T Load<T>(string path) where T : Object => (T)Load(path, typeof(T));
        public static Object Load(string path, Type type)
        {
            // Reads loose files from a Resources folder under dataPath, trying a fixed extension
            // list in order and taking the first file whose kind fits the type, rather than
            // Unity's built resources.
            string basePath = Path.Combine(Application.dataPath, "Resources", path);
            foreach (var ext in exts)
                if (AssetFiles.Fits(ext, type) && File.Exists(basePath + ext))
                    return AssetFiles.Get(AssetFiles.resources, basePath + ext, () => File.ReadAllBytes(basePath + ext), type);
            return null;
        }
        /// <summary>
        /// Frees nothing and returns an operation that is already done, while Unity unloads the
        /// assets that nothing references.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() => AsyncOperation.Done();
    }

    public class AssetBundle : Object
    {
        readonly Dictionary<string, Func<byte[]>> entries;
        internal readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        AssetBundle(string name, Dictionary<string, Func<byte[]>> entries) { this.name = name; this.entries = entries; AssetFiles.bundles.Add(this); }

        /// <summary>
        /// Also accepts a folder, whose files become entries keyed by relative path, or a zip
        /// archive, rather than only Unity's bundle format.
        /// </summary>
        public static AssetBundle LoadFromFile(string path)
        {
            path = path.StartsWith("file://") ? path.Substring(7) : path;
            var e = new Dictionary<string, Func<byte[]>>(StringComparer.OrdinalIgnoreCase);
            if (Directory.Exists(path))
            {
                foreach (var f in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
                    e[f.Substring(path.Length).Replace('\\', '/').TrimStart('/')] = () => File.ReadAllBytes(f);
            }
            else if (File.Exists(path))
            {
                try
                {
                    using (var zip = ZipFile.OpenRead(path))
                        foreach (var z in zip.Entries.Where(z => z.Name != ""))
                        {
                            var ms = new MemoryStream();
                            using (var s = z.Open()) s.CopyTo(ms);
                            var bytes = ms.ToArray();
                            e[z.FullName] = () => bytes;
                        }
                }
                catch (InvalidDataException) { Debug.LogError("Unable to read header from archive file: " + path); return null; }
            }
            else
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            return new AssetBundle(Path.GetFileName(path), e);
        }

        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            // The request is complete before it is returned, so isDone is already true, while
            // Unity's request finishes on a later frame.
            var r = new AssetBundleCreateRequest { assetBundle = LoadFromFile(path) };
            r.Complete();
            return r;
        }


        IEnumerable<string> Match(string name, Type type) => entries.Keys.Where(k =>
            (string.Equals(k, name, StringComparison.OrdinalIgnoreCase) || string.Equals(Path.GetFileName(k), name, StringComparison.OrdinalIgnoreCase)
             || string.Equals(Path.GetFileNameWithoutExtension(k), name, StringComparison.OrdinalIgnoreCase)
             || string.Equals(k.Substring(0, k.Length - Path.GetExtension(k).Length), name, StringComparison.OrdinalIgnoreCase))
            && AssetFiles.Fits(Path.GetExtension(k).ToLowerInvariant(), type));

        public Object LoadAsset(string name) => LoadAsset(name, typeof(Object));
        public Object LoadAsset(string name, Type type)
        {
            if (destroyed) { Debug.LogError("AssetBundle " + this.name + " was unloaded"); return null; }
            var k = Match(name, type).FirstOrDefault();
            return k == null ? null : AssetFiles.Get(loaded, k, entries[k], type);
        }
        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            var r = new AssetBundleRequest { asset = LoadAsset(name, type) };
            r.Complete();
            return r;
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects) foreach (var o in loaded.Values) Engine.DestroyNow(o);
            loaded.Clear();
            destroyed = true;
            AssetFiles.bundles.Remove(this);
        }
    }

    public class AssetBundleManifest : Object
    {
        readonly Dictionary<string, string[]> deps = new Dictionary<string, string[]>();
        internal AssetBundleManifest(string text)
        {
            foreach (var line in text.Split('\n').Select(l => l.Trim()).Where(l => l != ""))
            {
                int i = line.IndexOf(':');
                string n = i < 0 ? line : line.Substring(0, i).Trim();
                deps[n] = i < 0 ? new string[0] : line.Substring(i + 1).Split(',').Select(s => s.Trim()).Where(s => s != "").ToArray();
            }
        }
        public string[] GetAllAssetBundlesWithVariant() => deps.Keys.Where(k => k.Contains('.')).ToArray();
        string[] DirectDependencies(string bundle) => deps.TryGetValue(bundle, out var d) ? d.ToArray() : new string[0];
        public string[] GetAllDependencies(string bundle)
        {
            var all = new List<string>();
            void Add(string b) { foreach (var d in DirectDependencies(b)) if (!all.Contains(d) && d != bundle) { all.Add(d); Add(d); } }
            Add(bundle);
            return all.ToArray();
        }
    }

    // Asset kinds by file extension, made once per file and kept.
    static class AssetFiles
    {
        internal static readonly Dictionary<string, Object> resources = new Dictionary<string, Object>();
        internal static readonly List<AssetBundle> bundles = new List<AssetBundle>();

        static Type Kind(string ext)
        {
            switch (ext)
            {
                case ".prefab": return typeof(GameObject);
                case ".png": case ".jpg": case ".jpeg": return typeof(Texture2D);
                case ".ttf": case ".otf": return typeof(Font);
                case ".ogg": case ".wav": case ".mp3": return typeof(AudioClip);
                case ".mixer": return typeof(Audio.AudioMixer);
                case ".manifest": return typeof(AssetBundleManifest);
                case ".anim": return typeof(AnimationClip);
                case ".controller": return typeof(RuntimeAnimatorController);
                default: return typeof(TextAsset);
            }
        }

        internal static bool Fits(string ext, Type type)
        {
            var k = Kind(ext);
            return type.IsAssignableFrom(k) || k == typeof(GameObject) && typeof(Component).IsAssignableFrom(type)
                || k == typeof(Audio.AudioMixer) && type == typeof(Audio.AudioMixerGroup);
        }

        internal static Object Get(Dictionary<string, Object> cache, string file, Func<byte[]> read, Type type)
        {
            if (!cache.TryGetValue(file, out var o) || o == null) cache[file] = o = Make(file, read());
            if (o is GameObject g && typeof(Component).IsAssignableFrom(type)) return g.GetComponent(type);
            if (o is Audio.AudioMixer m && type == typeof(Audio.AudioMixerGroup)) return m.outputAudioMixerGroup;
            return o;
        }

        static Object Make(string file, byte[] data)
        {
            string ext = Path.GetExtension(file).ToLowerInvariant(), n = Path.GetFileNameWithoutExtension(file);
            var kind = Kind(ext);
            // A .prefab file is read as text lines naming child paths and component types, not as
            // a Unity serialized prefab.
            if (kind == typeof(GameObject)) return Placeholders.Load(n, Encoding.UTF8.GetString(data));
            // Image, font, audio and animation files give empty named objects without decoding the
            // bytes as Unity would, and every texture is 2 by 2.
            if (kind == typeof(Texture2D)) return new Texture2D(2, 2) { name = n };
            if (kind == typeof(Font)) return new Font { name = n };
            if (kind == typeof(AudioClip)) return new AudioClip { name = n };
            if (kind == typeof(Audio.AudioMixer)) return new Audio.AudioMixer(n, Encoding.UTF8.GetString(data));
            if (kind == typeof(AnimationClip)) return new AnimationClip { name = n };
            if (kind == typeof(RuntimeAnimatorController)) return new RuntimeAnimatorController { name = n };
            if (kind == typeof(AssetBundleManifest)) return new AssetBundleManifest(Encoding.UTF8.GetString(data)) { name = "AssetBundleManifest" };
            return new TextAsset(data) { name = n };
        }
    }
}
