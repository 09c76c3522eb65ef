using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Cyvavio.Cozmo.ExternalInterface;
using UnityEngine;
using Xunit;

namespace Cyvavio.Tests {
  // The engine stand-in hosted in-process on a free loopback port, with the app's setting pointed at it.
  public abstract class EngineTestBase : IDisposable {
    protected readonly EngineStandIn.Engine _Engine;

    protected EngineTestBase() {
      TestHost.Begin();
      _Engine = new EngineStandIn.Engine(0);
      Environment.SetEnvironmentVariable(RobotEngineManager.kEngineAddressSetting, "localhost:" + _Engine.EndPoint.Port);
    }

    public void Dispose() {
      UnityHost.Reset();
      _Engine.Dispose();
      Environment.SetEnvironmentVariable(RobotEngineManager.kEngineAddressSetting, null);
    }

    // Frames in real time, so the engine's answers arrive between them.
    protected static bool RunUntil(Func<bool> done, int maxFrames = 3000) {
      return UnityHost.RunUntil(() => { Thread.Sleep(2); return done(); }, maxFrames);
    }

    protected static void RunSeconds(float seconds) {
      float end = Time.time + seconds;
      RunUntil(() => Time.time >= end);
    }

    // Starts the app as the program does and waits for the engine's robot.
    protected static IRobot StartApp() {
      TestHost.StartHub();
      Assert.True(RunUntil(() => RobotEngineManager.Instance.CurrentRobot != null));
      return RobotEngineManager.Instance.CurrentRobot;
    }

    protected List<MessageGameToEngine> Received(MessageGameToEngine.Tag tag) {
      return _Engine.ReceivedMessages().Where(m => m.GetTag() == tag).ToList();
    }
  }
}
