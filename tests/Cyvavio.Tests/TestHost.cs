using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Cozmo.Needs.UI;
using Cozmo.WhatsNew;
using Cyvavio.Start;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Cyvavio.Tests {
  // Host and app statics reset, a fresh persistentDataPath per test, and simulated user pointer input.
  public static class TestHost {
    public static string Begin() {
      UnityHost.Reset();
      ResetAppStatics();
      CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
      string dir = Path.Combine(Path.GetTempPath(), "cyvavio-tests", Path.GetRandomFileName());
      UnityHost.PersistentDataPath = dir;
      return UnityHost.PersistentDataPath;
    }

    // The chosen card and a What's New link live for the app's lifetime; each test starts a fresh app.
    static void ResetAppStatics() {
      SetStatic(typeof(CozmoCarouselButtonManager), "_ActiveButtonIndex", -1);
      WhatsNewModalManager.DeepLink = null;
    }

    static void SetStatic(Type type, string field, object value) {
      type.GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
    }

    // The start as the program runs it: the start objects and the needs hub shown.
    public static void StartHub() {
      Boot.CreateStartObjects();
      UnityHost.RunFrames(2);
      // The What's New modals due at start, closed as a user would.
      UnityHost.RunUntil(() => {
        foreach (BaseWhatsNewModal modal in UnityEngine.Object.FindObjectsOfType<BaseWhatsNewModal>()) {
          modal.HandleUserClose();
        }
        return !UIManager.Instance.AreAnyModalsOpen;
      }, 300);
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
