// Stand-in for the robot's engine: the console program the README starts before the app.
using System;
using System.Threading;
using Cyvavio.Cozmo;

namespace EngineStandIn {
  public static class Program {
    // A full cube battery's raw level; the app's battery panel shows 140 and above as High.
    private const byte kFullCubeBatteryLevel = 150;

    /// <summary>
    /// Options: --port N (default RobotEngineManager.kDefaultEnginePort), --fail-animation-trigger
    /// NAME (that trigger's actions fail), --seconds N (stop after N seconds; default: run until
    /// Ctrl-C), --spark UNLOCKID (spark that trick once the robot is connected), --spare-cube (a
    /// fourth cube, of the first cube's type, nearby).
    /// </summary>
    public static int Main(string[] args) {
      int port = RobotEngineManager.kDefaultEnginePort;
      int seconds = Timeout.Infinite;
      AnimationTrigger? failTrigger = null;
      UnlockId? spark = null;
      bool spareCube = false;
      for (int i = 0; i < args.Length; i++) {
        switch (args[i]) {
          case "--port": port = int.Parse(args[++i]); break;
          case "--seconds": seconds = int.Parse(args[++i]) * 1000; break;
          case "--fail-animation-trigger": failTrigger = Enum.Parse<AnimationTrigger>(args[++i]); break;
          case "--spark": spark = Enum.Parse<UnlockId>(args[++i]); break;
          case "--spare-cube": spareCube = true; break;
          default: Console.Error.WriteLine("unknown option " + args[i]); return 1;
        }
      }
      using (Engine engine = new Engine(port)) {
        engine.FailAnimationTrigger = failTrigger;
        engine.Spark = spark;
        engine.SpareCube = spareCube;
        engine.CubeBatteryLevels = new byte[] { kFullCubeBatteryLevel, kFullCubeBatteryLevel, kFullCubeBatteryLevel };
        engine.Log = Console.WriteLine;
        Console.WriteLine("Engine stand-in listening on " + engine.EndPoint);
        ManualResetEvent stop = new ManualResetEvent(false);
        Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
        stop.WaitOne(seconds);
      }
      return 0;
    }
  }
}
