// Stand-in for DOTween (DG.Tweening): tweens, tweeners and sequences, played on the Unity host's frames.
using System;
using System.Collections.Generic;

namespace DG.Tweening {
  public delegate void TweenCallback();

  public enum RotateMode { Fast, FastBeyond360, WorldAxisAdd, LocalAxisAdd }


  public abstract class Tween {
    internal object Target;
    internal Ease EaseType = Ease.OutQuad;
    internal float Delay;
    internal float Duration;
    internal bool AutoKill = true;
    internal bool Killed;
    internal bool Complete;
    internal bool Nested;
    internal float Elapsed;
    internal TweenCallback OnCompleteCallback;

    internal float FullDuration { get { return Delay + Duration; } }

    // Moves the tween to a time counted from its start (delay included); fires OnComplete once at the end.
    internal void Goto(float time) {
      if (Killed) {
        return;
      }
      Elapsed = time;
      float body = time - Delay;
      if (body < 0f) {
        return;
      }
      ApplyBody(body);
      if (body >= Duration && !Complete) {
        Complete = true;
        if (OnCompleteCallback != null) {
          OnCompleteCallback();
        }
        if (!Nested && AutoKill) {
          Killed = true;
        }
      }
    }

    internal abstract void ApplyBody(float body);

    internal abstract void Rewind();

    public void Kill(bool complete = false) {
      if (Killed) {
        return;
      }
      if (complete && !Complete) {
        Goto(FullDuration);
      }
      Killed = true;
    }

    public void Restart(bool includeDelay = true) {
      if (Killed) {
        return;
      }
      Rewind();
      Complete = false;
      Elapsed = includeDelay ? 0f : Delay;
      DOTween.Add(this);
    }

    public bool IsActive() {
      return !Killed;
    }

    public bool IsComplete() {
      return Complete;
    }
  }

  public class Tweener : Tween {
    private readonly Action _Startup;
    private readonly Action<float> _Apply;
    private bool _Started;

    internal Tweener(Action startup, Action<float> apply, float duration) {
      _Startup = startup;
      _Apply = apply;
      Duration = duration;
    }

    internal override void ApplyBody(float body) {
      if (!_Started) {
        _Started = true;
        _Startup();
      }
      float t = Duration > 0f ? Math.Min(body / Duration, 1f) : 1f;
      _Apply(EaseCurves.Evaluate(EaseType, t));
    }

    internal override void Rewind() {
      if (_Started) {
        _Apply(EaseCurves.Evaluate(EaseType, 0f));
      }
    }
  }

  public sealed class Sequence : Tween {
    private readonly List<Tween> _Children = new List<Tween>();
    private readonly List<float> _Starts = new List<float>();
    private float _LastStart;

    internal Sequence() {
      EaseType = Ease.Linear;
    }

    public Sequence Append(Tween t) {
      return Insert(Duration, t);
    }

    public Sequence Join(Tween t) {
      return Insert(_LastStart, t);
    }

    public Sequence Insert(float atPosition, Tween t) {
      t.Nested = true;
      DOTween.Remove(t);
      _Children.Add(t);
      _Starts.Add(atPosition);
      _LastStart = atPosition;
      Duration = Math.Max(Duration, atPosition + t.FullDuration);
      return this;
    }

    public Sequence AppendInterval(float interval) {
      Duration += interval;
      return this;
    }

    public Sequence PrependInterval(float interval) {
      for (int i = 0; i < _Starts.Count; i++) {
        _Starts[i] += interval;
      }
      _LastStart += interval;
      Duration += interval;
      return this;
    }

    public Sequence AppendCallback(TweenCallback callback) {
      return Append(new Tweener(() => { }, p => { }, 0f).OnComplete(callback));
    }

    /// <summary>
    /// Children get the sequence's raw time and the sequence's own ease is never applied, whereas
    /// DOTween eases a sequence's whole timeline with the ease set on it.
    /// </summary>
    internal override void ApplyBody(float body) {
      for (int i = 0; i < _Children.Count; i++) {
        Tween child = _Children[i];
        float local = body - _Starts[i];
        if (local >= 0f && !child.Complete) {
          child.Goto(Math.Min(local, child.FullDuration));
        }
      }
    }

    internal override void Rewind() {
      for (int i = _Children.Count - 1; i >= 0; i--) {
        _Children[i].Rewind();
        _Children[i].Complete = false;
      }
    }
  }
}
