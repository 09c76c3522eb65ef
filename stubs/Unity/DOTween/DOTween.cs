// Stand-in for DOTween (DG.Tweening): the static entry points and the tween list ticked each host frame.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening.Core {
  public delegate T DOGetter<out T>();
  public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening {
  public static class DOTween {
    private static readonly List<Tween> _Active = new List<Tween>();
    private static int _LastFrame;

    public static Sequence Sequence() {
      Sequence s = new Sequence();
      Add(s);
      return s;
    }

    public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration) {
      float start = 0f;
      return Add(new Tweener(() => start = getter(), p => setter(start + (endValue - start) * p), duration));
    }

    public static Tweener To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration) {
      Vector2 start = Vector2.zero;
      return Add(new Tweener(() => start = getter(),
        p => setter(new Vector2(start.x + (endValue.x - start.x) * p, start.y + (endValue.y - start.y) * p)), duration));
    }

    public static Tweener To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration) {
      Vector3 s = Vector3.zero;
      return Add(new Tweener(() => s = getter(), p => setter(new Vector3(s.x + (endValue.x - s.x) * p,
        s.y + (endValue.y - s.y) * p, s.z + (endValue.z - s.z) * p)), duration));
    }

    public static Tweener To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration) {
      Color s = Color.white;
      return Add(new Tweener(() => s = getter(), p => setter(new Color(s.r + (endValue.r - s.r) * p,
        s.g + (endValue.g - s.g) * p, s.b + (endValue.b - s.b) * p, s.a + (endValue.a - s.a) * p)), duration));
    }

    public static Tweener ToAlpha(DOGetter<Color> getter, DOSetter<Color> setter, float endValue, float duration) {
      float start = 0f;
      return Add(new Tweener(() => start = getter().a, p => {
        Color c = getter();
        c.a = start + (endValue - start) * p;
        setter(c);
      }, duration));
    }

    /// <summary>
    /// Only a tween's Target is matched here, whereas DOTween's Kill matches either a target or an
    /// id.
    /// </summary>
    public static int Kill(object target, bool complete = false) {
      int count = 0;
      foreach (Tween t in _Active.ToArray()) {
        if (!t.Killed && Equals(t.Target, target)) {
          t.Kill(complete);
          count++;
        }
      }
      return count;
    }

    /// <summary>
    /// Returns nothing in this stub, whereas DOTween's KillAll returns how many tweens it killed.
    /// </summary>
    public static void KillAll(bool complete = false) {
      foreach (Tween t in _Active.ToArray()) {
        t.Kill(complete);
      }
      _Active.Clear();
    }

    internal static T Add<T>(T t) where T : Tween {
      if (Time.frameCount < _LastFrame) {
        _Active.Clear();
      }
      _LastFrame = Time.frameCount;
      UnityHost.FrameUpdate -= Tick;
      UnityHost.FrameUpdate += Tick;
      if (!t.Nested && !_Active.Contains(t)) {
        _Active.Add(t);
      }
      return t;
    }

    internal static void Remove(Tween t) {
      _Active.Remove(t);
    }

    // Advances every playing tween by the frame's game time; drops killed ones and those whose target died.
    private static void Tick() {
      _LastFrame = Time.frameCount;
      foreach (Tween t in _Active.ToArray()) {
        UnityEngine.Object target = t.Target as UnityEngine.Object;
        if (t.Target is UnityEngine.Object && target == null) {
          t.Killed = true;
        }
        try {
          if (!t.Killed && !t.Complete) {
            t.Goto(t.Elapsed + Time.deltaTime);
          }
        } catch (Exception e) {
          // DOTween's safe mode: a tween whose target or callback fails is killed, the frame goes on.
          Debug.LogWarning("DOTween: tween killed after an error: " + e.Message);
          t.Killed = true;
        }
      }
      _Active.RemoveAll(t => t.Killed);
    }
  }
}
