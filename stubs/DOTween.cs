// Stands in for DOTween (DG.Tweening): tweens, sequences and delayed calls advanced by the player loop.
using System;
using System.Collections.Generic;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public abstract class Tween
    {
        internal TweenCallback onComplete;
        internal TweenCallback onStepComplete;
        internal int loops = 1;
        internal bool isKilled;
        internal bool isComplete;
        internal bool isSequenced;
        int _completedLoops;

        protected Tween()
        {
            DOTween.Register(this);
        }

        internal bool IsActive => !isKilled && !isComplete;

        internal abstract float Duration { get; }

        // True once every target the tween drives has been destroyed.
        internal abstract bool TargetGone { get; }

        // Moves on within the current loop; returns the time left over when the loop ends, else -1.
        protected abstract float Step(float dt);

        protected abstract void RestartLoop();

        // Jumps to the end values of the current loop.
        protected abstract void JumpToEnd();

        // Advances by dt; returns the time left over once the tween completes, or -1 while it runs.
        internal float Advance(float dt)
        {
            if (!IsActive)
                return dt;
            int loopCount = loops < 0 && isSequenced ? 1 : loops;
            while (true)
            {
                float left = Step(dt);
                if (left < 0)
                    return -1;
                _completedLoops++;
                onStepComplete?.Invoke();
                if (isKilled)
                    return -1;
                if (loopCount >= 0 && _completedLoops >= Math.Max(loopCount, 1))
                {
                    isComplete = true;
                    onComplete?.Invoke();
                    return left;
                }
                RestartLoop();
                // A zero-length loop would spin forever within one frame.
                if (Duration <= 0)
                    return -1;
                dt = left;
            }
        }

        // Completes at once within a sequence or on Kill(true): end values, then the callbacks.
        internal void Finish()
        {
            if (!IsActive)
                return;
            JumpToEnd();
            isComplete = true;
            onStepComplete?.Invoke();
            onComplete?.Invoke();
        }

        // Clears the per-loop progress so a looping sequence can play this child again.
        internal void ResetForLoop()
        {
            isComplete = false;
            _completedLoops = 0;
            RestartLoop();
        }
    }

    public class Tweener : Tween
    {
        readonly UnityEngine.Object _target;
        readonly float _duration;
        readonly Action _readStart;
        readonly Action<float> _apply;
        bool _started;
        float _position;

        // readStart keeps the target's current values; apply sets them at a fraction 0..1 of the way to the end.
        internal Tweener(UnityEngine.Object target, float duration, Action readStart, Action<float> apply)
        {
            _target = target;
            _duration = duration;
            _readStart = readStart;
            _apply = apply;
        }

        internal override float Duration => _duration;

        internal override bool TargetGone => (object)_target != null && _target == null;

        void StartOnce()
        {
            if (_started)
                return;
            _started = true;
            _readStart();
        }

        protected override float Step(float dt)
        {
            StartOnce();
            _position += dt;
            if (_position < _duration)
            {
                if (!TargetGone)
                    _apply(_position / _duration);
                return -1;
            }
            if (!TargetGone)
                _apply(1);
            return _position - _duration;
        }

        protected override void RestartLoop()
        {
            _position = 0;
        }

        protected override void JumpToEnd()
        {
            if (TargetGone)
                return;
            StartOnce();
            _apply(1);
        }
    }

    public sealed class Sequence : Tween
    {
        readonly List<Tween> _children = new List<Tween>();
        int _index;

        internal Sequence()
        {
        }

        public Sequence Append(Tween tween)
        {
            tween.isSequenced = true;
            _children.Add(tween);
            return this;
        }

        internal override float Duration
        {
            get
            {
                float sum = 0;
                foreach (var child in _children)
                    sum += child.Duration * Math.Max(child.loops, 1);
                return sum;
            }
        }

        internal override bool TargetGone => _children.Count > 0 && _children.TrueForAll(c => c.TargetGone);

        protected override float Step(float dt)
        {
            while (_index < _children.Count)
            {
                float left = _children[_index].Advance(dt);
                if (left < 0 || isKilled)
                    return -1;
                dt = left;
                _index++;
            }
            return dt;
        }

        protected override void RestartLoop()
        {
            _index = 0;
            foreach (var child in _children)
                child.ResetForLoop();
        }

        protected override void JumpToEnd()
        {
            for (; _index < _children.Count; _index++)
                _children[_index].Finish();
        }
    }

    // A tween that only lets time pass (DOVirtual.DelayedCall).
    sealed class Interval : Tween
    {
        readonly float _duration;
        float _position;

        internal Interval(float duration)
        {
            _duration = duration;
        }

        internal override float Duration => _duration;

        internal override bool TargetGone => false;

        protected override float Step(float dt)
        {
            _position += dt;
            return _position < _duration ? -1 : _position - _duration;
        }

        protected override void RestartLoop()
        {
            _position = 0;
        }

        protected override void JumpToEnd()
        {
            _position = _duration;
        }
    }

    public static class DOTween
    {
        static List<Tween> _tweens;

        // Sets up the list of live tweens; the first tween does it too if Init was not called.
        public static void Init()
        {
            if (_tweens == null)
                _tweens = new List<Tween>();
        }

        internal static void Register(Tween tween)
        {
            Init();
            _tweens.Add(tween);
        }

        public static Sequence Sequence()
        {
            return new Sequence();
        }

        // Advances every live tween by deltaTime (all tweens here run on scaled time). Tweens made
        // during this call start on the next one.
        public static void ManualUpdate(float deltaTime, float unscaledDeltaTime)
        {
            if (_tweens == null)
                return;
            foreach (var tween in _tweens.ToArray())
            {
                if (!tween.IsActive || tween.isSequenced)
                    continue;
                if (tween.TargetGone)
                    tween.isKilled = true;
                else
                    tween.Advance(deltaTime);
            }
            _tweens.RemoveAll(t => !t.IsActive || t.isSequenced);
        }

        // Kills every tween without completing it (a reset between tests).
        public static void Clear()
        {
            if (_tweens == null)
                return;
            foreach (var tween in _tweens)
                tween.isKilled = true;
            _tweens.Clear();
        }
    }

    public static class DOVirtual
    {
        public static Tween DelayedCall(float delay, TweenCallback callback)
        {
            return new Interval(delay).OnStepComplete(callback);
        }
    }

    public static class TweenSettingsExtensions
    {
        // -1 loops forever; each loop restarts from the start values.
        public static T SetLoops<T>(this T t, int loops) where T : Tween
        {
            t.loops = loops;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }

        // Fires at the end of every loop, and so at completion.
        public static T OnStepComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onStepComplete = action;
            return t;
        }
    }

    public static class TweenExtensions
    {
        public static T Play<T>(this T t) where T : Tween
        {
            // A tween plays from its creation.
            return t;
        }

        // complete jumps to the end values and fires the callbacks before the kill.
        public static void Kill(this Tween t, bool complete = false)
        {
            if (!t.IsActive)
                return;
            if (complete)
                t.Finish();
            t.isKilled = true;
        }
    }
}
