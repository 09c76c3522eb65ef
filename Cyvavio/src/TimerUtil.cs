using System;
using System.Collections.Generic;

/// <summary>
/// Named one-shot timers ticked by the owner's Update(dt). Starting a name that is already
/// running replaces that timer.
/// </summary>
public class TimerUtil {
  private class Timer {
    public float Remaining;
    public Action Callback;
  }

  private readonly Dictionary<string, Timer> _Timers = new Dictionary<string, Timer>();

  public void Start(float seconds, Action callback, string id) {
    _Timers[id] = new Timer { Remaining = seconds, Callback = callback };
  }

  /// <summary>
  /// Removes the timer; with skipCompleteAction false its callback runs now.
  /// </summary>
  public void Stop(string id, bool skipCompleteAction = true) {
    Timer timer;
    if (!_Timers.TryGetValue(id, out timer)) {
      return;
    }
    _Timers.Remove(id);
    if (!skipCompleteAction && timer.Callback != null) {
      timer.Callback();
    }
  }

  public void Update(float dt) {
    foreach (KeyValuePair<string, Timer> entry in new List<KeyValuePair<string, Timer>>(_Timers)) {
      Timer current;
      // A callback fired earlier in this loop may have stopped or replaced this timer.
      if (!_Timers.TryGetValue(entry.Key, out current) || current != entry.Value) {
        continue;
      }
      current.Remaining -= dt;
      if (current.Remaining <= 0f) {
        Stop(entry.Key, false);
      }
    }
  }
}
