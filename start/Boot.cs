using System.Diagnostics;
using System.Threading;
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
      Object.Instantiate((GameObject)ViewLoader.Load("Views/UIManager.json", typeof(GameObject)));
      new GameObject("RobotEngineManager").AddComponent<RobotEngineManager>();
      Object.Instantiate((GameObject)ViewLoader.Load("Views/HubWorld.json", typeof(GameObject)));
    }

    // Runs frames in real time until Application.Quit or maxFrames; after Quit, lets waiting coroutines
    // (screenshots) finish.
    public static bool Run(int maxFrames) {
      Stopwatch clock = Stopwatch.StartNew();
      bool quit = UnityHost.RunUntil(() => {
        int ahead = (int)(Time.time * 1000 - clock.ElapsedMilliseconds);
        if (ahead > 0) {
          Thread.Sleep(ahead);
        }
        return UnityHost.QuitRequested;
      }, maxFrames);
      if (quit) {
        UnityHost.RunUntil(() => UnityHost.PendingCoroutines == 0, kQuitGraceFrames);
      }
      return quit;
    }
  }
}
