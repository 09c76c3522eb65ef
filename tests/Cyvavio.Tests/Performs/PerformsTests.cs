using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cozmo.UI;
using Cozmo.WhatsNew;
using CozmoPerforms;
using Cyvavio.Core.UI.Automation;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;
using Cyvavio.Start;
using TMPro;
using UnityEngine;
using Xunit;
using Tag = Cyvavio.Cozmo.ExternalInterface.MessageGameToEngine.Tag;

namespace Cyvavio.Tests.Performs {
  // The Performs game opened by the hub's Performs card, against the engine stand-in on a free loopback port.
  public class PerformsTests : EngineTestBase {
    /// <summary>
    /// Set by StartGame and null until then.
    /// </summary>
    CozmoPerformsUI _UI;

    // The hub's Performs card, tapped once the robot is on its treads.
    CozmoPerformsGame StartGame(IRobot mockRobot = null) {
      TestHost.StartHub();
      RobotEngineManager manager = RobotEngineManager.Instance;
      if (mockRobot != null) {
        // No engine answers, so the mock stays the current robot.
        _Engine.Dispose();
        // CurrentRobot is set through reflection; the wait below then needs the mock to report
        // OnTreads.
        typeof(RobotEngineManager).GetProperty("CurrentRobot").SetValue(manager, mockRobot);
      }
      Assert.True(RunUntil(() => manager.CurrentRobot != null && manager.CurrentRobot.TreadState == OffTreadsState.OnTreads));
      // The Performs card is located through its scrolling background component, and the click
      // goes to that component's parent object.
      Click(UnityEngine.Object.FindObjectOfType<CozmoPerformsScrollingCardBackground>().transform.parent.gameObject);
      CozmoPerformsGame game = UnityEngine.Object.FindObjectOfType<CozmoPerformsGame>();
      _UI = game.GetComponentInChildren<CozmoPerformsUI>();
      return game;
    }

    void Click(GameObject target) {
      TestHost.Press(target);
      TestHost.Release(target);
    }

    void AddTalent(string title) {
      // First throws when no talent button has that title, so a renamed talent stops the test
      // here.
      Click(_UI.GetComponentsInChildren<CozmoPerformsTalentButton>().First(b => b.GetComponentInChildren<CozmoText>().text == title).gameObject);
    }

    GameObject PlayButton { get { return _UI.GetComponentInChildren<CozmoPerformsPlayButtonIcon>().gameObject; } }

    /// <summary>
    /// Read from whether the play button's Play child is active.
    /// </summary>
    bool Stopped { get { return PlayButton.transform.Find("Play").gameObject.activeSelf; } }

    List<CozmoPerformsPlaylistItem> Playlist { get { return _UI.GetComponentsInChildren<CozmoPerformsPlaylistItem>().ToList(); } }

    static GameObject Tagged(string id) {
      // Single throws on zero or on several matches, so each automation id used here must be
      // unique in the scene.
      return UnityEngine.Object.FindObjectsOfType<AutomationIdComponent>().Single(c => c.Id == id).gameObject;
    }

    /// <summary>
    /// All is also true for an empty playlist.
    /// </summary>
    bool DeleteIconsShown { get { return Playlist.All(item => item.transform.Find("DeleteIcon").gameObject.activeSelf); } }

    bool Highlighted(int index) { return Playlist[index].transform.Find("Highlight").gameObject.activeSelf; }

    List<RobotActionUnion> Actions() {
      return _Engine.ReceivedMessages().Where(m => m.GetTag() == Tag.QueueSingleAction).Select(m => m.QueueSingleAction.action).ToList();
    }

    [Fact]
    public void StartTurnsToFacePushesIdleAndShowsTalents() {
      CozmoPerformsGame game = StartGame();
      Assert.True(RunUntil(() => _Engine.HasReceived(Tag.PushIdleAnimation)));
      List<MessageGameToEngine> messages = _Engine.ReceivedMessages();
      // FindIndex gives -1 when absent, so the check below needs the turn to exist and to come
      // before the idle push.
      int turn = messages.FindIndex(m => m.GetTag() == Tag.QueueSingleAction && m.QueueSingleAction.action.GetTag() == RobotActionUnion.Tag.turnTowardsLastFacePose);
      int push = messages.FindIndex(m => m.GetTag() == Tag.PushIdleAnimation);
      Assert.True(turn >= 0 && turn < push);
      Assert.Equal(AnimationTrigger.CozmoSaysIdle, messages[push].PushIdleAnimation.animTrigger);
      Assert.True(RunUntil(() => _Engine.HasReceived(Tag.SetDefaultHeadAndLiftState)));
      Assert.True(Received(Tag.SetDefaultHeadAndLiftState)[0].SetDefaultHeadAndLiftState.enable);
      Assert.Equal("say_text_slide", _UI.name);
      Assert.False(game.SharedMinigameView.transform.Find("Shelf").gameObject.activeSelf);
      // 45 talent buttons are expected in the slide.
      Assert.Equal(45, _UI.GetComponentsInChildren<CozmoPerformsTalentButton>().Length);
      AddTalent("Dance");
      Assert.Single(Playlist);
    }

    [Fact]
    public void PlaylistWithTypedTextGoesToTheRobotInOrder() {
      StartGame();
      AddTalent("Dance");
      AddTalent("Head Up");
      Click(Tagged("cozmo_performs_say_field"));
      // Typed into the say field that the click focused; the repeated and trailing spaces are
      // expected to be collapsed to "Hello there" when spoken.
      ConsoleInput.Start(new StringReader("Hello   there "));
      Assert.True(RunUntil(() => _UI.GetComponentInChildren<TMP_InputField>().text != string.Empty));
      AddTalent("Say");
      Assert.Equal(3, Playlist.Count);
      // Actions already recorded, including any from the game's start, are left out of the
      // comparison.
      int before = Actions().Count;
      Click(PlayButton);
      Assert.True(Highlighted(0));
      // Four actions for three items: the Head Up item is expected to send two setHeadAngle
      // actions, the second with a larger angle.
      Assert.True(RunUntil(() => Actions().Count >= before + 4 && Stopped));
      List<RobotActionUnion> played = Actions().Skip(before).ToList();
      Assert.Equal(AnimationTrigger.CodeLabDancingMambo, played[0].playAnimationTrigger.trigger);
      Assert.Equal(RobotActionUnion.Tag.setHeadAngle, played[1].GetTag());
      Assert.True(played[2].setHeadAngle.angle_rad > played[1].setHeadAngle.angle_rad);
      Assert.Equal("Hello there", played[3].sayTextWithIntent.text);
      Assert.False(Highlighted(2));
      // Reactions are disabled under a lock during the run, and the lock is removed afterwards.
      Assert.True(_Engine.HasReceived(Tag.DisableReactionsWithLock) && _Engine.HasReceived(Tag.RemoveDisableReactionsLock));
    }

    [Fact]
    public void DeletedItemLeavesThePlaylistAndIsNotPlayed() {
      StartGame();
      AddTalent("Dance");
      AddTalent("Zombie");
      AddTalent("Head Up");
      Assert.True(DeleteIconsShown);
      // The delete ids are indexed by position, so this removes the second item, Zombie.
      Click(Tagged("playlist_item_delete_1"));
      // Removal is not immediate; the item is still listed right after the click and leaves over
      // later frames.
      Assert.Equal(3, Playlist.Count);
      Assert.True(RunUntil(() => Playlist.Count == 2));
      // After the removal, Head Up has moved to index 1.
      Assert.Equal(TalentType.head_up, Tagged("playlist_item_1").GetComponent<CozmoPerformsPlaylistItem>().Payload.Data.Id);
      Click(PlayButton);
      // Delete icons hide while the playlist plays and come back once it has stopped.
      Assert.True(RunUntil(() => !Playlist.Any(item => item.transform.Find("DeleteIcon").gameObject.activeSelf)));
      Assert.True(RunUntil(() => Stopped && DeleteIconsShown));
      Assert.DoesNotContain(Actions(), a => a.GetTag() == RobotActionUnion.Tag.playAnimationTrigger && a.playAnimationTrigger.trigger == AnimationTrigger.CodeLabZombie);
      Assert.Contains(Actions(), a => a.GetTag() == RobotActionUnion.Tag.setHeadAngle);
    }

    [Fact]
    public void PromotionalLinkOpensTheGameOnceTheDueModalsHaveClosed() {
      // Uses the full boot path rather than StartHub. The loop below closes each What's New modal
      // once it has stopped animating, clicking the promotional one's button, until the Performs
      // game exists.
      Boot.CreateStartObjects();
      Assert.True(RunUntil(() => RobotEngineManager.Instance.CurrentRobot != null));
      Assert.True(RunUntil(() => {
        foreach (BaseWhatsNewModal modal in UnityEngine.Object.FindObjectsOfType<BaseWhatsNewModal>().Where(m => !m.IsAnimating)) {
          if (modal is PromotionalWhatsNewModal) {
            Click(modal.transform.Find("ColoredButton").gameObject);
          }
          else {
            modal.HandleUserClose();
          }
        }
        return UnityEngine.Object.FindObjectOfType<CozmoPerformsGame>() != null;
      }));
      // Opening the game is expected to leave no modal open and to clear the deep link.
      Assert.False(UIManager.Instance.AreAnyModalsOpen);
      Assert.Null(WhatsNewModalManager.DeepLink);
    }

    [Fact]
    public void PreviewOfBinaryTypedTextSaysItDecodedWithGetInAndGetOut() {
      StartGame();
      // Set directly on the input field rather than typed through the console.
      _UI.GetComponentInChildren<TMP_InputField>().text = "01001000 01101001";
      AddTalent("Say");
      // Clicking a playlist item previews it. The preview goes out as one QueueCompoundAction of
      // get-in, speech and get-out, with the speech expected to read "Hi".
      Click(Playlist[0].gameObject);
      Assert.True(RunUntil(() => _Engine.HasReceived(Tag.QueueCompoundAction) && Stopped));
      RobotActionUnion[] actions = Received(Tag.QueueCompoundAction)[0].QueueCompoundAction.actions;
      Assert.Equal(AnimationTrigger.CozmoSaysSpeakGetInShort, actions[0].playAnimationTrigger.trigger);
      Assert.Equal("Hi", actions[1].sayTextWithIntent.text);
      Assert.Equal(AnimationTrigger.CozmoSaysSpeakGetOutShort, actions[2].playAnimationTrigger.trigger);
    }

    [Fact]
    public void StopDuringAPayloadStopsIt() {
      StartGame();
      AddTalent("Dance");
      AddTalent("Zombie");
      Click(PlayButton);
      Assert.True(RunUntil(() => Actions().Any(a => a.GetTag() == RobotActionUnion.Tag.playAnimationTrigger)));
      // The second click stops playback: Stopped must hold at once, and CancelAction must reach
      // the engine.
      Click(PlayButton);
      Assert.True(Stopped);
      Assert.True(RunUntil(() => _Engine.HasReceived(Tag.CancelAction)));
      // Runs 100 frames with no exit condition, giving any next payload time to be sent; Zombie
      // must still be absent.
      RunUntil(() => false, 100);
      Assert.DoesNotContain(Actions(), a => a.GetTag() == RobotActionUnion.Tag.playAnimationTrigger && a.playAnimationTrigger.trigger == AnimationTrigger.CodeLabZombie);
      Assert.False(Highlighted(0));
    }

    [Fact]
    public void WithAMockRobotEachPayloadTakesItsFakeSecond() {
      // No engine answers the mock robot, so the frame count alone moves playback. Item 0 is still
      // highlighted at frame 28, the highlight has moved to item 1 by frame 32, and 30 frames
      // later the run has ended.
      StartGame(new MockRobot());
      AddTalent("Dance");
      AddTalent("Lift Up");
      Click(PlayButton);
      UnityHost.RunFrames(28);
      Assert.True(Highlighted(0));
      UnityHost.RunFrames(4);
      Assert.False(Highlighted(0));
      Assert.True(Highlighted(1));
      Assert.False(Stopped);
      UnityHost.RunFrames(30);
      Assert.True(Stopped);
    }

    [Fact]
    public void LeavingRemovesIdleAndResetsHeadAndLift() {
      CozmoPerformsGame game = StartGame();
      Assert.True(RunUntil(() => _Engine.HasReceived(Tag.PushIdleAnimation)));
      // Leaving is done by destroying the game object. Teardown must remove the idle under the
      // lock name CozmoPerformsGame, make the last SetDefaultHeadAndLiftState a disable, and
      // destroy the UI.
      UnityEngine.Object.Destroy(game.gameObject);
      Assert.True(RunUntil(() => _Engine.HasReceived(Tag.RemoveIdleAnimation)));
      Assert.Equal("CozmoPerformsGame", Received(Tag.RemoveIdleAnimation)[0].RemoveIdleAnimation.lockName);
      Assert.False(Received(Tag.SetDefaultHeadAndLiftState).Last().SetDefaultHeadAndLiftState.enable);
      Assert.Null(UnityEngine.Object.FindObjectOfType<CozmoPerformsUI>());
    }
  }
}
