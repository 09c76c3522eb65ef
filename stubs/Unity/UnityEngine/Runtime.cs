// Stand-in for Unity (UnityEngine Time, Input, Debug, Application, Screen, ScreenCapture): driven by UnityHost.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine {
  public static class Time {
    // Real time is host time here, so timed jobs run as fast as frames do.
    public static float deltaTime { get; internal set; }
    public static float unscaledDeltaTime { get; internal set; }
    public static float time { get; internal set; }
    public static float unscaledTime { get; internal set; }
    public static float realtimeSinceStartup { get { return unscaledTime; } }
    public static float timeSinceLevelLoad { get { return time; } }
    public static int frameCount { get; internal set; }
    public static float timeScale { get; set; } = 1f;
  }

  public enum KeyCode {
    None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
    Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
    A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
    Delete = 127, UpArrow = 273, DownArrow, RightArrow, LeftArrow,
    F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
    RightShift = 303, LeftShift, RightControl, LeftControl, RightAlt, LeftAlt,
    Mouse0 = 323, Mouse1, Mouse2
  }

  public static class Input {
    internal static readonly HashSet<int> _Down = new HashSet<int>();
    internal static readonly HashSet<int> _Up = new HashSet<int>();
    internal static readonly HashSet<int> _Held = new HashSet<int>();

    public static Vector3 mousePosition { get; set; }
    public static bool GetMouseButtonDown(int button) { return _Down.Contains((int)KeyCode.Mouse0 + button); }
    public static bool GetMouseButtonUp(int button) { return _Up.Contains((int)KeyCode.Mouse0 + button); }
    public static bool GetMouseButton(int button) { return _Held.Contains((int)KeyCode.Mouse0 + button); }
    public static bool GetKeyDown(KeyCode key) { return _Down.Contains((int)key); }
    public static bool GetKeyUp(KeyCode key) { return _Up.Contains((int)key); }
    public static bool GetKey(KeyCode key) { return _Held.Contains((int)key); }

    // Stand-in only: a press or release seen by the next frame (cleared at its end).
    public static void SimulatePress(KeyCode key) {
      _Down.Add((int)key);
      _Held.Add((int)key);
    }

    public static void SimulateRelease(KeyCode key) {
      _Up.Add((int)key);
      _Held.Remove((int)key);
    }

    internal static void EndFrame() {
      _Down.Clear();
      _Up.Clear();
    }
  }

  public static class Debug {
    public static void Log(object message) { Console.WriteLine(message); }
    public static void Log(object message, Object context) { Log(message); }
    public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
    public static void LogWarning(object message, Object context) { LogWarning(message); }
    public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
    public static void LogError(object message, Object context) { LogError(message); }
    public static void LogException(Exception exception) { Console.Error.WriteLine("Exception: " + exception); }
    public static void LogFormat(string format, params object[] args) { Log(string.Format(format, args)); }
    public static void LogWarningFormat(string format, params object[] args) { LogWarning(string.Format(format, args)); }
    public static void LogErrorFormat(string format, params object[] args) { LogError(string.Format(format, args)); }
  }

  public enum RuntimePlatform {
    OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16
  }

  public enum NetworkReachability {
    NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork
  }

  public static class Application {
    public static string persistentDataPath { get { return UnityHost.PersistentDataPath; } }
    public static string streamingAssetsPath { get { return UnityHost.StreamingAssetsPath; } }
    public static bool isEditor { get { return false; } }
    public static bool isPlaying { get { return true; } }
    /// <summary>
    /// The version is fixed here. Unity returns the version set in the player settings.
    /// </summary>
    public static string version { get { return "1.0"; } }
    public static RuntimePlatform platform { get { return UnityHost.Platform; } }
    public static NetworkReachability internetReachability { get { return UnityHost.InternetReachability; } }
    public static int targetFrameRate { get; set; } = -1;

    /// <summary>
    /// This only sets UnityHost.QuitRequested, so frames keep running until a caller checks it.
    /// Unity shuts down the player itself.
    /// </summary>
    public static void Quit() {
      UnityHost.QuitRequested = true;
    }

    /// <summary>
    /// This only records the URL in UnityHost.OpenedUrls. Unity hands the URL to the system to
    /// open.
    /// </summary>
    public static void OpenURL(string url) {
      UnityHost.OpenedUrls.Add(url);
    }
  }

  public static class Screen {
    /// <summary>
    /// Width and height are settable here and start at 1920 by 1080. In Unity they are read-only
    /// and report the real window size.
    /// </summary>
    public static int width { get; set; } = 1920;
    public static int height { get; set; } = 1080;
    /// <summary>
    /// The DPI is fixed at 96. Unity reports the device's DPI, or 0 when it is unknown.
    /// </summary>
    public static float dpi { get { return 96f; } }
  }

  public static class ScreenCapture {
    // Writes a text rendering of what is on screen; equal screens give equal bytes.
    public static void CaptureScreenshot(string filename) {
      var sb = new StringBuilder();
      sb.Append("screen ").Append(Screen.width).Append('x').Append(Screen.height).Append('\n');
      foreach (var go in GameObject.HierarchyOrder()) {
        foreach (var c in go._Components) {
          var shown = c is Behaviour && !((Behaviour)c).enabled ? null : c.ScreenText();
          if (shown != null) {
            sb.Append(go.name).Append(": ").Append(shown).Append('\n');
          }
        }
      }
      var dir = Path.GetDirectoryName(Path.GetFullPath(filename));
      Directory.CreateDirectory(dir);
      File.WriteAllText(filename, sb.ToString());
    }
  }
}
