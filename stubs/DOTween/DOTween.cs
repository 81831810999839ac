// Stand-in for DOTween (DG.Tweening): tweens, delayed calls and the shortcuts the game calls.
// Tweens advance once a frame on UnityEngine.Engine.Tick by Time.deltaTime, or by
// Time.unscaledDeltaTime after SetUpdate(true). The start value is read when a tween starts (after
// its delay). Engine.Resetting kills every tween.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    /// <summary>
    /// Only Restart and Yoyo exist in this stub; DOTween's LoopType also has Incremental.
    /// </summary>
    public enum LoopType { Restart, Yoyo }

    /// <summary>
    /// This stub has only these ease types. DOTween's Ease also has Expo, Circ, Elastic, Bounce,
    /// Flash and further variants, such as InOutBack.
    /// </summary>
    public enum Ease { Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic, InBack, OutBack }

    /// <summary>A running tween: timing, loops, ease and callbacks. Subclasses read and write the value.</summary>
    public class Tween
    {
        internal object target, id;
        internal float duration, delay, elapsed;
        internal int loops = 1;
        internal LoopType loopType;
        internal Ease ease = Ease.OutQuad; // DOTween's default ease
        internal AnimationCurve curve;
        internal bool relative, unscaled, started, killed;
        internal TweenCallback onComplete, onUpdate;

        // Reads the start value (called once, when the delay is over).
        internal virtual void Begin() { }
        // Writes the value at eased position t (0 = start, 1 = end).
        internal virtual void Apply(float t) { }

        internal void Update(float dt)
        {
            if (target is UnityEngine.Object o && o == null) { DOTween.Remove(this); return; }
            elapsed += dt;
            if (!started)
            {
                if (elapsed < delay) return;
                elapsed -= delay;
                started = true;
                Begin();
            }
            if (loops < 0 ? duration <= 0 : elapsed >= duration * loops) { Complete(); return; }
            int done = (int)(elapsed / duration);
            float p = elapsed / duration - done;
            if (loopType == LoopType.Yoyo && done % 2 == 1) p = 1 - p;
            Apply(Eased(p));
            if (onUpdate != null) onUpdate();
        }

        // Jumps to the end of the last loop and fires OnComplete.
        internal void Complete()
        {
            if (!started) { started = true; Begin(); }
            Apply(Eased(loopType == LoopType.Yoyo && loops % 2 == 0 ? 0 : 1));
            if (onUpdate != null) onUpdate();
            DOTween.Remove(this);
            if (onComplete != null) onComplete();
        }

        float Eased(float p)
        {
            if (curve != null) return curve.Evaluate(p);
            const float back = 1.70158f;
            switch (ease)
            {
                case Ease.InSine: return 1 - Mathf.Cos(p * Mathf.PI / 2);
                case Ease.OutSine: return Mathf.Sin(p * Mathf.PI / 2);
                case Ease.InOutSine: return (1 - Mathf.Cos(p * Mathf.PI)) / 2;
                case Ease.InQuad: return p * p;
                case Ease.OutQuad: return 1 - (1 - p) * (1 - p);
                case Ease.InOutQuad: return p < 0.5f ? 2 * p * p : 1 - 2 * (1 - p) * (1 - p);
                case Ease.InCubic: return p * p * p;
                case Ease.OutCubic: return 1 - (1 - p) * (1 - p) * (1 - p);
                case Ease.InOutCubic: return p < 0.5f ? 4 * p * p * p : 1 - 4 * (1 - p) * (1 - p) * (1 - p);
                case Ease.InBack: return p * p * ((back + 1) * p - back);
                case Ease.OutBack: { float q = p - 1; return 1 + q * q * ((back + 1) * q + back); }
                default: return p;
            }
        }
    }

    public class Tweener : Tween { }

    /// <summary>A tween of one value of type T, read and written through a getter and a setter.</summary>
    public class TweenerCore<T> : Tweener
    {
        readonly Func<T> getter;
        readonly Action<T> setter;
        readonly T endValue;
        readonly Func<T, T, float, T> lerp;
        readonly Func<T, T, T> add;
        T from, to;

        internal TweenerCore(Func<T> getter, Action<T> setter, T endValue, float duration, Func<T, T, float, T> lerp, Func<T, T, T> add)
        {
            this.getter = getter; this.setter = setter; this.endValue = endValue; this.duration = duration;
            this.lerp = lerp; this.add = add;
        }

        internal override void Begin()
        {
            from = getter();
            to = relative ? add(from, endValue) : endValue;
        }

        internal override void Apply(float t) { setter(lerp(from, to, t)); }
    }

    public static class DOTween
    {
        static readonly List<Tween> tweens = new List<Tween>();

        static DOTween()
        {
            Engine.Tick += Tick;
            Engine.Resetting += () => { foreach (Tween t in tweens) t.killed = true; tweens.Clear(); };
        }

        internal static T Add<T>(T t) where T : Tween { tweens.Add(t); return t; }

        internal static void Remove(Tween t) { t.killed = true; tweens.Remove(t); }

        static void Tick()
        {
            foreach (Tween t in tweens.ToArray())
                if (!t.killed) t.Update(t.unscaled ? Time.unscaledDeltaTime : Time.deltaTime);
        }

        public static TweenerCore<float> To(Func<float> getter, Action<float> setter, float endValue, float duration)
        {
            return Add(new TweenerCore<float>(getter, setter, endValue, duration, (a, b, t) => a + (b - a) * t, (a, b) => a + b));
        }

        /// <summary>Kills the tweens whose target or id is targetOrId; with complete, they jump to their end first.</summary>
        public static int Kill(object targetOrId, bool complete = false)
        {
            int n = 0;
            if (targetOrId == null) return 0;
            foreach (Tween t in tweens.ToArray())
            {
                if (t.killed || !(ReferenceEquals(t.target, targetOrId) || ReferenceEquals(t.id, targetOrId))) continue;
                n++;
                if (complete) t.Complete(); else Remove(t);
            }
            return n;
        }

        internal static TweenerCore<float> Float(object target, Func<float> getter, Action<float> setter, float end, float duration)
        {
            TweenerCore<float> t = To(getter, setter, end, duration);
            t.target = target;
            return t;
        }

        internal static TweenerCore<Vector2> V2(object target, Func<Vector2> getter, Action<Vector2> setter, Vector2 end, float duration)
        {
            TweenerCore<Vector2> t = Add(new TweenerCore<Vector2>(getter, setter, end, duration, (a, b, k) => a + (b - a) * k, (a, b) => a + b));
            t.target = target;
            return t;
        }

        internal static TweenerCore<Vector3> V3(object target, Func<Vector3> getter, Action<Vector3> setter, Vector3 end, float duration)
        {
            TweenerCore<Vector3> t = Add(new TweenerCore<Vector3>(getter, setter, end, duration, (a, b, k) => a + (b - a) * k, (a, b) => a + b));
            t.target = target;
            return t;
        }

        internal static TweenerCore<Color> Col(object target, Func<Color> getter, Action<Color> setter, Color end, float duration)
        {
            TweenerCore<Color> t = Add(new TweenerCore<Color>(getter, setter, end, duration,
                (a, b, k) => new Color(a.r + (b.r - a.r) * k, a.g + (b.g - a.g) * k, a.b + (b.b - a.b) * k, a.a + (b.a - a.a) * k),
                (a, b) => new Color(a.r + b.r, a.g + b.g, a.b + b.b, a.a + b.a)));
            t.target = target;
            return t;
        }
    }

    public static class DOVirtual
    {
        /// <summary>Calls callback after delay seconds (unscaled time unless ignoreTimeScale is false).</summary>
        public static Tween DelayedCall(float delay, TweenCallback callback, bool ignoreTimeScale = true)
        {
            return DOTween.Add(new Tween { duration = delay, unscaled = ignoreTimeScale, onComplete = callback });
        }
    }

    public static class TweenSettingsExtensions
    {
        /// <summary>loops -1 loops forever; OnComplete fires after the last loop.</summary>
        public static T SetLoops<T>(this T t, int loops, LoopType loopType = LoopType.Restart) where T : Tween
        {
            t.loops = loops == 0 ? 1 : loops; t.loopType = loopType; return t;
        }
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; t.curve = null; return t; }
        public static T SetEase<T>(this T t, AnimationCurve curve) where T : Tween { t.curve = curve; return t; }
        public static T SetDelay<T>(this T t, float delay) where T : Tween { t.delay = delay; return t; }
        /// <summary>The end value becomes start + the given value, the start read when the tween starts.</summary>
        public static T SetRelative<T>(this T t, bool isRelative = true) where T : Tween { t.relative = isRelative; return t; }
        public static T SetId<T>(this T t, object id) where T : Tween { t.id = id; return t; }
        /// <summary>True: advance by unscaled time, ignoring Time.timeScale.</summary>
        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween { t.unscaled = isIndependentUpdate; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween { t.onUpdate = action; return t; }
    }

    /// <summary>
    /// Kill here takes no complete argument. DOTween's Tween.Kill takes an optional complete flag
    /// that first jumps the tween to its end.
    /// </summary>
    public static class TweenExtensions
    {
        /// <summary>Stops this tween; a finished or killed one is left alone.</summary>
        public static void Kill(this Tween t) { DOTween.Remove(t); }
    }

    /// <summary>
    /// The move, anchor-position and size-delta shortcuts here take no snapping argument, unlike
    /// DOTween's, which accept an optional one.
    /// </summary>
    public static class ShortcutExtensions
    {
        /// <summary>Kills the tweens whose target or id is this component.</summary>
        public static int DOKill(this Component target, bool complete = false) { return DOTween.Kill(target, complete); }

        public static Tweener DOFade(this Graphic target, float endValue, float duration)
        {
            return DOTween.Float(target, () => target.color.a, a => { Color c = target.color; c.a = a; target.color = c; }, endValue, duration);
        }

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return DOTween.Float(target, () => target.alpha, a => target.alpha = a, endValue, duration);
        }

        public static Tweener DOColor(this Graphic target, Color endValue, float duration)
        {
            return DOTween.Col(target, () => target.color, c => target.color = c, endValue, duration);
        }

        public static Tweener DOColor(this SpriteRenderer target, Color endValue, float duration)
        {
            return DOTween.Col(target, () => target.color, c => target.color = c, endValue, duration);
        }

        public static Tweener DOMoveY(this Transform target, float endValue, float duration)
        {
            return DOTween.Float(target, () => target.position.y, y => { Vector3 p = target.position; p.y = y; target.position = p; }, endValue, duration);
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.V3(target, () => target.localPosition, v => target.localPosition = v, endValue, duration);
        }

        /// <summary>Turns by euler angles; an absolute end takes the shorter way round on each axis.</summary>
        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration)
        {
            // This DOLocalRotate takes no RotateMode argument, unlike DOTween's, whose optional
            // mode defaults to Fast.
            TweenerCore<Vector3> t = null;
            t = DOTween.V3(target, () =>
            {
                Vector3 a = target.localEulerAngles;
                if (t.relative) return a;
                // Moves the start next to the end, so that end - start lies within -180..180 per axis.
                return new Vector3(Near(a.x, endValue.x), Near(a.y, endValue.y), Near(a.z, endValue.z));
            }, v => target.localEulerAngles = v, endValue, duration);
            return t;
        }

        static float Near(float start, float end) { return end - Mathf.DeltaAngle(start, end); }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.V3(target, () => target.localScale, v => target.localScale = v, endValue, duration);
        }

        public static Tweener DOAnchorPos3D(this RectTransform target, Vector3 endValue, float duration)
        {
            return DOTween.V3(target, () => target.anchoredPosition3D, v => target.anchoredPosition3D = v, endValue, duration);
        }

        public static Tweener DOSizeDelta(this RectTransform target, Vector2 endValue, float duration)
        {
            return DOTween.V2(target, () => target.sizeDelta, v => target.sizeDelta = v, endValue, duration);
        }
    }
}
