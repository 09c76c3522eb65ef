/*
 * Drives the needs hub through TestHost and UnityHost frames and checks the carousel and the play
 * meter. It covers card order, which card is centred and scaled, snapping after a drag, each card
 * animating only while focused, the meter's fill and sound after a needs change, and a console key
 * recording a trick stat. StartCarousel starts the hub and runs ten frames before the carousel is
 * read. The engine-backed tests instead go through StartApp from the base class, so the robot
 * exists first. Pose and FramesWithChange turn a card's transform tree into one string per frame,
 * so animation is detected by comparing strings rather than by inspecting tweens.
 */
using System.Linq;
using System.Text;
using Cozmo.Needs;
using Cozmo.Needs.UI;
using Cozmo.UI;
using Cyvavio.AudioMetaData.GameEvent;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Cyvavio.Tests.Hub {
  // The needs hub shown at start: the carousel and the play meter widget.
  public class NeedsHubTests : EngineTestBase {
    /// <summary>
    /// Expected type names of the AnimatedCardBase under each content child, in child order. The
    /// first test compares against it, and the animation test uses its length as the card count, so
    /// a card added to the hub data must be listed here too.
    /// </summary>
    static readonly string[] kCardKinds = { "ActivityMeetCozmoAnimatedCard", "ActivityTricksAnimatedCard", "ActivityGamesAnimatedCard",
      "ActivityFreePlayAnimatedCard", "ActivityExploreModeAnimatedCard", "ActivityCodeLabAnimatedCard", "CozmoPerformsScrollingCardBackground" };

    // The hub that HubWorldBase shows at start.
    static CozmoCarouselButtonManager StartCarousel() {
      TestHost.StartHub();
      // Ten frames give the hub time to build and lay out the cards; the position and scale checks
      // read them right after this.
      UnityHost.RunFrames(10);
      return HubWorldBase.Instance.NeedsHubView.CarouselScroll;
    }

    static Transform Card(CozmoCarouselButtonManager carousel, int i) {
      // Cards are the direct children of the scroll content, indexed in the order the carousel
      // built them.
      return carousel.ScrollRect.content.GetChild(i);
    }

    static string Pose(Transform root) {
      var s = new StringBuilder();
      // Passing true includes inactive children, so a part that switches itself off still changes
      // the snapshot through activeSelf.
      foreach (Transform t in root.GetComponentsInChildren<Transform>(true)) {
        s.Append(t.localPosition).Append(t.localScale).Append(t.localEulerAngles).Append(t.gameObject.activeSelf);
        Graphic g = t.GetComponent<Graphic>();
        // Graphics add their colour so fades count as change, non-graphics add nothing, and '|'
        // separates nodes so neighbouring values cannot run together.
        s.Append(g != null ? g.color.ToString() : "").Append('|');
      }
      return s.ToString();
    }

    static int FramesWithChange(Transform root, int frames) {
      int changes = 0;
      string last = Pose(root);
      // Counts frames, not individual changes: a frame in which anything in the tree changed adds
      // one, so the result ranges from 0 to frames.
      for (int i = 0; i < frames; i++) {
        UnityHost.Frame();
        string now = Pose(root);
        changes += now != last ? 1 : 0;
        last = now;
      }
      return changes;
    }

    [Fact]
    public void InitializeBuildsShownCardsInDataOrderAndCentresTheInitialCard() {
      CozmoCarouselButtonManager carousel = StartCarousel();
      Transform content = carousel.ScrollRect.content;
      Assert.Equal(kCardKinds, Enumerable.Range(0, content.childCount)
        .Select(i => content.GetChild(i).GetComponentInChildren<AnimatedCardBase>().GetType().Name));
      // Index 1 is expected to be centred at start, so the tricks card, not the first card, has
      // focus.
      Assert.Equal(1, CozmoCarouselButtonManager.ActiveButtonIndex);
      Assert.Same(Card(carousel, 1).gameObject, carousel.TricksButton.gameObject);
      Assert.Same(Card(carousel, 3).gameObject, carousel.FreePlayButton.gameObject);
      for (int i = 0; i < content.childCount; i++) {
        // Only the focused card is at full scale; every other card is expected at 0.8.
        Assert.Equal(i == 1 ? Vector3.one : new Vector3(0.8f, 0.8f, 0.8f), Card(carousel, i).localScale);
      }
      // 960 is the expected world x of the centred card, checked to one decimal place.
      Assert.Equal(960f, Card(carousel, 1).position.x, 1);
    }

    [Fact]
    public void DragPastTheThresholdSnapsToTheNextCard() {
      CozmoCarouselButtonManager carousel = StartCarousel();
      GameObject scroll = carousel.ScrollRect.gameObject;
      // The same event is reused for every drag call, so five steps of -60 move the content 300
      // units left in all, which the test expects to pass the snap threshold toward index 2.
      var drag = new PointerEventData(EventSystem.current) { delta = new Vector2(-60f, 0f) };
      ExecuteEvents.Execute(scroll, drag, ExecuteEvents.beginDragHandler);
      for (int i = 0; i < 5; i++) {
        ExecuteEvents.Execute(scroll, drag, ExecuteEvents.dragHandler);
        UnityHost.Frame();
      }
      ExecuteEvents.Execute(scroll, drag, ExecuteEvents.endDragHandler);
      // The index changes as soon as the drag ends, before any frame runs; the snap tween then
      // needs the next ten frames to centre card 2 and swap the scales.
      Assert.Equal(2, CozmoCarouselButtonManager.ActiveButtonIndex);
      UnityHost.RunFrames(10);
      Assert.Equal(960f, Card(carousel, 2).position.x, 1);
      Assert.Equal(Vector3.one, Card(carousel, 2).localScale);
      Assert.Equal(new Vector3(0.8f, 0.8f, 0.8f), Card(carousel, 1).localScale);
    }

    [Fact]
    public void EachCardAnimatesOnlyWhileFocused() {
      CozmoCarouselButtonManager carousel = StartCarousel();
      for (int i = 0; i < kCardKinds.Length; i++) {
        Transform art = Card(carousel, i).GetComponentInChildren<AnimatedCardBase>().transform;
        carousel.TweenToButtonIndex(i);
        // Both windows (90 then 150 frames) must see change, so an animation that plays once and
        // ends inside the first window does not pass.
        Assert.True(FramesWithChange(art, 90) > 0 && FramesWithChange(art, 150) > 0, kCardKinds[i] + " keeps running");
        // Focus moves to a neighbour (card 1 when card 0 is under test), and 120 frames let the
        // unfocus transition finish before a 90-frame window must show no change at all.
        carousel.TweenToButtonIndex(i == 0 ? 1 : i - 1);
        UnityHost.RunFrames(120);
        Assert.True(FramesWithChange(art, 90) == 0, kCardKinds[i] + " stops");
      }
    }

    [Fact]
    public void NeedsLevelChangeFromTheEngineMovesThePlayMeterWithItsSound() {
      StartApp();
      Image fill = HubWorldBase.Instance.NeedsHubView.GetComponentInChildren<NeedsMeter>().GetComponentInChildren<Image>();
      Assert.Equal(0f, fill.fillAmount);
      // The default NeedsActionId is expected to raise Play through the engine round trip; the
      // fill is polled because it only moves once the answer arrives.
      NeedsStateManager.Instance.RegisterNeedActionCompleted(default(NeedsActionId));
      Assert.True(RunUntil(() => fill.fillAmount > 0f));
      UnityHost.RunFrames(20);
      // After 20 more frames the fill must have settled at the manager's display value for Play,
      // to three decimals.
      Assert.Equal(NeedsStateManager.Instance.GetCurrentDisplayValue(NeedId.Play).Value, fill.fillAmount, 3);
      // The enum values are compared as uint because the message field and Sfx are different
      // types.
      Assert.True(RunUntil(() => Received(MessageGameToEngine.Tag.PostAudioEvent)
                                   .Any(m => (uint)m.PostAudioEvent.audioEvent == (uint)Sfx.Nurture_Meter_Up), 500));
    }

    [Fact]
    public void KeysTypedInTheConsoleRecordThePlayMetersTrickStats() {
      TestHost.StartHub();
      var completed = new System.Collections.Generic.List<int>();
      // Subscribes before console input starts so the first change is captured; the handler is
      // given the new count.
      DataPersistence.DataPersistenceManager.Instance.Data.DefaultProfile.TrickStatistics
        .GetSparkableThingStat(SparkableThings.CozmoSays).OnCompletedChange += completed.Add;
      // A single line "d" is fed to the console reader, and exactly one change, to count 1, is
      // expected.
      ConsoleInput.Start(new System.IO.StringReader("d\n"));
      // Calls UnityHost.RunUntil directly with its own 2 ms sleep per frame, the same pacing as
      // the base class helper, so the reader has time to deliver the key.
      Assert.True(UnityHost.RunUntil(() => { System.Threading.Thread.Sleep(2); return completed.Count > 0; }, 500));
      Assert.Equal(new[] { 1 }, completed);
    }
  }
}
