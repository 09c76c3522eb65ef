/*
 * Animates an explore scene: Cozmo's hands swing back and forth on a sine wave, the cube and
 * backpack lights fade in or out with the state, and a reticle blinks on a timer that reschedules
 * itself. The swing speed is eased rather than switched, so the hands speed up and slow down
 * smoothly between states.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Cozmo.Needs.UI {
  public class ActivityExploreModeAnimatedCard : AnimatedCardBase {
    [SerializeField]
    private RectTransform _CubeLight;

    [SerializeField]
    private RectTransform _BackpackLight;

    [SerializeField]
    private RectTransform _Cozmo;

    [SerializeField]
    private RectTransform _Hands;

    [SerializeField]
    private RectTransform _Reticle;

    private float _Sin;
    private float _Rate;
    private CozmoImage _BackpackLightImage;
    private CozmoImage _CubeLightImage;

    private const float _kSinAmp = 10.0f;
    private const float _kSinRate = 3.0f;    

    private const string _kTimerReticleId = "reticle_id";

    protected override void Start() {
      _BackpackLightImage = _BackpackLight.gameObject.GetComponent<CozmoImage>();
      _CubeLightImage = _CubeLight.gameObject.GetComponent<CozmoImage>();
      base.Start();
    }

    protected override void Update() {
      base.Update();
      if (_State == State.Active) {
        // The phase only advances while active and is wrapped to one period to keep the float
        // small; the angle is still applied every frame, so an inactive card holds the hands at
        // their last angle. At the full rate of 3 rad/s one swing cycle takes about 2.1 s and
        // reaches ±10 degrees.
        _Sin += _Rate * Time.deltaTime;
        _Sin %= Mathf.PI * 2;
      }
      _Hands.eulerAngles = new Vector3(0, 0, Mathf.Sin(_Sin) * _kSinAmp);
    }

    protected override void StartInactiveState() {
      _BackpackLightImage.DOFade(0.0f, 0.5f);
      _CubeLightImage.DOFade(0.0f, 0.5f);
      _Reticle.gameObject.SetActive(false);
      TweenSin(0, 0.5f);
      _Timer.Stop(_kTimerReticleId);
    }

    protected override void StartActiveState() {
      _BackpackLightImage.DOFade(1.0f, 0.5f);
      _CubeLightImage.DOFade(1.0f, 0.5f);
      StartReticleTimer();
      TweenSin(_kSinRate, 0.5f);
    }

    private void StartReticleTimer() {
      // Toggles the reticle and waits longer while it is shown (2–3 s) than while hidden (0.8–1.2
      // s), then calls itself again under the same id that StartInactiveState stops.
      var reticleActive = !_Reticle.gameObject.activeSelf;
      _Reticle.gameObject.SetActive(reticleActive);
      var time = 0.0f;
      if (!reticleActive) {
        time = Random.Range(0.8f, 1.2f);
      }
      else {
        time = Random.Range(2.0f, 3.0f);
      }
      _Timer.Start(time, 
        StartReticleTimer,
        _kTimerReticleId);
    }

    /// <summary>
    /// Eases _Rate, the phase speed, toward target; Update turns it into motion.
    /// </summary>
    private void TweenSin(float target, float duration) {
      DOTween.To(
        () => {
          return _Rate;
        }, (x) => {
          _Rate = x;
        }, target, duration)
        .SetEase(Ease.InOutQuad);
    }
  }
}
