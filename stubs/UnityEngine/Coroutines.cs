// Stands in for Unity's coroutine scheduler, yield instructions and Invoke.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal bool done;
        internal object wait;
        internal float resumeAt;
        internal int steppedFrame;
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public virtual void Reset() { }
    }

    public class AsyncOperation : YieldInstruction
    {
        /// <summary>
        /// Only isDone is kept, and the loaders here set it at once; Unity's operation also reports
        /// progress and a completed event.
        /// </summary>
        public bool isDone { get; private set; }
        internal void Complete() => isDone = true;
        internal static AsyncOperation Done() { var op = new AsyncOperation(); op.Complete(); return op; }
    }

    static class Coroutines
    {
        class Invocation { internal MonoBehaviour owner; internal string method; internal float at, rate; }

        internal static readonly List<Coroutine> running = new List<Coroutine>();
        static readonly List<Invocation> invokes = new List<Invocation>();

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (owner.go == null || !owner.go.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = owner, routine = routine };
            running.Add(c);
            Step(c);
            return c;
        }

        static void Step(Coroutine c)
        {
            c.steppedFrame = Time.frameCount;
            c.wait = null;
            try
            {
                if (!c.routine.MoveNext()) { Finish(c); return; }
            }
            catch (Exception e) { Debug.LogException(e); Finish(c); return; }
            var y = c.routine.Current;
            if (y is WaitForSeconds w) c.resumeAt = Time.time + w.seconds;
            if (y is IEnumerator nested) y = Start(c.owner, nested);
            c.wait = y;
        }

        static void Finish(Coroutine c) { c.done = true; running.Remove(c); }

        static bool Ready(Coroutine c)
        {
            switch (c.wait)
            {
                case WaitForEndOfFrame _: return false;
                case WaitForSeconds _: return Time.time >= c.resumeAt;
                case Coroutine k: return k.done;
                case AsyncOperation op: return op.isDone;
                default: return true;
            }
        }

        internal static void StepAll()
        {
            foreach (var c in running.ToArray())
                if (!c.done && c.steppedFrame != Time.frameCount && Ready(c)) Step(c);
        }

        internal static void EndOfFrame()
        {
            foreach (var c in running.Where(c => c.wait is WaitForEndOfFrame).ToArray())
                if (!c.done) Step(c);
        }

        internal static void StopAll(MonoBehaviour owner)
        {
            foreach (var c in running.Where(c => c.owner == (object)owner).ToArray()) Finish(c);
        }

        internal static void Invoke(MonoBehaviour owner, string method, float time, float rate) =>
            invokes.Add(new Invocation { owner = owner, method = method, at = Time.time + time, rate = rate });

        internal static void CancelInvokes(MonoBehaviour owner) => invokes.RemoveAll(i => i.owner == (object)owner);

        internal static void RunInvokes()
        {
            foreach (var i in invokes.ToArray())
            {
                if (!invokes.Contains(i) || Time.time < i.at) continue;
                if (i.rate > 0) i.at += i.rate; else invokes.Remove(i);
                if (i.owner.destroyed) { invokes.Remove(i); continue; }
                if (!Engine.Call(i.owner, i.method))
                    Debug.LogError("Trying to Invoke method: " + i.owner.GetType().Name + "." + i.method + " couldn't be called.");
            }
        }
    }
}
