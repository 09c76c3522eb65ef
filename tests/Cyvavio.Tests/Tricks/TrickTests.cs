using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cozmo.Needs.Sparks.UI;
using Cyvavio.Core.UI.Automation;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;
using DataPersistence;
using UnityEngine;
using Xunit;
using Tag = Cyvavio.Cozmo.ExternalInterface.MessageGameToEngine.Tag;

namespace Cyvavio.Tests.Tricks {
  // The C# tricks as the program starts them (a spark cell of the Sparks view, or the engine's spark), against the engine stand-in on a free loopback port.
  public class TrickTests : EngineTestBase {
    /// <summary>
    /// Set only by OpenSparksView, so tests that start the app another way leave it null.
    /// </summary>
    Inventory _Inventory;

    // The app started as the program does, then the hub's play button opens the Sparks view.
    void OpenSparksView(int sparks) {
      StartApp();
      _Inventory = DataPersistenceManager.Instance.Data.DefaultProfile.Inventory;
      // The grant is the baseline the cost is measured against: with 4 granted and 1 left after
      // the fire truck cell, the cell took 3.
      _Inventory.AddItemAmount("spark", sparks);
      Click(HubWorldBase.Instance.NeedsHubView.PlayButton.gameObject);
    }

    static void Click(GameObject go) {
      TestHost.Press(go);
      TestHost.Release(go);
      // One frame lets the click's handlers take effect before the caller asserts anything.
      UnityHost.RunFrames(1);
    }

    static CodeLabCSharpCreator Trick() {
      // Yields null once the component is gone from the hub, and the tests wait on that as the end
      // of a trick.
      return HubWorldBase.Instance.GetComponent<CodeLabCSharpCreator>();
    }

    List<AnimationTrigger> Animations() {
      // Only QueueSingleAction messages whose action union holds a playAnimationTrigger count, and
      // their order is the order the engine received them.
      return Received(Tag.QueueSingleAction).Select(m => m.QueueSingleAction.action)
        .Where(a => a.GetTag() == RobotActionUnion.Tag.playAnimationTrigger).Select(a => a.playAnimationTrigger.trigger).ToList();
    }

    [Fact]
    public void SparkCellTakesTheCostAndTheFireTruckCountsDownOnTheEngineToItsEnd() {
      OpenSparksView(4);
      // The cell is picked by its automation id, not by its position in the view.
      Click(UnityEngine.Object.FindObjectsOfType<AutomationIdComponent>().First(a => a.Id == "spark_cell_FireTruckAlarm").gameObject);
      Assert.Equal(1, _Inventory.GetItemAmount("spark"));
      Assert.True(Trick().SparkedByUser);
      Assert.True(RunUntil(() => Trick() == null));
      Assert.Equal(ReactionaryBehaviorEnableGroups.kCSharpTrickReactionsOffId, Received(Tag.DisableReactionsWithLock).Single().DisableReactionsWithLock.lockID);
      Assert.Contains(Received(Tag.SetBackpackLEDs), m => m.SetBackpackLEDs.onColor.Any(c => c != 0));
      Assert.Equal(new[] { AnimationTrigger.CodeLabChatty, AnimationTrigger.CodeLabFireTruck }, Animations());
      // One face per second, 10 down to 1, each a different image; one clock tick with each (the hub's play meter
      // may add its own sound).
      Assert.Equal(10, Received(Tag.DisplayFaceImage).Select(m => Convert.ToBase64String(m.DisplayFaceImage.faceData)).Distinct().Count());
      // Grouping by event and taking the largest group isolates the clock tick, so other sounds
      // posted during the run don't change the count.
      Assert.Equal(10, Received(Tag.PostAudioEvent).GroupBy(m => m.PostAudioEvent.audioEvent).Max(g => g.Count()));
      Assert.Equal(ReactionaryBehaviorEnableGroups.kCSharpTrickReactionsOffId, Received(Tag.RemoveDisableReactionsLock).Single().RemoveDisableReactionsLock.lockID);
      Assert.Single(Received(Tag.RegisterNeedsActionCompleted));
      Assert.Single(Received(Tag.ContinueFreeplayFromIdle));
    }

    [Fact]
    public void FailedAnimationTakesTheExecutionFailedPath() {
      _Engine.FailAnimationTrigger = AnimationTrigger.CodeLabFireTruck;
      _Engine.Spark = UnlockId.FireTruckAlarm;
      // Console output is captured to catch the failure log key, and it is restored in finally so
      // a failing assert can't leave later tests writing into this buffer.
      TextWriter console = Console.Out;
      StringWriter log = new StringWriter();
      Console.SetOut(log);
      try {
        StartApp();
        Assert.True(RunUntil(() => log.ToString().Contains("meta.upgrade_replay_fail")));
        // A hundred more frames show that the failed trick keeps playing and its reactions lock is
        // never released.
        UnityHost.RunFrames(100);
        Assert.True(Trick().IsPlaying);
        Assert.Empty(Received(Tag.RemoveDisableReactionsLock));
      }
      finally {
        Console.SetOut(console);
      }
    }

    [Fact]
    public void GuessTheNumberRunsItsProgramToTheEnd() {
      OpenSparksView(3);
      Click(UnityEngine.Object.FindObjectsOfType<SparkCellAsset>().First(c => c.TrickTitleText.text == "Guess the Number").SparksButton.gameObject);
      // Kept in a local because this trick stays on the hub after its program ends and still
      // reports IsPlaying.
      CodeLabCSharpCreator trick = Trick();
      Assert.True(RunUntil(() => trick._ActiveBlockQueues.Count == 0 && Animations().Count == 2));
      Assert.Equal(new[] { AnimationTrigger.CodeLabThinking, AnimationTrigger.CodeLabWin }, Animations());
      Assert.Single(Received(Tag.DisplayFaceImage));
      Assert.Equal(2, Received(Tag.PostAudioEvent).Count);
      Assert.True(trick.IsPlaying);
    }

    [Fact]
    public void EngineSparkedTrickRunsFromTheStartToItsEndAndHandsFreeplayBack() {
      _Engine.Spark = UnlockId.FireTruckAlarm;
      StartApp();
      Assert.True(RunUntil(() => Received(Tag.ContinueFreeplayFromIdle).Count == 1));
      Assert.Equal(new[] { AnimationTrigger.CodeLabChatty, AnimationTrigger.CodeLabFireTruck }, Animations());
      Assert.Single(Received(Tag.RegisterNeedsActionCompleted));
      // An engine-sparked success rewards sparks; with none the roll always succeeds.
      Assert.True(RunUntil(() => Trick() == null));
      // No sparks are granted here, so the whole balance of 5 is what the success awarded.
      Assert.Equal(5, DataPersistenceManager.Instance.Data.DefaultProfile.Inventory.GetItemAmount("spark"));
    }
  }
}
