// The start: does the Unity player's part (boot scene, frames at 30 fps) and takes the player's
// hand as typed commands on stdin: click, type, key, wait, dump, quit.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using UnityEngine;

public static class Program
{
    const float FrameTime = 1f / 30f;

    static int Main(string[] args)
    {
        bool log = false;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--log") log = true;
            else if (args[i] == "--persistent" && i + 1 < args.Length) EngineHost.PersistentDataPath = args[++i];
        }

        var commands = new BlockingCollection<string>();
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null) commands.Add(line);
            commands.Add("quit");
        }) { IsBackground = true }.Start();

        Boot.Scene();
        float waitUntil = 0;
        while (!EngineHost.QuitRequested)
        {
            float start = Time.realtimeSinceStartup;
            EngineHost.Frame();
            if (log) Debug.unityLogger.logEnabled = true;
            string command;
            if (Time.realtimeSinceStartup >= waitUntil && commands.TryTake(out command))
            {
                if (command.Trim() == "quit") break;
                waitUntil = Time.realtimeSinceStartup + Execute(command.Trim());
            }
            int left = (int)((start + FrameTime - Time.realtimeSinceStartup) * 1000);
            if (left > 0) Thread.Sleep(left);
        }
        return 0;
    }

    /// <summary>Runs one command; returns how long to wait before the next.</summary>
    static float Execute(string command)
    {
        // A path may hold spaces ("UI Root/Camera/..."), so the argument is the rest of the line.
        string[] parts = command.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 0) return 0;
        string arg = parts.Length > 1 ? parts[1].Trim() : null;
        switch (parts[0])
        {
            case "wait":
                return float.Parse(arg, CultureInfo.InvariantCulture);
            case "key":
                EngineHost.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), arg, true));
                break;
            case "click":
                GameObject target = Find(arg);
                if (target != null) UICamera.Click(target);
                break;
            case "type":
                // The path is the longest start of the argument that names an object; the text follows it.
                int cut = arg.Length;
                while (cut > 0 && Resolve(arg.Substring(0, cut)) == null) cut = arg.LastIndexOf(' ', cut - 1);
                GameObject field = Find(cut > 0 ? arg.Substring(0, cut) : arg);
                if (field != null && Has<UIInput>(field.transform) != null) Has<UIInput>(field.transform).value = cut > 0 && cut < arg.Length ? arg.Substring(cut + 1) : "";
                break;
            case "dump":
                var screen = new StringBuilder();
                Transform top = arg == null ? null : Resolve(arg);
                if (arg == null)
                    foreach (GameObject go in EngineHost.Roots) Dump(go.transform, Label(go.transform), screen);
                else if (top == null)
                    Console.WriteLine("not found: " + arg);
                else if (Upwards(top.parent).All(Shown))
                    Dump(top, string.Join("/", Upwards(top).Reverse().Select(Label)), screen);
                Console.Write(screen.ToString());
                break;
            default:
                Console.WriteLine("commands: click <path> | type <path> <text> | key <KeyCode> | wait <seconds> | dump [path] | quit");
                break;
        }
        return 0;
    }

    static GameObject Find(string path)
    {
        Transform t = Resolve(path);
        GameObject go = t != null && Upwards(t).All(Shown) ? t.gameObject : null;
        if (go == null) Console.WriteLine("not found: " + path);
        return go;
    }

    /// <summary>The object at a path in dump's form: a name that repeats among its siblings carries its place ("item#2").</summary>
    static Transform Resolve(string path)
    {
        Transform found = null;
        IEnumerable<Transform> level = EngineHost.Roots.Select(go => go.transform);
        foreach (string part in path.Trim('/').Split('/'))
        {
            int hash = part.LastIndexOf('#'), place;
            if (hash <= 0 || !int.TryParse(part.Substring(hash + 1), out place)) { hash = part.Length; place = 1; }
            found = level.Where(t => t.name == part.Substring(0, hash)).Skip(place - 1).FirstOrDefault();
            if (found == null) return null;
            level = Children(found);
        }
        return found;
    }

    static IEnumerable<Transform> Children(Transform t)
    {
        for (int i = 0; i < t.childCount; i++) yield return t.GetChild(i);
    }

    static IEnumerable<Transform> Upwards(Transform t)
    {
        for (; t != null; t = t.parent) yield return t;
    }

    /// <summary>The object's name, with its place among its siblings where they share it.</summary>
    static string Label(Transform t)
    {
        List<Transform> same = (t.parent == null ? EngineHost.Roots.Select(go => go.transform) : Children(t.parent)).Where(s => s.name == t.name).ToList();
        return same.Count > 1 ? t.name + "#" + (same.IndexOf(t) + 1) : t.name;
    }

    /// <summary>Shown: active, and not a panel the game hides by moving it off-screen (UITools.SetActive).</summary>
    static bool Shown(Transform t)
    {
        return t.gameObject.activeInHierarchy && UITools.IsActive(t);
    }

    /// <summary>A component the object holds; unlike GetComponent, never adds one to a placeholder.</summary>
    static T Has<T>(Transform t) where T : Component
    {
        T[] all = t.GetComponents<T>();
        return all.Length > 0 ? all[0] : null;
    }

    /// <summary>Writes the shown objects under t, one path a line, with where they stand and what they show.</summary>
    static void Dump(Transform t, string path, StringBuilder screen)
    {
        if (!Shown(t)) return;
        screen.Append(path);
        Vector3 at = t.localPosition;
        if (at != Vector3.zero)
            screen.Append(" at=").Append(Number(at.x)).Append(',').Append(Number(at.y)).Append(at.z != 0 ? "," + Number(at.z) : "");
        UILabel label = Has<UILabel>(t);
        UISprite sprite = Has<UISprite>(t);
        UIInput input = Has<UIInput>(t);
        if (label != null) screen.Append(" label=\"").Append(label.text).Append('"');
        if (sprite != null) screen.Append(" sprite=").Append(sprite.spriteName);
        if (input != null) screen.Append(" input=\"").Append(input.value).Append('"');
        screen.AppendLine();
        foreach (Transform child in Children(t)) Dump(child, path + "/" + Label(child), screen);
    }

    static string Number(float value)
    {
        return value.ToString("0.##", CultureInfo.InvariantCulture);
    }
}
