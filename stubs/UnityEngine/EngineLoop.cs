// Stand-in for the Unity engine's player loop: the example program and the tests drive it frame by
// frame. Messages (Awake, Start, Update, FixedUpdate, OnDestroy...) are found by name, private
// ones too, as the engine does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();

        /// <summary>Destroys every object and clears time, coroutines, tweens and preferences.</summary>
        public static void Reset()
        {
            // An OnDestroy that asks for a singleton makes a new object: it goes too, so that no
            // object, nor a listener it keeps, outlives the reset.
            while (objects.Count > 0)
                foreach (GameObject go in objects.ToArray()) go.DestroyNow();
            behaviours.Clear();
            coroutines.Clear();
            DG.Tweening.DOTween.Clear();
            PlayerPrefs.DeleteAll();
            Time.time = 0f;
            Time.frameCount = 0;
            Time.deltaTime = 0.02f;
        }

        /// <summary>Runs one frame of dt seconds: Start, FixedUpdate, Update, coroutines, tweens, end of frame.</summary>
        public static void Frame(float dt = 0.02f)
        {
            Time.deltaTime = dt;
            Time.time += dt;
            Time.frameCount++;
            foreach (MonoBehaviour mb in Live())
            {
                if (mb.started) continue;
                mb.started = true;
                SendMessage(mb, "Start");
            }
            foreach (MonoBehaviour mb in Live()) SendMessage(mb, "FixedUpdate");
            foreach (MonoBehaviour mb in Live()) SendMessage(mb, "Update");
            StepCoroutines(false);
            DG.Tweening.DOTween.Step(dt);
            StepCoroutines(true);
            coroutines.RemoveAll(c => c.done);
            behaviours.RemoveAll(b => b.destroyed);
        }

        public static void Frames(int count, float dt = 0.02f)
        {
            for (int i = 0; i < count; i++) Frame(dt);
        }

        /// <summary>Runs frames until the given seconds of game time have passed.</summary>
        public static void Run(float seconds, float dt = 0.02f)
        {
            float end = Time.time + seconds - dt / 2;
            while (Time.time < end) Frame(dt);
        }

        static MonoBehaviour[] Live()
        {
            return behaviours.Where(b => !b.destroyed && b.enabled && b.gameObject.activeInHierarchy).ToArray();
        }

        static void StepCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.done) continue;
                if (co.owner == null || !co.owner.gameObject.activeInHierarchy) { co.done = true; continue; }
                if (co.Ready(endOfFrame)) co.Step();
            }
        }

        internal static void SendMessage(MonoBehaviour mb, string method)
        {
            for (Type t = mb.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m == null) continue;
                object result = m.Invoke(mb, null);
                if (result is IEnumerator) mb.StartCoroutine((IEnumerator)result);
                return;
            }
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; } = 0.02f;
        public static float time { get; internal set; }
        public static int frameCount { get; internal set; }
    }

    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class WaitForEndOfFrame : YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal bool done;
        object waiting;
        float resumeAt;
        int yieldedFrame;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        internal bool Ready(bool endOfFrame)
        {
            if (waiting is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame) return false;
            if (waiting is WaitForSeconds) return Time.time >= resumeAt - 0.0001f;
            if (waiting is Coroutine) return ((Coroutine)waiting).done;
            return Time.frameCount > yieldedFrame;
        }

        internal void Step()
        {
            if (!routine.MoveNext()) { done = true; return; }
            waiting = routine.Current;
            yieldedFrame = Time.frameCount;
            if (waiting is WaitForSeconds) resumeAt = Time.time + ((WaitForSeconds)waiting).seconds;
            // A nested IEnumerator runs as a coroutine of its own owner, as StartCoroutine would.
            if (waiting is IEnumerator && !(waiting is Coroutine)) waiting = owner.StartCoroutine((IEnumerator)waiting);
        }
    }
}
