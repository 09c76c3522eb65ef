// Stand-in for Unity (the engine's player loop): the one host that runs frames for the start program and the tests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
  public static class UnityHost {
    static readonly List<Behaviour> _Behaviours = new List<Behaviour>();
    static readonly List<Coroutine> _Coroutines = new List<Coroutine>();
    static readonly List<(MonoBehaviour owner, string method, float due)> _Invokes = new List<(MonoBehaviour, string, float)>();
    static readonly List<(Object obj, float due)> _Destroys = new List<(Object, float)>();
    static string _PersistentDataPath;
    static bool _EndOfFrame;

    // Fixed game-time step of one frame, in seconds.
    public static float DeltaTime { get; set; } = 1f / 30f;
    public static bool QuitRequested { get; internal set; }
    public static RuntimePlatform Platform { get; set; } = RuntimePlatform.LinuxPlayer;
    public static NetworkReachability InternetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
    public static readonly List<string> OpenedUrls = new List<string>();
    // Ticked once per frame after Update (for plug-ins such as tweens).
    public static event Action FrameUpdate;

    public static string PersistentDataPath {
      get {
        if (_PersistentDataPath == null) {
          PersistentDataPath = Path.Combine(Directory.GetCurrentDirectory(), "PersistentData");
        }
        return _PersistentDataPath;
      }
      set {
        Directory.CreateDirectory(value);
        _PersistentDataPath = Path.GetFullPath(value).TrimEnd('/', '\\');
      }
    }

    // Unity's Assets/StreamingAssets; by default the app's Assets folder copied beside the program.
    public static string StreamingAssetsPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "Assets");

    public static int PendingCoroutines { get { return _Coroutines.Count; } }

    public static void Reset() {
      foreach (var go in GameObject._All.Where(g => g.transform.parent == null).ToList()) {
        Object.DestroyImmediate(go);
      }
      GameObject._All.Clear();
      _Behaviours.Clear();
      _Coroutines.Clear();
      _Invokes.Clear();
      _Destroys.Clear();
      Input._Down.Clear();
      Input._Up.Clear();
      Input._Held.Clear();
      OpenedUrls.Clear();
      ConsoleInput.Reset();
      FrameUpdate = null;
      QuitRequested = false;
      Time.time = Time.unscaledTime = Time.deltaTime = Time.unscaledDeltaTime = 0f;
      Time.frameCount = 0;
      Time.timeScale = 1f;
      _EndOfFrame = false;
    }

    public static void RunFrames(int n) {
      for (int i = 0; i < n; i++) {
        Frame();
      }
    }

    public static bool RunUntil(Func<bool> done, int maxFrames) {
      for (int i = 0; i < maxFrames; i++) {
        if (done()) {
          return true;
        }
        Frame();
      }
      return done();
    }

    /// <summary>
    /// Frame sends no FixedUpdate message and runs no physics or rendering. Unity's loop calls
    /// FixedUpdate at its own fixed timestep.
    /// </summary>
    public static void Frame() {
      Time.frameCount++;
      Time.unscaledDeltaTime = DeltaTime;
      Time.deltaTime = DeltaTime * Time.timeScale;
      Time.unscaledTime += DeltaTime;
      Time.time += Time.deltaTime;
      ConsoleInput.Apply();
      _Behaviours.RemoveAll(b => b._Destroyed);
      var live = _Behaviours.OfType<MonoBehaviour>().ToList();
      foreach (var b in live.Where(b => b._IsOn && !b._Started)) {
        if (b._IsOn && !b._Started) {
          b._Started = true;
          var r = b.SendMessage("Start") as IEnumerator;
          if (r != null) {
            b.StartCoroutine(r);
          }
        }
      }
      Call(live, "Update");
      foreach (var inv in _Invokes.Where(i => i.due <= Time.time).ToList()) {
        _Invokes.Remove(inv);
        if (inv.owner) {
          inv.owner.SendMessage(inv.method);
        }
      }
      TickCoroutines();
      FrameUpdate?.Invoke();
      Call(live, "LateUpdate");
      _EndOfFrame = true;
      TickCoroutines();
      _EndOfFrame = false;
      foreach (var d in _Destroys.Where(d => d.due <= Time.time).ToList()) {
        _Destroys.Remove(d);
        Object.DestroyImmediate(d.obj);
      }
      Input.EndFrame();
    }

    static void Call(List<MonoBehaviour> live, string message) {
      foreach (var b in live) {
        if (b._IsOn && b._Started) {
          b.SendMessage(message);
        }
      }
    }

    /// <summary>
    /// Unity sends OnApplicationPause and OnApplicationFocus itself when the app pauses or loses
    /// focus. Here only a caller of these two methods triggers them.
    /// </summary>
    public static void SendApplicationPause(bool paused) {
      foreach (var b in _Behaviours.Where(b => b._IsOn).ToList()) {
        b.SendMessage("OnApplicationPause", paused);
      }
    }

    public static void SendApplicationFocus(bool focused) {
      foreach (var b in _Behaviours.Where(b => b._IsOn).ToList()) {
        b.SendMessage("OnApplicationFocus", focused);
      }
    }

    internal static void Register(Behaviour b) {
      _Behaviours.Add(b);
    }

    internal static void QueueDestroy(Object obj, float due) {
      _Destroys.Add((obj, due));
    }

    internal static void AddInvoke(MonoBehaviour owner, string method, float delay) {
      _Invokes.Add((owner, method, Time.time + delay));
    }

    internal static void CancelInvokes(Behaviour owner, string method) {
      _Invokes.RemoveAll(i => ReferenceEquals(i.owner, owner) && (method == null || i.method == method));
    }

    internal static bool IsInvoking(MonoBehaviour owner, string method) {
      return _Invokes.Any(i => ReferenceEquals(i.owner, owner) && i.method == method);
    }

    internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine) {
      var co = new Coroutine { _Owner = owner, _Routine = routine };
      co._Stack.Push(routine);
      _Coroutines.Add(co);
      Step(co);
      return co;
    }

    // routine: null stops all of the owner's coroutines; else a Coroutine or the IEnumerator it started with.
    internal static void StopCoroutines(Behaviour owner, object routine) {
      foreach (var co in _Coroutines.Where(c => ReferenceEquals(c._Owner, owner) && (routine == null || c == routine || c._Routine == routine)).ToList()) {
        co._Done = true;
        _Coroutines.Remove(co);
      }
    }

    // Runs the coroutine to its next yield.
    static void Step(Coroutine co) {
      while (!co._Done) {
        var top = co._Stack.Peek();
        if (!top.MoveNext()) {
          co._Stack.Pop();
          if (co._Stack.Count == 0) {
            co._Done = true;
            _Coroutines.Remove(co);
          }
          continue;
        }
        var y = top.Current;
        if (y is IEnumerator) {
          co._Stack.Push((IEnumerator)y);
          continue;
        }
        co._Wait = y;
        co._Frame = Time.frameCount;
        co._AtEndOfFrame = _EndOfFrame;
        if (y is WaitForSeconds) {
          co._Until = Time.time + ((WaitForSeconds)y)._Seconds;
        }
        return;
      }
    }

    static void TickCoroutines() {
      foreach (var co in _Coroutines.ToList()) {
        if (co._Done) {
          continue;
        }
        if (!co._Owner || !co._Owner.gameObject.activeInHierarchy) {
          co._Done = true;
          _Coroutines.Remove(co);
          continue;
        }
        bool ready;
        if (co._Wait is WaitForEndOfFrame) {
          ready = _EndOfFrame && (Time.frameCount > co._Frame || !co._AtEndOfFrame);
        } else if (_EndOfFrame) {
          ready = false;
        } else if (co._Wait is WaitForSeconds) {
          ready = Time.time >= co._Until && Time.frameCount > co._Frame;
        } else if (co._Wait is Coroutine) {
          ready = ((Coroutine)co._Wait)._Done;
        } else {
          ready = Time.frameCount > co._Frame;
        }
        if (ready) {
          Step(co);
        }
      }
    }
  }
}
