/*
 * Exercises UI pieces of the started app: the modal queue, a horizontal layout group, a scroll
 * rect's drag events, an image fade and TimerUtil. StartApp resets the host, runs the start until
 * the hub is shown and returns the toast prefab held by the SparkCell view. The modal tests open
 * that prefab at different priorities. CreateWidget loads a widget view by name and instantiates
 * it under the UIManager. The timer test needs no app and steps TimerUtil with explicit time
 * deltas.
 */
using System.Collections.Generic;
using Cozmo.Needs.Sparks.UI;
using Cozmo.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

namespace Cyvavio.Tests.UI {
  // The modal queue, layout groups, scroll rects, image fades and timers, from the views under Assets, through the
  // UIManager the start creates.
  public class UIKernelTests {
    // Starts the app as the start program does; returns the toast prefab a spark cell holds.
    static ToastModal StartApp() {
      TestHost.Begin();
      TestHost.StartHub();
      return ((SparkCellAsset)ViewLoader.Load("Views/SparkCell.json", typeof(SparkCellAsset))).ToastModalPrefab;
    }

    static GameObject CreateWidget(string name) {
      // The path is built from the widget name, so "ImageFadeInOut" loads
      // Views/Widgets/ImageFadeInOut.json.
      var prefab = (GameObject)ViewLoader.Load("Views/Widgets/" + name + ".json", typeof(GameObject));
      return UIManager.CreateUIElement(prefab, UIManager.Instance.transform);
    }

    static ModalPriorityData Priority(ModalPriorityLayer layer, LowPriorityModalAction low) {
      // The order within the layer is 0 and the high-priority action is Stack, so only the layer
      // and the low-priority action differ between calls.
      return new ModalPriorityData(layer, 0, low, HighPriorityModalAction.Stack);
    }

    [Fact]
    public void LowPriorityModalWaitsInQueueUntilTheOpenOneCloses() {
      ToastModal prefab = StartApp();
      ToastModal first = null, second = null, cancelled = null;
      // The High modal opens at once, so first is set before OpenModal returns.
      UIManager.OpenModal(prefab, Priority(ModalPriorityLayer.High, LowPriorityModalAction.Queue), m => {
        first = (ToastModal)m;
        first.InitializeToastModal("settings.batteryPanel.high");
      });
      // The Low modal is queued behind the open one, so its callback doesn't run until first
      // closes.
      UIManager.OpenModal(prefab, Priority(ModalPriorityLayer.Low, LowPriorityModalAction.Queue), m => {
        second = (ToastModal)m;
        second.InitializeToastModal("settings.batteryPanel.low");
      });
      // A VeryLow modal set to CancelSelf is dropped rather than queued, and cancelled stays null
      // to the end.
      UIManager.OpenModal(prefab, Priority(ModalPriorityLayer.VeryLow, LowPriorityModalAction.CancelSelf), m => cancelled = (ToastModal)m);
      Assert.NotNull(first);
      Assert.Null(second);
      Assert.True(UnityHost.RunUntil(() => second != null, 300));
      // Unity's overloaded == makes a destroyed object compare equal to null, which shows the
      // first toast was removed.
      Assert.True(first == null);
      Assert.Equal("Low", second.GetComponentInChildren<CozmoText>().text);
      // The toasts close on their own, and the queue is empty within 300 frames.
      Assert.True(UnityHost.RunUntil(() => !UIManager.Instance.AreAnyModalsOpen, 300));
      Assert.Null(cancelled);
    }

    [Fact]
    public void HorizontalLayoutGroupPlacesActiveChildrenWithPaddingAndSpacing() {
      StartApp();
      GameObject row = CreateWidget("CozmoHorizontalLayoutGroup");
      UnityHost.RunFrames(1);
      // With a left padding of 10, the second child's x of 118 means Small's width plus the
      // spacing adds up to 108.
      Assert.Equal(new Vector2(10f, 35f), ((RectTransform)row.transform.Find("Small")).anchoredPosition);
      Assert.Equal(new Vector2(118f, 15f), ((RectTransform)row.transform.Find("Tall")).anchoredPosition);
      // The row's width of 188 covers both paddings, both children and the spacing, as sized after
      // one layout frame.
      Assert.Equal(new Vector2(188f, 100f), row.GetComponent<RectTransform>().sizeDelta);
    }

    [Fact]
    public void ScrollRectRaisesDragEventsAndEndsDragOnExitWhileAModalIsOpen() {
      ToastModal prefab = StartApp();
      GameObject view = CreateWidget("CozmoScrollRect");
      var scroll = view.GetComponent<CozmoScrollRect>();
      int begins = 0, ends = 0;
      scroll.OnBeginDragEvent += e => begins++;
      scroll.OnEndDragEvent += e => ends++;
      var pointer = new PointerEventData(EventSystem.current);
      ExecuteEvents.Execute(view, pointer, ExecuteEvents.beginDragHandler);
      ExecuteEvents.Execute(view, pointer, ExecuteEvents.endDragHandler);
      // With no modal open, a pointer exit after a finished drag raises no further end-drag, so
      // ends stays 1.
      ExecuteEvents.Execute(view, pointer, ExecuteEvents.pointerExitHandler);
      Assert.Equal(1, begins);
      Assert.Equal(1, ends);
      UIManager.OpenModal(prefab, new ModalPriorityData(), m => ((ToastModal)m).InitializeToastModal("sparksView.moreGames.title"));
      // With a modal open, a pointer exit ends the drag again, which takes ends to 2.
      ExecuteEvents.Execute(view, pointer, ExecuteEvents.pointerExitHandler);
      Assert.Equal(2, ends);
    }

    [Fact]
    public void ImageFadeInOutFadesItsImageOutAndBackIn() {
      StartApp();
      float start = Time.time;
      var image = CreateWidget("ImageFadeInOut").GetComponent<CozmoImage>();
      // Alpha must reach exactly 0 within 60 frames, between 1 and 1.6 seconds of game time after
      // the start.
      Assert.True(UnityHost.RunUntil(() => image.color.a == 0f, 60));
      Assert.InRange(Time.time - start, 1f, 1.6f);
      // The extra frame lets the fade turn before waiting for alpha to climb back to 1.
      UnityHost.RunFrames(1);
      Assert.True(UnityHost.RunUntil(() => image.color.a == 1f, 60));
      Assert.InRange(Time.time - start, 2f, 3.1f);
    }

    [Fact]
    public void TimerUtilReplacesASameNamedTimerAndStopRunsTheCallbackOnlyWhenAsked() {
      // Standalone: TimerUtil advances only through the deltas passed to Update.
      var timer = new TimerUtil();
      var fired = new List<string>();
      timer.Start(1f, () => fired.Add("a1"), "a");
      // Reusing the name "a" replaces the first timer, so "a1" never fires.
      timer.Start(2f, () => fired.Add("a2"), "a");
      timer.Start(1f, () => fired.Add("b"), "b");
      timer.Start(1f, () => fired.Add("c"), "c");
      // The default Stop skips the callback, so "b" never fires.
      timer.Stop("b");
      // Passing false runs "c" immediately on Stop, which is why it comes before "a2".
      timer.Stop("c", skipCompleteAction: false);
      timer.Update(1.5f);
      // The deltas 1.5 + 0.5 add up to a2's 2 seconds, and the later 5-second step shows nothing
      // fires again.
      timer.Update(0.5f);
      timer.Update(5f);
      Assert.Equal(new[] { "c", "a2" }, fired);
    }
  }
}
