using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cyvavio.AudioMetaData.GameEvent;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;
using DataPersistence;
using Xunit;
using Tag = Cyvavio.Cozmo.ExternalInterface.MessageGameToEngine.Tag;

namespace Cyvavio.Tests.Tricks {
  // The C# tricks as the hub starts them, against the engine stand-in on a free loopback port.
  public class TrickTests : EngineTestBase {
    HardSparkEndedByEngine _Ended;

    CodeLabCSharpCreator StartTrick(string unlockable, bool sparkedByUser) {
      StartApp();
      CodeLabCSharpCreator trick = HubWorldBase.Instance.StartCSharpTrick(UnlockablesManager.LoadUnlockableInfo(unlockable), sparkedByUser);
      trick.OnCozmoCSharpTrickEnded += message => _Ended = message;
      return trick;
    }

    List<AnimationTrigger> Animations() {
      return Received(Tag.QueueSingleAction).Select(m => m.QueueSingleAction.action)
        .Where(a => a.GetTag() == RobotActionUnion.Tag.playAnimationTrigger).Select(a => a.playAnimationTrigger.trigger).ToList();
    }

    [Fact]
    public void FireTruckCountsDownThenEndsWithSuccess() {
      StartTrick("FireTruckAlarm", true);
      Assert.True(RunUntil(() => _Ended != null));
      Assert.True(_Ended.success);
      Assert.Equal(ReactionaryBehaviorEnableGroups.kCSharpTrickReactionsOffId, Received(Tag.DisableReactionsWithLock).Single().DisableReactionsWithLock.lockID);
      Assert.Contains(Received(Tag.SetBackpackLEDs), m => m.SetBackpackLEDs.onColor.Any(c => c != 0));
      Assert.Equal(new[] { AnimationTrigger.CodeLabChatty, AnimationTrigger.CodeLabFireTruck }, Animations());
      // One face per second, 10 down to 1, each a different image; one clock tick with each.
      Assert.Equal(10, Received(Tag.DisplayFaceImage).Select(m => Convert.ToBase64String(m.DisplayFaceImage.faceData)).Distinct().Count());
      // The hub's play meter may also sound as the trick's needs action lands.
      Assert.Equal(10, Received(Tag.PostAudioEvent).Count(m => (uint)m.PostAudioEvent.audioEvent != (uint)Sfx.Nurture_Meter_Up));
      Assert.Equal(ReactionaryBehaviorEnableGroups.kCSharpTrickReactionsOffId, Received(Tag.RemoveDisableReactionsLock).Single().RemoveDisableReactionsLock.lockID);
      Assert.Single(Received(Tag.RegisterNeedsActionCompleted));
      Assert.Single(Received(Tag.ContinueFreeplayFromIdle));
    }

    [Fact]
    public void FailedAnimationTakesTheExecutionFailedPath() {
      _Engine.FailAnimationTrigger = AnimationTrigger.CodeLabFireTruck;
      TextWriter console = Console.Out;
      StringWriter log = new StringWriter();
      Console.SetOut(log);
      try {
        CodeLabCSharpCreator trick = StartTrick("FireTruckAlarm", true);
        Assert.True(RunUntil(() => log.ToString().Contains("meta.upgrade_replay_fail")));
        RunUntil(() => _Ended != null, 100);
        Assert.Null(_Ended);
        Assert.True(trick.IsPlaying);
        Assert.Empty(Received(Tag.RemoveDisableReactionsLock));
      }
      finally {
        Console.SetOut(console);
      }
    }

    [Fact]
    public void GuessTheNumberRunsItsProgramToTheEnd() {
      CodeLabCSharpCreator trick = StartTrick("GuessTheNumber", true);
      Assert.True(RunUntil(() => trick._ActiveBlockQueues.Count == 0 && Animations().Count == 2));
      Assert.Equal(new[] { AnimationTrigger.CodeLabThinking, AnimationTrigger.CodeLabWin }, Animations());
      Assert.Single(Received(Tag.DisplayFaceImage));
      Assert.Equal(2, Received(Tag.PostAudioEvent).Count);
      Assert.Null(_Ended);
    }

    [Fact]
    public void SparkRewardAddsSparksWhenItsRollSucceeds() {
      Inventory inventory = DataPersistenceManager.Instance.Data.DefaultProfile.Inventory;
      string sparkId = GenericRewardsConfig.Instance.SparkID;
      inventory.Items.Remove(sparkId);
      // An automatic run rewards on success; with no sparks the roll always succeeds.
      CodeLabCSharpCreator trick = StartTrick("FireTruckAlarm", false);
      Assert.True(RunUntil(() => _Ended != null));
      Assert.Equal(5, inventory.GetItemAmount(sparkId));
      // From 1000 sparks on the chance is 0.1; this seed rolls above it.
      inventory.AddItemAmount(sparkId, 995);
      UnityEngine.Random.InitState(1);
      Assert.False(trick.HandleCSharpSparkReward());
      Assert.Equal(1000, inventory.GetItemAmount(sparkId));
    }
  }
}
