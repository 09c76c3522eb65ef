// Stand-in for Unity (UnityEngine.Events): UnityAction delegates and UnityEvent with runtime listeners.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events {
  public delegate void UnityAction();
  public delegate void UnityAction<T0>(T0 arg0);
  public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
  public delegate void UnityAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);

  [Serializable]
  public abstract class UnityEventBase {
    [NonSerialized] internal readonly List<Delegate> _Listeners = new List<Delegate>();

    public void RemoveAllListeners() {
      _Listeners.Clear();
    }

    /// <summary>
    /// Always 0 in this stub, which keeps no persistent listeners set in the Inspector; Unity
    /// counts those.
    /// </summary>
    public int GetPersistentEventCount() {
      return 0;
    }

    protected void Add(Delegate d) {
      _Listeners.Add(d);
    }

    protected void Remove(Delegate d) {
      _Listeners.Remove(d);
    }

    protected List<Delegate> Snapshot() {
      return new List<Delegate>(_Listeners);
    }
  }

  [Serializable]
  public class UnityEvent : UnityEventBase {
    public void AddListener(UnityAction call) { Add(call); }
    public void RemoveListener(UnityAction call) { Remove(call); }

    public void Invoke() {
      foreach (UnityAction a in Snapshot()) {
        a();
      }
    }
  }

  [Serializable]
  public class UnityEvent<T0> : UnityEventBase {
    public void AddListener(UnityAction<T0> call) { Add(call); }
    public void RemoveListener(UnityAction<T0> call) { Remove(call); }

    public void Invoke(T0 arg0) {
      foreach (UnityAction<T0> a in Snapshot()) {
        a(arg0);
      }
    }
  }

  [Serializable]
  public class UnityEvent<T0, T1> : UnityEventBase {
    public void AddListener(UnityAction<T0, T1> call) { Add(call); }
    public void RemoveListener(UnityAction<T0, T1> call) { Remove(call); }

    public void Invoke(T0 arg0, T1 arg1) {
      foreach (UnityAction<T0, T1> a in Snapshot()) {
        a(arg0, arg1);
      }
    }
  }
}
