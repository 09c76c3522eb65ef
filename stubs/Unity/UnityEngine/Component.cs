// Stand-in for Unity (UnityEngine.Component, Behaviour, MonoBehaviour): lifecycle messages, coroutines, Invoke.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
  public class Component : Object {
    internal GameObject _GameObject;

    public GameObject gameObject { get { return _GameObject; } }
    public Transform transform { get { return _GameObject.transform; } }
    public override string name { get { return _GameObject.name; } set { _GameObject.name = value; } }
    public string tag { get { return _GameObject.tag; } set { _GameObject.tag = value; } }

    internal virtual void Sync(bool removing = false) {
    }

    internal virtual void Destroyed() {
      _Destroyed = true;
    }

    // What this component shows on screen (for ScreenCapture), or null.
    internal virtual string ScreenText() {
      return null;
    }

    public Component GetComponent(Type type) { return _GameObject.GetComponent(type); }
    public T GetComponent<T>() { return _GameObject.GetComponent<T>(); }
    public Component[] GetComponents(Type type) { return _GameObject.GetComponents(type); }
    public T[] GetComponents<T>() { return _GameObject.GetComponents<T>(); }
    public T GetComponentInChildren<T>(bool includeInactive = false) { return _GameObject.GetComponentInChildren<T>(includeInactive); }
    public Component GetComponentInChildren(Type type, bool includeInactive = false) { return _GameObject.GetComponentInChildren(type, includeInactive); }
    public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return _GameObject.GetComponentsInChildren<T>(includeInactive); }
    public T GetComponentInParent<T>() { return _GameObject.GetComponentInParent<T>(); }
  }

  public class Behaviour : Component {
    [SerializeField] bool _Enabled = true;
    internal bool _Awoken;
    internal bool _IsOn;
    static readonly Dictionary<(Type, string), MethodInfo> _Messages = new Dictionary<(Type, string), MethodInfo>();

    public bool enabled {
      get { return _Enabled; }
      set {
        _Enabled = value;
        Sync();
      }
    }

    public bool isActiveAndEnabled { get { return _IsOn; } }

    internal object SendMessage(string message, params object[] args) {
      var key = (GetType(), message);
      MethodInfo m;
      if (!_Messages.TryGetValue(key, out m)) {
        for (var t = GetType(); m == null && t != null && t != typeof(Component); t = t.BaseType) {
          foreach (var cand in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
            if (cand.Name == message && cand.GetParameters().Length == args.Length) {
              m = cand;
              break;
            }
          }
        }
        _Messages[key] = m;
      }
      if (m == null) {
        return null;
      }
      try {
        return m.Invoke(this, args);
      } catch (TargetInvocationException e) {
        Debug.LogException(e.InnerException);
        return null;
      }
    }

    internal override void Sync(bool removing = false) {
      bool active = !removing && !_Destroyed && gameObject.activeInHierarchy;
      if (active && !_Awoken) {
        _Awoken = true;
        UnityHost.Register(this);
        SendMessage("Awake");
        if (_Destroyed || !gameObject.activeInHierarchy) {
          return;
        }
      }
      bool on = active && _Enabled;
      if (on && !_IsOn) {
        _IsOn = true;
        SendMessage("OnEnable");
      } else if (!on && _IsOn) {
        _IsOn = false;
        SendMessage("OnDisable");
      }
      if (!active) {
        UnityHost.StopCoroutines(this, null);
      }
    }

    internal override void Destroyed() {
      if (_Awoken) {
        SendMessage("OnDestroy");
      }
      UnityHost.CancelInvokes(this, null);
      base.Destroyed();
    }
  }

  public class MonoBehaviour : Behaviour {
    internal bool _Started;

    public Coroutine StartCoroutine(IEnumerator routine) {
      if (!gameObject.activeInHierarchy) {
        Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
        return null;
      }
      return UnityHost.StartCoroutine(this, routine);
    }

    public void StopCoroutine(Coroutine routine) {
      if (routine != null) {
        UnityHost.StopCoroutines(this, routine);
      }
    }

    public void StopCoroutine(IEnumerator routine) {
      UnityHost.StopCoroutines(this, routine);
    }

    public void StopAllCoroutines() {
      UnityHost.StopCoroutines(this, null);
    }

    public void Invoke(string methodName, float time) {
      UnityHost.AddInvoke(this, methodName, time);
    }

    public void CancelInvoke() {
      UnityHost.CancelInvokes(this, null);
    }

    public void CancelInvoke(string methodName) {
      UnityHost.CancelInvokes(this, methodName);
    }

    public bool IsInvoking(string methodName) {
      return UnityHost.IsInvoking(this, methodName);
    }

    public static void print(object message) {
      Debug.Log(message);
    }
  }

  public class YieldInstruction {
  }

  public sealed class Coroutine : YieldInstruction {
    internal MonoBehaviour _Owner;
    internal IEnumerator _Routine;
    internal readonly Stack<IEnumerator> _Stack = new Stack<IEnumerator>();
    internal object _Wait;
    internal float _Until;
    internal int _Frame;
    internal bool _AtEndOfFrame;
    internal bool _Done;
  }

  public sealed class WaitForSeconds : YieldInstruction {
    internal float _Seconds;

    public WaitForSeconds(float seconds) {
      _Seconds = seconds;
    }
  }

  public sealed class WaitForEndOfFrame : YieldInstruction {
  }

  public abstract class CustomYieldInstruction : IEnumerator {
    public abstract bool keepWaiting { get; }
    public object Current { get { return null; } }
    public bool MoveNext() { return keepWaiting; }
    public virtual void Reset() { }
  }

  public class WaitForSecondsRealtime : CustomYieldInstruction {
    float _Until = -1f;

    public WaitForSecondsRealtime(float time) {
      waitTime = time;
    }

    public float waitTime { get; set; }

    public override bool keepWaiting {
      get {
        // The end time is set on the first query and is never cleared, and Reset does not clear it
        // either, so a reused instance stops waiting at once; Unity's clears it when the wait
        // ends, so the same instance can be yielded again.
        if (_Until < 0f) {
          _Until = Time.realtimeSinceStartup + waitTime;
        }
        return Time.realtimeSinceStartup < _Until;
      }
    }
  }
}
