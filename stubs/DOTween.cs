// Stand-in for DOTween, which no registry serves: real tweens, advanced by DOTween.ManualUpdate.
using System;
using System.Collections.Generic;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening.Plugins.Options
{
    public delegate T Interpolation<T>(T from, T to, float progress);
}

namespace DG.Tweening
{
    public static class DOTween
    {
        private static readonly List<Tweener> running = new List<Tweener>();
        public static Tweener To(Func<Vector3> getter, Action<Vector3> setter, Vector3 endValue, float duration)
        {
            return To(getter, setter, endValue, duration, Lerp);
        }
        public static Tweener To(Func<Quaternion> getter, Action<Quaternion> setter, Vector3 endValue, float duration)
        {
            return To(getter, setter, Quaternion.Euler(endValue), duration, (a, b, t) => Quaternion.Euler(Lerp(a.eulerAngles, Shortest(a.eulerAngles, b.eulerAngles), t)));
        }
        private static Vector3 Lerp(Vector3 a, Vector3 b, float t) => new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        private static Vector3 Shortest(Vector3 a, Vector3 b) => new Vector3(a.x + (b.x - a.x + 540) % 360 - 180, a.y + (b.y - a.y + 540) % 360 - 180, a.z + (b.z - a.z + 540) % 360 - 180);
        private static Tweener To<T>(Func<T> getter, Action<T> setter, T endValue, float duration, Interpolation<T> interpolation)
        {
            var startValue = new Lazy<T>(getter);
            var elapsed = 0f;
            var tweener = new Tweener { update = deltaTime =>
            {
                elapsed += deltaTime;
                setter(elapsed < duration ? interpolation(startValue.Value, endValue, elapsed / duration) : endValue);
                return elapsed >= duration;
            } };
            running.Add(tweener);
            return tweener;
        }
        public static void ManualUpdate(float deltaTime, float unscaledDeltaTime)
        {
            running.RemoveAll(tweener => tweener.update(deltaTime));
        }
    }

    public class Tweener
    {
        internal Func<float, bool> update;
    }
}
