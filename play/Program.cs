// The start: does the Unity player's part (boot scene, frames at 30 fps) and takes the player's
// hand as typed commands on stdin: click, type, key, wait, dump, quit.
using System;
using System.Collections.Concurrent;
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
                return float.Parse(arg, System.Globalization.CultureInfo.InvariantCulture);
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
                while (cut > 0 && GameObject.Find(arg.Substring(0, cut)) == null) cut = arg.LastIndexOf(' ', cut - 1);
                GameObject field = Find(cut > 0 ? arg.Substring(0, cut) : arg);
                if (field != null && Has<UIInput>(field.transform) != null) Has<UIInput>(field.transform).value = cut > 0 && cut < arg.Length ? arg.Substring(cut + 1) : "";
                break;
            case "dump":
                var screen = new StringBuilder();
                if (arg == null)
                    foreach (GameObject go in EngineHost.Roots) Dump(go.transform, go.name, screen);
                else if (Find(arg) != null)
                    Dump(Find(arg).transform, arg, screen);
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
        GameObject go = GameObject.Find(path);
        if (go == null) Console.WriteLine("not found: " + path);
        return go;
    }

    /// <summary>A component the object holds; unlike GetComponent, never adds one to a placeholder.</summary>
    static T Has<T>(Transform t) where T : Component
    {
        T[] all = t.GetComponents<T>();
        return all.Length > 0 ? all[0] : null;
    }

    /// <summary>Writes the active objects under t, one path a line, with what they show.</summary>
    static void Dump(Transform t, string path, StringBuilder screen)
    {
        // A panel the game hides is moved off-screen (UITools.SetActive), not switched off.
        if (!t.gameObject.activeInHierarchy || !UITools.IsActive(t)) return;
        screen.Append(path);
        UILabel label = Has<UILabel>(t);
        UISprite sprite = Has<UISprite>(t);
        UIInput input = Has<UIInput>(t);
        if (label != null) screen.Append(" label=\"").Append(label.text).Append('"');
        if (sprite != null) screen.Append(" sprite=").Append(sprite.spriteName);
        if (input != null) screen.Append(" input=\"").Append(input.value).Append('"');
        screen.AppendLine();
        for (int i = 0; i < t.childCount; i++) Dump(t.GetChild(i), path + "/" + t.GetChild(i).name, screen);
    }
}
