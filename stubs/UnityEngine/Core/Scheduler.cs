// Stand-in for the engine player's coroutine and Invoke scheduling (driven by EngineHost.Player.Step).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace EngineHost
{
    internal sealed class Routine
    {
        internal enum Wait { Frame, Seconds, EndOfFrame, Operation, Child }

        internal MonoBehaviour owner;
        internal IEnumerator enumerator;
        internal string methodName;
        internal Coroutine handle;
        internal bool finished;
        internal Wait wait;
        internal float resumeAt;
        internal object operation;
        internal int lastFrame;
        internal int lastPhase;
        internal readonly List<Routine> waiters = new List<Routine>();
    }

    internal static class Scheduler
    {
        sealed class Invocation
        {
            internal MonoBehaviour owner;
            internal string method;
            internal float due;
            internal float rate;
            internal bool cancelled;
        }

        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<Invocation> invocations = new List<Invocation>();
        static int phase;

        internal static void Clear()
        {
            routines.Clear();
            invocations.Clear();
        }

        internal static void Compact()
        {
            routines.RemoveAll(r => r.finished);
            invocations.RemoveAll(i => i.cancelled);
        }

        // --- coroutines ---

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null) return null;
            if ((object)owner.owner == null || owner.destroyed || !owner.owner.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!", owner);
                return null;
            }
            return Begin(owner, routine, methodName).handle;
        }

        static Routine Begin(MonoBehaviour owner, IEnumerator enumerator, string methodName)
        {
            Routine r = new Routine { owner = owner, enumerator = enumerator, methodName = methodName };
            r.handle = new Coroutine { routine = r };
            routines.Add(r);
            Advance(r);
            return r;
        }

        static void Advance(Routine r)
        {
            if (r.finished) return;
            r.lastFrame = Player.FrameCount;
            r.lastPhase = phase;
            bool moved;
            try
            {
                moved = r.enumerator.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogException(e, r.owner);
                moved = false;
            }
            if (r.finished) return;
            if (!moved) { Finish(r); return; }
            object yielded = r.enumerator.Current;
            r.wait = Routine.Wait.Frame;
            r.operation = null;
            if (yielded is WaitForSeconds w)
            {
                r.wait = Routine.Wait.Seconds;
                r.resumeAt = Player.time + w.seconds;
            }
            else if (yielded is WaitForEndOfFrame)
                r.wait = Routine.Wait.EndOfFrame;
            else if (yielded is Coroutine c)
                WaitOn(r, c.routine);
            else if (yielded is IEnumerator nested)
                WaitOn(r, Begin(r.owner, nested, null));
            else if (yielded != null && Reflect.HasIsDone(yielded))
            {
                r.wait = Routine.Wait.Operation;
                r.operation = yielded;
            }
        }

        static void WaitOn(Routine r, Routine child)
        {
            if (child == null || child.finished) return;
            r.wait = Routine.Wait.Child;
            child.waiters.Add(r);
        }

        static void Finish(Routine r)
        {
            r.finished = true;
            foreach (Routine w in r.waiters.ToArray())
                if (!w.finished && w.wait == Routine.Wait.Child) Advance(w);
            r.waiters.Clear();
        }

        static void Kill(Routine r)
        {
            r.finished = true;
            foreach (Routine w in r.waiters)
                if (w.wait == Routine.Wait.Child) w.wait = Routine.Wait.Frame;
            r.waiters.Clear();
        }

        internal static void RunCoroutines(bool endOfFrame)
        {
            phase++;
            foreach (Routine r in routines.ToArray())
            {
                if (r.finished) continue;
                if (r.owner.destroyed || !r.owner.owner.activeInHierarchy) { Kill(r); continue; }
                if (endOfFrame)
                {
                    if (r.wait == Routine.Wait.EndOfFrame && r.lastPhase != phase) Advance(r);
                    continue;
                }
                if (r.lastFrame >= Player.FrameCount) continue;
                switch (r.wait)
                {
                    case Routine.Wait.Frame:
                        Advance(r);
                        break;
                    case Routine.Wait.Seconds:
                        if (Player.time >= r.resumeAt) Advance(r);
                        break;
                    case Routine.Wait.Operation:
                        if (Reflect.IsDone(r.operation)) Advance(r);
                        break;
                }
            }
        }

        /// <summary>
        /// The owner argument is ignored, so a handle stops its coroutine whichever behaviour it is
        /// passed to, while Unity only stops coroutines that were started on the behaviour
        /// StopCoroutine is called on.
        /// </summary>
        internal static void Stop(MonoBehaviour owner, Coroutine handle)
        {
            if (handle == null || handle.routine == null || handle.routine.finished) return;
            Kill(handle.routine);
        }

        internal static void Stop(MonoBehaviour owner, IEnumerator enumerator)
        {
            if (enumerator == null) return;
            foreach (Routine r in routines.ToArray())
                if (!r.finished && ReferenceEquals(r.owner, owner) && ReferenceEquals(r.enumerator, enumerator)) Kill(r);
        }

        internal static void Stop(MonoBehaviour owner, string methodName)
        {
            foreach (Routine r in routines.ToArray())
                if (!r.finished && ReferenceEquals(r.owner, owner) && r.methodName == methodName) Kill(r);
        }

        internal static void StopAll(MonoBehaviour owner)
        {
            List<Routine> mine = routines.FindAll(r => !r.finished && ReferenceEquals(r.owner, owner));
            foreach (Routine r in mine) r.finished = true;
            foreach (Routine r in mine) Kill(r);
        }

        // Destroyed behaviour: its coroutines and Invoke calls end.
        internal static void Forget(MonoBehaviour owner)
        {
            StopAll(owner);
            CancelInvoke(owner, null);
        }

        // --- Invoke ---

        internal static void AddInvoke(MonoBehaviour owner, string method, float delay, float rate)
        {
            invocations.Add(new Invocation { owner = owner, method = method, due = Player.time + delay, rate = rate });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            foreach (Invocation i in invocations)
                if (ReferenceEquals(i.owner, owner) && (method == null || i.method == method)) i.cancelled = true;
        }

        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            foreach (Invocation i in invocations)
                if (!i.cancelled && ReferenceEquals(i.owner, owner) && i.method == method) return true;
            return false;
        }

        internal static void RunInvokes()
        {
            List<Invocation> due = invocations.FindAll(i => !i.cancelled && i.due <= Player.time);
            due = due.OrderBy(i => i.due).ToList();
            foreach (Invocation i in due)
            {
                if (i.cancelled) continue;
                if (i.owner.destroyed) { i.cancelled = true; continue; }
                if (i.rate > 0f) i.due += i.rate;
                else i.cancelled = true;
                if (!Reflect.CallParameterless(i.owner, i.method))
                    Debug.LogError("Trying to Invoke method: " + i.owner.GetType().Name + "." + i.method + " couldn't be called.", i.owner);
            }
        }
    }
}
