/*
 * Loops a short hop animation: Cozmo jumps up and lands while one of two blocks, chosen at random,
 * hops at the same time and changes to a sprite that neither block is showing. Each Cozmo hop ends
 * by scheduling the next one on the shared timer under one id. StartInactiveState cancels the loop
 * by stopping that id, and StartCozmoTweenTimer also refuses to reschedule once the card is no
 * longer active. Start must run before any hop, because it caches the transforms, resting
 * positions and draw-order slots that the tweens and sibling swaps use.
 */
using DG.Tweening;
using UnityEngine;

namespace Cozmo.Needs.UI {
  public class ActivityCodeLabAnimatedCard : AnimatedCardBase {
    [SerializeField]
    private CozmoImage _Cozmo;
    private RectTransform _CozmoTransform;

    [SerializeField]
    private CozmoImage _BlockCenter;
    private RectTransform _BlockCenterTransform;

    [SerializeField]
    private CozmoImage _BlockRight;
    private RectTransform _BlockRightTransform;

    [SerializeField]
    private Sprite[] _BlockSprites;
    /// <summary>
    /// Resting anchored positions captured in Start; every hop rises by an offset from these and
    /// returns to them, so repeated hops never drift.
    /// </summary>
    private Vector2 _CozmoTransformOrigin;
    private Vector2 _BlockCenterTransformOrigin;
    /// <summary>
    /// Sprite indices shown on the center and right blocks; SwapBlockImage keeps them updated and
    /// excludes both when picking, so the hopping block always ends up different from itself and
    /// its neighbour.
    /// </summary>
    private int _BlockIndexCenter = 6;

    /// <summary>
    /// Sibling slots read from the two blocks in Start: the center block's slot counts as back and
    /// the right block's as front, and RunCozmoTween gives the front slot to whichever block hops
    /// so it draws over the other.
    /// </summary>
    private int _SiblingIndexBack;
    private int _SiblingIndexFront;
    private Vector2 _BlockRightTransformOrigin;
    private int _BlockIndexRight = 3;

    /// <summary>
    /// Counts hops since the last long pause; reset when the card goes inactive.
    /// </summary>
    private int _SwapCount;

    private const float _kCozmoYOffset = 50.0f;
    private const float _kBlockYOffset = 30.0f;
    private const float _kTweenTime = 0.2f;

    private const int _kSwapCountBeforeLong = 3;
    private const float _kTimerShort = 0.75f;
    private const float _kTimerLong = 1.25f;
    private const string _kTweenTimerId = "cozmo_timer";

    protected override void Start() {
      _CozmoTransform = _Cozmo.GetComponent<RectTransform>();
      _CozmoTransformOrigin = _CozmoTransform.anchoredPosition;

      _BlockCenterTransform = _BlockCenter.GetComponent<RectTransform>();
      _BlockCenterTransformOrigin = _BlockCenterTransform.anchoredPosition;

      _BlockRightTransform = _BlockRight.GetComponent<RectTransform>();
      _BlockRightTransformOrigin = _BlockRightTransform.anchoredPosition;

      _SiblingIndexBack = _BlockCenterTransform.GetSiblingIndex();
      _SiblingIndexFront = _BlockRightTransform.GetSiblingIndex();

      base.Start();
    }

    protected override void StartInactiveState() {
      _Timer.Stop(_kTweenTimerId);
      _SwapCount = 0;
    }

    protected override void StartActiveState() {
      RunCozmoTween();
    }

    private void RunCozmoTween() {
      // Sequence of a 0.3 s lead-in, a 0.2 s rise by 50 units and a 0.2 s fall back to the origin;
      // OnComplete is attached to the whole sequence, so the next hop is scheduled only after the
      // landing.
      var sequence = DOTween.Sequence();
      sequence.Append(_CozmoTransform.DOAnchorPosY(_CozmoTransformOrigin.y + _kCozmoYOffset, _kTweenTime).SetEase(Ease.OutQuad));
      sequence.Append(_CozmoTransform.DOAnchorPosY(_CozmoTransformOrigin.y, _kTweenTime).SetEase(Ease.InQuad))
              .OnComplete(
                         () => {
                           StartCozmoTweenTimer();
                         });
      sequence.PrependInterval(0.3f);
      // Random.Range with int bounds excludes the upper bound, so this is a 50/50 pick between the
      // center and right block.
      if (Random.Range(0, 2) == 0) {
        _BlockRightTransform.SetSiblingIndex(_SiblingIndexBack);
        _BlockCenterTransform.SetSiblingIndex(_SiblingIndexFront);
        TweenBlock(_BlockCenterTransform, _BlockCenter, _BlockCenterTransformOrigin, true);
      }
      else {
        _BlockCenterTransform.SetSiblingIndex(_SiblingIndexBack);
        _BlockRightTransform.SetSiblingIndex(_SiblingIndexFront);
        TweenBlock(_BlockRightTransform, _BlockRight, _BlockRightTransformOrigin, false);
      }
    }

    private void TweenBlock(RectTransform blockTransform, CozmoImage blockImage, Vector2 blockTransformOrigin, bool isCenter) {
      var sequence = DOTween.Sequence();
      // The block rises 30 units, swaps its sprite at the top of the hop, then drops back with a
      // slight overshoot from InOutBack; the 0.3 s lead-in matches Cozmo's so both hops start
      // together.
      sequence.Append(blockTransform.DOAnchorPosY(blockTransformOrigin.y + _kBlockYOffset, 0.15f)
        .SetEase(Ease.OutQuad)
        .SetDelay(0.15f)
        .OnComplete(() => {
          SwapBlockImage(blockImage, isCenter);
        }));
      sequence.Append(blockTransform.DOAnchorPosY(blockTransformOrigin.y, _kTweenTime)
        .SetEase(Ease.InOutBack));
      sequence.PrependInterval(0.3f);
    }

    private void StartCozmoTweenTimer() {
      // A hop that completes after the card went inactive must not restart the loop.
      if (_State != State.Active) {
        return;
      }
      float time = _kTimerShort;
      // Pause pattern: starting from 0, hops one and two wait 0.75 s (count 1, 2); hop three
      // reaches 3, resets the count to 0 and waits 1.25 s.
      if (++_SwapCount >= _kSwapCountBeforeLong) {
        _SwapCount = 0;
        time = _kTimerLong;
      }
      _Timer.Start(time, RunCozmoTween, _kTweenTimerId);
    }

    private void SwapBlockImage(CozmoImage image, bool isCenter) {
      var index = 0;
      // Redraws until the index differs from both shown sprites, so the array needs at least three
      // entries for the loop to finish.
      do {
        index = Random.Range(0, _BlockSprites.Length);
      } while (index == _BlockIndexCenter || index == _BlockIndexRight);
      image.sprite = _BlockSprites[index];
      // Record the new index on the block that changed so the next pick excludes it.
      if (isCenter) {
        _BlockIndexCenter = index;
      }
      else {
        _BlockIndexRight = index;
      }
    }
  }
}
