/*
 * A modal that shows one localized message, slides in from a y offset of 400 over 0.35 s, and
 * closes itself once a 5 s timer counted down in Update runs out.
 */
using UnityEngine;
using Cyvavio.UI;
using Cozmo.UI;
using DG.Tweening;

namespace Cozmo.Needs.Sparks.UI {
  public class ToastModal : BaseModal {
    [SerializeField]
    protected CozmoText _Text;
    [SerializeField]
    protected RectTransform _Anchor;

    private float _Timer;

    private const float _kOffscreenAnchorPosition = 400f;
    private const float _kTweenTime = 0.35f;
    private const float _kOpenTime = 5f;

    public void InitializeToastModal(string localizationKey) {
      _Text.text = Localization.Get(localizationKey);
      // Starts the countdown. Without this call _Timer is 0, so the first Update drops it below
      // zero and closes the modal at once.
      _Timer = _kOpenTime;
    }

    /// <summary>
    /// The anchor is moved to the offscreen offset before the tween, so the toast always slides
    /// from there to zero.
    /// </summary>
    protected override void ConstructOpenAnimation(Sequence openAnimation) {
      Vector2 anchoredPosition = _Anchor.anchoredPosition;
      anchoredPosition.y = _kOffscreenAnchorPosition;
      _Anchor.anchoredPosition = anchoredPosition;
      openAnimation.Append(_Anchor.DOAnchorPos(Vector2.zero, _kTweenTime).SetEase(Ease.OutQuad));
    }

    protected override void ConstructCloseAnimation(Sequence closeAnimation) {
      closeAnimation.Append(_Anchor.DOAnchorPos(new Vector2(0f, _kOffscreenAnchorPosition), _kTweenTime).SetEase(Ease.InQuad));
    }

    private void Update() {
      _Timer -= Time.deltaTime;
      if (_Timer < 0f) {
        CloseDialog();
      }
    }
  }
}
