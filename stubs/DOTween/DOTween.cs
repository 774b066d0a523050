// Stand-in for DOTween (DG.Tweening): DOLocalMove on a Transform and OnComplete, moving the
// position linearly through the engine's frame step.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public abstract class Tween
    {
        internal TweenCallback onComplete;
        internal float duration;
        internal float elapsed;

        internal abstract bool alive { get; }
        internal abstract void Apply(float t);
    }

    public class Tweener : Tween
    {
        internal Transform target;
        internal Vector3 from;
        internal Vector3 to;

        internal override bool alive { get { return target != null; } }
        internal override void Apply(float t) { target.localPosition = Vector3.Lerp(from, to, t); }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            // Here snapping is ignored and the move is linear; DOTween rounds to whole values when
            // snapping is set and eases with OutQuad by default.
            var t = new Tweener { target = target, from = target.localPosition, to = endValue, duration = duration };
            if (duration <= 0) t.Apply(1);
            TweenRunner.Add(t);
            return t;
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

    /// <summary>Runs the tweens once a frame, as DOTween's own behaviour does.</summary>
    class TweenRunner : MonoBehaviour
    {
        static TweenRunner s_Runner;
        readonly List<Tween> _Tweens = new List<Tween>();

        internal static void Add(Tween t)
        {
            if (s_Runner == null) s_Runner = new GameObject("[DOTween]").AddComponent<TweenRunner>();
            s_Runner._Tweens.Add(t);
        }

        void Update()
        {
            foreach (var t in _Tweens.ToList())
            {
                if (!t.alive) { _Tweens.Remove(t); continue; }
                t.elapsed += Time.deltaTime;
                float p = t.elapsed >= t.duration - 1e-4f ? 1 : t.elapsed / t.duration;
                t.Apply(p);
                if (p >= 1)
                {
                    _Tweens.Remove(t);
                    if (t.onComplete != null) t.onComplete();
                }
            }
        }
    }
}
