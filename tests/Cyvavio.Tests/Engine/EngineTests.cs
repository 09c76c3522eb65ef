using System;
using Cozmo.BlockPool;
using Cyvavio.AudioEngine.Multiplexer;
using Cyvavio.AudioMetaData.GameEvent;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.Audio;
using Cyvavio.Cozmo.ExternalInterface;
using Cyvavio.Start;
using Xunit;

namespace Cyvavio.Tests.Engine {
  // The app's RobotEngineManager against the engine stand-in hosted in-process on a free loopback port.
  public class EngineTests : EngineTestBase {
    [Fact]
    public void HandshakeWithMatchingHashesConnectsTheRobot() {
      IRobot robot = StartApp();
      Assert.True(_Engine.HasReceived(MessageGameToEngine.Tag.UiDeviceConnectionSuccess));
      Assert.Equal(ReactionTrigger.NoneTrigger, robot.CurrentReactionTrigger);
      Assert.True(RunUntil(() => robot.BatteryVoltage > 0f && robot.LightCubes.Count == 3));
    }

    [Fact]
    public void HandshakeWithOtherHashesIsRefused() {
      // Set before the start objects exist, so the very first handshake sees mismatching hashes.
      _Engine.WrongHash = true;
      Boot.CreateStartObjects();
      Assert.True(RunUntil(() => _Engine.HasReceived(MessageGameToEngine.Tag.UiDeviceConnectionWrongVersion)));
      // The result is ignored; this only gives the app time to connect, so the null check shows it
      // never did.
      RunUntil(() => RobotEngineManager.Instance.CurrentRobot != null, 100);
      Assert.Null(RobotEngineManager.Instance.CurrentRobot);
      Assert.False(_Engine.HasReceived(MessageGameToEngine.Tag.ConnectToRobot));
    }

    [Fact]
    public void ActionCallbackGetsSuccessOrFailure() {
      _Engine.FailAnimationTrigger = AnimationTrigger.CodeLabFireTruck;
      IRobot robot = StartApp();
      bool? chatty = null, fireTruck = null;
      robot.SendAnimationTrigger(AnimationTrigger.CodeLabChatty, success => chatty = success);
      robot.SendAnimationTrigger(AnimationTrigger.CodeLabFireTruck, success => fireTruck = success);
      Assert.True(RunUntil(() => chatty.HasValue && fireTruck.HasValue));
      Assert.True(chatty.Value);
      Assert.False(fireTruck.Value);
    }

    [Fact]
    public void CallbackGetsPayloadsUntilRemoved() {
      IRobot robot = StartApp();
      int removed = 0, kept = 0;
      // Kept in a variable because RemoveCallback needs this same delegate; the inline one below
      // has no reference to remove.
      Action<BehaviorTransition> removedCallback = message => removed++;
      RobotEngineManager.Instance.AddCallback(removedCallback);
      RobotEngineManager.Instance.AddCallback<BehaviorTransition>(message => kept++);
      robot.ExecuteBehaviorByID(BehaviorID.Wait);
      Assert.True(RunUntil(() => removed == 1));
      RobotEngineManager.Instance.RemoveCallback(removedCallback);
      robot.ExecuteBehaviorByID(BehaviorID.Wait);
      // Both transitions reach kept, making 2, while removed stays at 1 after its callback was
      // removed.
      Assert.True(RunUntil(() => kept == 2));
      Assert.Equal(1, removed);
    }

    [Fact]
    public void SoundPostedWithCompletionFlagCallsBack() {
      StartApp();
      CallbackInfo info = null;
      GameAudioClient.PostCodeLabEvent(Codelab.Music_Tiny_Orchestra_Init, AudioCallbackFlag.EventComplete, callback => info = callback);
      Assert.True(RunUntil(() => info != null));
      Assert.Equal(AudioCallbackInfo.Tag.callbackComplete, info.Info.GetTag());
    }

    [Fact]
    public void CubeDisconnectIsAppliedAndReported() {
      IRobot robot = StartApp();
      BlockPoolTracker tracker = RobotEngineManager.Instance.BlockPoolTracker;
      // Both the tracker and the robot must see all three cubes before one is disconnected.
      Assert.True(RunUntil(() => tracker.Blocks.Count == 3 && robot.LightCubes.Count == 3));
      BlockPoolData cube = tracker.Blocks[1];
      tracker.DisconnectFromSpecificCube(cube.FactoryID);
      Assert.True(RunUntil(() => cube.ConnectionState == BlockConnectionState.Available));
      // After the disconnect the cube is Available again in the tracker, and the robot no longer
      // lists it.
      Assert.Null(robot.GetLightCubeWithFactoryID(cube.FactoryID));
    }
  }
}
