/*
 * Cycles a card's images while it is active. After 0.3 s the current image slides 350 units right
 * with a back ease, and the next image enters from the left to the centre. After a 1.65 s wait the
 * cycle repeats through StartActiveState. Going inactive cancels the pending timer, and
 * BeginWaitTimer refuses to re-arm once the state has left Active.
 */
using DG.Tweening;
using UnityEngine;

namespace Cozmo.Needs.UI
{
  public class ActivityTricksAnimatedCard : AnimatedCardBase
  {
    [SerializeField]
    private CozmoImage[] _Images;

    private int _ActiveImageIndex;
    private CozmoImage _ActiveImage;
    private RectTransform _ActiveImageTransform;

    private const string _kTimerId = "swap_image";
    private const float _kPreSwapTimer = 0.3f;
    private const float _kBetweenSwapTimer = 1.65f;
    private const float _kTweenXOffset = 350f;
    private const float _kTweenTime = 0.15f;

    protected override void Start() {
      base.Start();
      _ActiveImageIndex = 0;
      // Called after base.Start; the base only enters Inactive, which stops this card's timer and
      // does not touch the images.
      SetActiveImage();
    }

    protected override void StartInactiveState() {
      _Timer.Stop(_kTimerId);
    }

    protected override void StartActiveState() {
      _Timer.Start(_kPreSwapTimer, BeginSwap, _kTimerId);
    }

    private void SetActiveImage() {
      foreach (var image in _Images) {
        image.gameObject.SetActive(false);
      }

      // Requires a non-empty _Images array and an index within its bounds.
      _ActiveImage = _Images[_ActiveImageIndex];
      _ActiveImage.gameObject.SetActive(true);
      _ActiveImageTransform = _ActiveImage.GetComponent<RectTransform>();
    }

    private void BeginSwap() {
      _ActiveImageTransform.DOAnchorPosX(_kTweenXOffset, _kTweenTime).SetEase(Ease.InBack).OnComplete(SwapImage);
    }

    private void SwapImage() {
      // Wraps around; with three images, index 2 goes to 0.
      _ActiveImageIndex = (_ActiveImageIndex + 1) % _Images.Length;

      SetActiveImage();

      // flip around
      Vector2 anchoredPos = _ActiveImageTransform.anchoredPosition;
      // The outgoing image was left at +350, so the incoming one is placed at -350 and enters from
      // the opposite side.
      anchoredPos.x = -_kTweenXOffset;
      _ActiveImageTransform.anchoredPosition = anchoredPos;

      _ActiveImageTransform.DOAnchorPosX(0, _kTweenTime).SetEase(Ease.OutBack).OnComplete(BeginWaitTimer);
    }

    private void BeginWaitTimer() {
      if (_State != State.Active) {
        return;
      }
      // StartActiveState then waits another 0.3 s, so swaps begin 1.95 s after the previous one
      // settles.
      _Timer.Start(_kBetweenSwapTimer, StartActiveState, _kTimerId);
    }
  }
}
