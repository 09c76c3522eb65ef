using System.Globalization;
using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Cyvavio.Tests {
  // Host reset, a fresh persistentDataPath per test, and simulated user pointer input.
  public static class TestHost {
    public static string Begin() {
      UnityHost.Reset();
      CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
      string dir = Path.Combine(Path.GetTempPath(), "cyvavio-tests", Path.GetRandomFileName());
      UnityHost.PersistentDataPath = dir;
      return UnityHost.PersistentDataPath;
    }

    static PointerEventData Pointer() {
      return new PointerEventData(EventSystem.current);
    }

    public static void Press(GameObject target) {
      Input.SimulatePress(KeyCode.Mouse0);
      ExecuteEvents.Execute(target, Pointer(), ExecuteEvents.pointerEnterHandler);
      ExecuteEvents.Execute(target, Pointer(), ExecuteEvents.pointerDownHandler);
    }

    public static void Release(GameObject target) {
      Input.SimulateRelease(KeyCode.Mouse0);
      ExecuteEvents.Execute(target, Pointer(), ExecuteEvents.pointerUpHandler);
      ExecuteEvents.Execute(target, Pointer(), ExecuteEvents.pointerClickHandler);
    }
  }
}
