// Stands in for Unity's Time and Input (clock and input fed by EngineHost).
using System.Collections.Generic;
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        internal static readonly Stopwatch clock = Stopwatch.StartNew();
        internal static double skipped;
        internal static int frameCount;
        public static float realtimeSinceStartup => (float)(clock.Elapsed.TotalSeconds + skipped);
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1;
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> pendingKeys = new HashSet<KeyCode>(), keys = new HashSet<KeyCode>();
        internal static bool pendingClick, click;
        public static Vector3 mousePosition { get; internal set; }
        public static bool GetKeyDown(KeyCode key) => keys.Contains(key);
        public static bool GetMouseButtonDown(int button) => button == 0 && click;
        /// <summary>
        /// Reports the same fed click as GetMouseButtonDown, so both are true in one frame, unlike
        /// Unity, where press and release come on their own frames.
        /// </summary>
        public static bool GetMouseButtonUp(int button) => button == 0 && click;

        // Moves what the host fed since the last frame into this frame.
        internal static void BeginFrame()
        {
            keys.Clear(); keys.UnionWith(pendingKeys); pendingKeys.Clear();
            click = pendingClick; pendingClick = false;
        }
        internal static void EndFrame() { keys.Clear(); click = false; }
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z, Delete = 127,
        UpArrow = 273, DownArrow, RightArrow, LeftArrow
    }
}
