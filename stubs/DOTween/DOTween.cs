// Stand-in for DOTween (DG.Tweening): only the members the game calls.
// Tweens are advanced by the engine loop, which calls DOTween.Step(Time.deltaTime) once a frame.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease
    {
        Linear,
        InQuad,
        OutQuad,
        InOutQuad
    }

    public abstract class Tween
    {
        internal UnityEngine.Object target;
        internal float duration;
        internal float delay;
        internal Ease ease = Ease.Linear;
        internal TweenCallback onComplete;
        internal float elapsed;
        internal bool started;
        internal bool active = true;

        // Reads the start value from the target when the tween begins to play.
        internal abstract void Begin();

        // Sets the target to the value at the eased fraction t (0..1) of the way.
        internal abstract void Apply(float t);

        internal float Evaluate(float t)
        {
            switch (ease)
            {
                case Ease.InQuad:
                    return t * t;
                case Ease.OutQuad:
                    return t * (2f - t);
                case Ease.InOutQuad:
                    return t < 0.5f ? 2f * t * t : 1f - 2f * (1f - t) * (1f - t);
                default:
                    return t;
            }
        }
    }

    public abstract class Tweener : Tween
    {
    }

    internal sealed class Vector3Tweener : Tweener
    {
        private readonly Func<Vector3> getter;
        private readonly Action<Vector3> setter;
        private readonly Vector3 endValue;
        private Vector3 startValue;

        internal Vector3Tweener(UnityEngine.Object target, Func<Vector3> getter, Action<Vector3> setter, Vector3 endValue, float duration)
        {
            this.target = target;
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.duration = duration;
        }

        internal override void Begin()
        {
            startValue = getter();
        }

        internal override void Apply(float t)
        {
            setter(startValue + (endValue - startValue) * t);
        }
    }

    public static class DOTween
    {
        private static readonly List<Tween> tweens = new List<Tween>();

        internal static T Add<T>(T tween) where T : Tween
        {
            tweens.Add(tween);
            return tween;
        }

        // Advances every live tween by deltaTime. A tween that reaches its end gets its end value,
        // is dropped and then calls OnComplete once; a tween whose target was destroyed is dropped
        // without completing. Tweens created during the step start on the next one.
        public static void Step(float deltaTime)
        {
            foreach (Tween tween in tweens.ToArray())
            {
                if (!tween.active)
                    continue;
                if (tween.target == null)
                {
                    Drop(tween);
                    continue;
                }
                tween.elapsed += deltaTime;
                if (tween.elapsed < tween.delay)
                    continue;
                if (!tween.started)
                {
                    tween.started = true;
                    tween.Begin();
                }
                float played = tween.elapsed - tween.delay;
                if (tween.duration > 0f && played < tween.duration)
                {
                    tween.Apply(tween.Evaluate(played / tween.duration));
                    continue;
                }
                Finish(tween);
            }
        }

        // Drops every tween without completing it.
        public static void Clear()
        {
            foreach (Tween tween in tweens)
                tween.active = false;
            tweens.Clear();
        }

        internal static void Drop(Tween tween)
        {
            tween.active = false;
            tweens.Remove(tween);
        }

        internal static void Finish(Tween tween)
        {
            if (!tween.started)
            {
                tween.started = true;
                tween.Begin();
            }
            tween.Apply(1f);
            Drop(tween);
            if (tween.onComplete != null)
                tween.onComplete();
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            return t;
        }

        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            if (!t.started)
                t.delay = delay;
            return t;
        }
    }

    public static class TweenExtensions
    {
        // Stops the tween; with complete true it first jumps to its end and calls OnComplete.
        public static void Kill(this Tween t, bool complete = false)
        {
            if (!t.active)
                return;
            if (complete && !(t.target == null))
                DOTween.Finish(t);
            else
                DOTween.Drop(t);
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.Add(new Vector3Tweener(target, () => target.position, v => target.position = v, endValue, duration));
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.Add(new Vector3Tweener(target, () => target.localPosition, v => target.localPosition = v, endValue, duration));
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.Add(new Vector3Tweener(target, () => target.localScale, v => target.localScale = v, endValue, duration));
        }
    }
}
