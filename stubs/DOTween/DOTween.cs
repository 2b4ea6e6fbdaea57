// Stand-in for DOTween (DG.Tweening): only the members the game calls.
// Tweens are moved by the engine loop, which calls DOTween.Step(Time.deltaTime) once a frame.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public class Tween
    {
        internal Transform target;
        internal Vector3 startValue;
        internal Vector3 endValue;
        internal float duration;
        internal float elapsed;
        internal TweenCallback onComplete;
    }

    public class Tweener : Tween
    {
    }

    public static class DOTween
    {
        private static readonly List<Tween> tweens = new List<Tween>();

        // Moves every tween linearly from its start to its end value; one that reaches its end is
        // dropped and calls OnComplete once. A tween whose target was destroyed is dropped.
        public static void Step(float deltaTime)
        {
            foreach (Tween tween in tweens.ToArray())
            {
                if (tween.target == null)
                {
                    tweens.Remove(tween);
                    continue;
                }
                tween.elapsed += deltaTime;
                tween.target.position = Vector3.Lerp(tween.startValue, tween.endValue, tween.duration > 0 ? tween.elapsed / tween.duration : 1);
                if (tween.elapsed < tween.duration)
                    continue;
                tweens.Remove(tween);
                if (tween.onComplete != null)
                    tween.onComplete();
            }
        }

        public static void Clear()
        {
            tweens.Clear();
        }

        internal static Tweener Add(Tweener tween)
        {
            tweens.Add(tween);
            return tween;
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.Add(new Tweener { target = target, startValue = target.position, endValue = endValue, duration = duration });
        }
    }
}
