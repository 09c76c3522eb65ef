// Stand-in for Unity (the keyboard): the program's console. Each line typed there is input for the next frame: the
// selected input field gets the line as its text; with none selected, each character is a key pressed and released.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using TMPro;
using UnityEngine.EventSystems;

namespace UnityEngine {
  public static class ConsoleInput {
    static readonly ConcurrentQueue<string> _Lines = new ConcurrentQueue<string>();

    // Reads lines from reader on a background thread until it ends.
    public static void Start(TextReader reader) {
      new Thread(() => {
        string line;
        while ((line = reader.ReadLine()) != null) {
          _Lines.Enqueue(line);
        }
      }) { IsBackground = true }.Start();
    }

    internal static void Reset() {
      _Lines.Clear();
    }

    internal static void Apply() {
      string line;
      if (!_Lines.TryDequeue(out line)) {
        return;
      }
      GameObject selected = EventSystem.current != null ? EventSystem.current.currentSelectedGameObject : null;
      TMP_InputField field = selected != null ? selected.GetComponent<TMP_InputField>() : null;
      if (field != null) {
        field.text = line;
        return;
      }
      foreach (char c in line) {
        KeyCode key = (KeyCode)char.ToLowerInvariant(c);
        if (Enum.IsDefined(typeof(KeyCode), key)) {
          Input.SimulatePress(key);
          Input.SimulateRelease(key);
        }
      }
    }
  }
}
