using Cyvavio.Core.UI.Automation;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Cyvavio.Start {
  // What the first scene holds: the objects Unity would load at start.
  public static class Boot {
    const int kQuitGraceFrames = 300;

    public static void CreateStartObjects() {
      new GameObject("EventSystem").AddComponent<EventSystem>();
      new GameObject("Automation").AddComponent<Automation>();
      // The app's own start objects are added here by later issues.
    }

    // Runs frames until Application.Quit or maxFrames; after Quit, lets waiting coroutines (screenshots) finish.
    public static bool Run(int maxFrames) {
      bool quit = UnityHost.RunUntil(() => UnityHost.QuitRequested, maxFrames);
      if (quit) {
        UnityHost.RunUntil(() => UnityHost.PendingCoroutines == 0, kQuitGraceFrames);
      }
      return quit;
    }
  }
}
