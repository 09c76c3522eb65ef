using System;
using System.IO;
using UnityEngine;

namespace Cyvavio.Start {
  // Does Unity's part: sets persistentDataPath, reads the keyboard from the console, loads the start objects and runs
  // frames until Quit or the limit.
  public static class Program {
    const int kDefaultMaxFrames = 100000;

    public static int Main(string[] args) {
      string data = Path.Combine(Directory.GetCurrentDirectory(), "PersistentData");
      int maxFrames = kDefaultMaxFrames;
      for (int i = 0; i + 1 < args.Length; i += 2) {
        if (args[i] == "--data") {
          data = args[i + 1];
        } else if (args[i] == "--frames") {
          maxFrames = int.Parse(args[i + 1]);
        }
      }
      UnityHost.PersistentDataPath = data;
      ConsoleInput.Start(Console.In);
      Boot.CreateStartObjects();
      bool quit = Boot.Run(maxFrames);
      Console.WriteLine(quit ? "Application.Quit after " + Time.frameCount + " frames" : "Frame limit reached");
      return 0;
    }
  }
}
