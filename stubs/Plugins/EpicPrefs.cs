// Stands in for the EpicPrefs plug-in: typed values by key, kept in a file under Application.persistentDataPath.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine;

public static class EpicPrefs
{
    public enum Types { String, Bool, Float }

    static readonly Dictionary<string, string> values = new Dictionary<string, string>();
    static string loadedFrom;
    static bool batchMode;

    // Each kind, and encrypted or not, is a store of its own.
    static string Slot(Types type, bool encrypted, string key) => type + (encrypted ? "!" : ":") + key;

    // Read again whenever persistentDataPath points somewhere else.
    static Dictionary<string, string> Values
    {
        get
        {
            var path = Path.Combine(Application.persistentDataPath, "EpicPrefs.txt");
            if (path == loadedFrom) return values;
            values.Clear();
            loadedFrom = path;
            if (File.Exists(path))
                foreach (var line in File.ReadAllLines(path))
                {
                    var p = line.Split('\t');
                    if (p.Length == 2) values[Decode(p[0])] = Decode(p[1]);
                }
            return values;
        }
    }

    static void Save()
    {
        if (batchMode || loadedFrom == null) return;
        Directory.CreateDirectory(Path.GetDirectoryName(loadedFrom));
        var lines = new List<string>();
        foreach (var kv in values) lines.Add(Encode(kv.Key) + "\t" + Encode(kv.Value));
        File.WriteAllLines(loadedFrom, lines);
    }

    static string Encode(string s) => Convert.ToBase64String(Encoding.UTF8.GetBytes(s));
    static string Decode(string s) => Encoding.UTF8.GetString(Convert.FromBase64String(s));

    static void Set(Types type, string key, string value, bool encrypted) { Values[Slot(type, encrypted, key)] = value; Save(); }
    static string Get(Types type, string key) => Values.TryGetValue(Slot(type, false, key), out var v) ? v : null;

    // In batch mode changes wait in memory until it ends.
    public static void setBatchMode(bool on) { batchMode = on; Save(); }

    public static void SetString(string key, string value, bool encrypted = false) => Set(Types.String, key, value ?? "", encrypted);
    public static void SetBool(string key, bool value, bool encrypted) => Set(Types.Bool, key, value ? "1" : "0", encrypted);
    public static void SetFloat(string key, float value, bool encrypted) => Set(Types.Float, key, value.ToString("R", CultureInfo.InvariantCulture), encrypted);
    public static string GetString(string key) => Get(Types.String, key) ?? "";
    public static bool GetBool(string key) => Get(Types.Bool, key) == "1";
    public static float GetFloat(string key) { var v = Get(Types.Float, key); return v == null ? 0f : float.Parse(v, CultureInfo.InvariantCulture); }
    public static bool HasKey(string key, bool encrypted, Types type) => Values.ContainsKey(Slot(type, encrypted, key));
    public static void DeleteString(string key) { if (Values.Remove(Slot(Types.String, false, key))) Save(); }
}
