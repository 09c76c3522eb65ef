/*
 * Sets one image's fill amount either at once or through a half-second OutQuad tween, keeping at
 * most one tween alive.
 */
using DG.Tweening;
using UnityEngine;

namespace Cozmo.UI {
  /// <summary>
  /// A need's level (0..1) shown as the fill of an image.
  /// </summary>
  public class NeedsMeter : MonoBehaviour {
    private const float kAnimateTime = 0.5f;

    [SerializeField]
    private CozmoImage _FillImage;

    private Tweener _FillTween;

    public void SetValueInstant(float value) {
      KillTween();
      _FillImage.fillAmount = value;
    }

    public void SetTargetAndAnimate(float value) {
      KillTween();
      _FillTween = DOTween.To(() => _FillImage.fillAmount, x => _FillImage.fillAmount = x, value, kAnimateTime).SetEase(Ease.OutQuad);
    }

    /// <summary>
    /// Every setter and OnDestroy kill the running tween first. Otherwise a stale animation would
    /// overwrite a value set instantly, or keep writing to an image that has been destroyed.
    /// </summary>
    private void KillTween() {
      if (_FillTween != null) {
        _FillTween.Kill();
        _FillTween = null;
      }
    }

    private void OnDestroy() {
      KillTween();
    }
  }
}
