// Stands in for DOTween's shortcut tweens on Transform and on the UI parts (CanvasGroup, Image, ScrollRect).
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    static class Tweens
    {
        internal static Tweener To(UnityEngine.Object target, Func<float> get, Action<float> set, float end, float duration)
        {
            float start = 0;
            return new Tweener(target, duration, () => start = get(), t => set(Mathf.LerpUnclamped(start, end, t)));
        }

        internal static Tweener To(UnityEngine.Object target, Func<Vector3> get, Action<Vector3> set, Vector3 end, float duration)
        {
            Vector3 start = default;
            return new Tweener(target, duration, () => start = get(), t => set(Vector3.LerpUnclamped(start, end, t)));
        }

        // The signed shortest turn from one angle to another, in degrees (-180..180].
        internal static float DeltaAngle(float from, float to)
        {
            float delta = (to - from) % 360f;
            if (delta > 180f)
                delta -= 360f;
            if (delta <= -180f)
                delta += 360f;
            return delta;
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return Tweens.To(target, () => target.localScale, v => target.localScale = v, endValue, duration);
        }

        // Turns the shortest way on each axis to the end rotation, in Euler degrees.
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration)
        {
            // Unlike DOTween, whose DORotate also takes a RotateMode that defaults to Fast, this
            // stub has no mode argument, so every call takes the per-axis shortest turn set up in
            // the start callback below.
            Vector3 start = default;
            Vector3 turn = default;
            return new Tweener(target, duration,
                () =>
                {
                    start = target.eulerAngles;
                    turn = new Vector3(Tweens.DeltaAngle(start.x, endValue.x), Tweens.DeltaAngle(start.y, endValue.y),
                        Tweens.DeltaAngle(start.z, endValue.z));
                },
                t => target.eulerAngles = start + turn * t);
        }

        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration)
        {
            return Tweens.To(target, () => target.localPosition.x, x =>
            {
                var p = target.localPosition;
                p.x = x;
                target.localPosition = p;
            }, endValue, duration);
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration)
        {
            return Tweens.To(target, () => target.localPosition.y, y =>
            {
                var p = target.localPosition;
                p.y = y;
                target.localPosition = p;
            }, endValue, duration);
        }
    }

    public static class DOTweenModuleUI
    {
        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return Tweens.To(target, () => target.alpha, a => target.alpha = a, endValue, duration);
        }

        public static Tweener DOFade(this Image target, float endValue, float duration)
        {
            return Tweens.To(target, () => target.color.a, a =>
            {
                var c = target.color;
                c.a = a;
                target.color = c;
            }, endValue, duration);
        }

        public static Tweener DOVerticalNormalizedPos(this ScrollRect target, float endValue, float duration)
        {
            return Tweens.To(target, () => target.verticalNormalizedPosition, v => target.verticalNormalizedPosition = v,
                endValue, duration);
        }
    }
}
