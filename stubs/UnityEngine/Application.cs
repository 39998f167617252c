// Stands in for Unity's Application, Screen, Debug, LayerMask, device/quality settings and script attributes.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        internal static bool quit;
        internal static string persistent = Path.Combine(Path.GetTempPath(), "unity-persistent");
        /// <summary>
        /// Always Android here, where Unity reports the platform the player actually runs on.
        /// </summary>
        public static RuntimePlatform platform => RuntimePlatform.Android;
        public static string dataPath => Environment.CurrentDirectory.Replace('\\', '/') + "/Assets";
        public static string streamingAssetsPath => dataPath + "/StreamingAssets";
        /// <summary>
        /// A folder under the system temp directory, created again on every read, where Unity gives
        /// the application's own data folder on the device.
        /// </summary>
        public static string persistentDataPath { get { Directory.CreateDirectory(persistent); return persistent; } }
        public static bool isPlaying => true;
        public static int targetFrameRate { get; set; } = -1;
        public static bool runInBackground { get; set; }
        public static SystemLanguage systemLanguage => SystemLanguage.ChineseSimplified;
        /// <summary>
        /// Only sets the flag and logs, where Unity's Quit closes the player and is ignored in the
        /// editor.
        /// </summary>
        public static void Quit() { quit = true; Debug.Log("Application.Quit"); }
    }

    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11 }
    public enum SystemLanguage { Chinese = 6, English = 10, Japanese = 22, Korean = 23, ChineseSimplified = 40, ChineseTraditional = 41, Unknown = 42 }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1920 by 1080, unlike Unity, which reports the current screen or window size.
        /// </summary>
        public static int width => 1920;
        public static int height => 1080;
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        public static bool autorotateToPortrait { get; set; }
        public static bool autorotateToPortraitUpsideDown { get; set; }
        public static bool autorotateToLandscapeLeft { get; set; } = true;
        public static bool autorotateToLandscapeRight { get; set; } = true;
        public static int sleepTimeout { get; set; } = -2;
    }

    public enum ScreenOrientation { Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5 }
    public static class SleepTimeout { public const int NeverSleep = -1; }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier => Environment.MachineName.ToLowerInvariant() + "-device";
    }

    public static class QualitySettings
    {
        public static int pixelLightCount { get; set; } = 4;
    }

    public struct LayerMask
    {
        static readonly string[] names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "", "FORE", "SCENE" };
        public static int NameToLayer(string name) => name == "" ? -1 : Array.IndexOf(names, name);
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public interface ILogger { bool logEnabled { get; set; } }
    class Logger : ILogger { public bool logEnabled { get; set; } = true; }

    public static class Debug
    {
        public static ILogger unityLogger { get; } = new Logger();
        public static void Log(object message) => Write(LogType.Log, message);
        public static void LogWarning(object message) => Write(LogType.Warning, message);
        public static void LogError(object message) => Write(LogType.Error, message);
        public static void LogException(Exception e) => Write(LogType.Exception, e);

        static void Write(LogType type, object message)
        {
            string text = (type == LogType.Warning ? "Warning: " : type == LogType.Log ? "" : "Error: ") + (message ?? "Null");
            EngineHost.Record(text);
            if (unityLogger.logEnabled) Console.Out.WriteLine(text);
        }
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)] public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    [AttributeUsage(AttributeTargets.Field)] public class TooltipAttribute : Attribute { public TooltipAttribute(string tooltip) { } }
    [AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }
}
