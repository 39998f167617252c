// Stands in for the Unity player loop: the host (play/ and the tests) runs frames, feeds input and reads the log.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class EngineHost
    {
        static double lastFrameReal;

        public static List<string> Log { get; } = new List<string>();
        internal static void Record(string text)
        {
            lock (Log) Log.Add(text);
        }

        public static string PersistentDataPath { get => Application.persistent; set => Application.persistent = value; }
        public static bool QuitRequested => Application.quit;
        public static IEnumerable<GameObject> Roots => Engine.roots.ToArray();

        public static void Frame()
        {
            double now = Time.realtimeSinceStartup;
            Step((float)Math.Min(0.1, Math.Max(0, now - lastFrameReal)));
        }

        public static void Frame(float seconds)
        {
            Time.skipped += seconds;
            Networking.Http.Wait(seconds);
            Step(seconds);
        }

        public static bool RunUntil(Func<bool> done, float seconds)
        {
            // A short real pause a frame lets the host's worker threads (sockets, transfers) keep up.
            for (float t = 0; t < seconds && !done(); t += 1 / 30f) { Frame(1 / 30f); System.Threading.Thread.Sleep(1); }
            return done();
        }

        public static void Run(float seconds) { for (float t = 0; t < seconds; t += 1 / 30f) Frame(1 / 30f); }

        public static void Skip(float seconds) => Time.skipped += seconds;

        public static void PressKey(KeyCode key) => Input.pendingKeys.Add(key);

        public static void MouseUp(Vector3 screenPos) { Input.mousePosition = screenPos; Input.pendingClick = true; }

        static void Step(float dt)
        {
            lastFrameReal = Time.realtimeSinceStartup;
            Time.frameCount++;
            Time.unscaledDeltaTime = dt;
            Time.deltaTime = dt * Time.timeScale; Time.time += Time.deltaTime;
            Input.BeginFrame();
            // Only Start, Update and LateUpdate are called on behaviours here; FixedUpdate, which
            // Unity's player loop also runs, is never called.
            var live = Engine.SceneObjects().SelectMany(g => g.comps).OfType<MonoBehaviour>().ToList();
            foreach (var b in live)
                if (b.live && !b.started) { b.started = true; Engine.Call(b, "Start"); }
            foreach (var b in live) if (b.live && b.started) Engine.Call(b, "Update");
            Coroutines.RunInvokes();
            Networking.Http.Poll();
            Coroutines.StepAll();
            foreach (var b in live) if (b.live && b.started) Engine.Call(b, "LateUpdate");
            Coroutines.EndOfFrame();
            Engine.EndOfFrameDestroys();
            Input.EndFrame();
        }
    }
}
