/*
 * Plays a light-matching game: a back row and a front row of lights each light one of three slots,
 * and every 2.5 s both rows move to a new random slot. When the rows land on the same slot,
 * Cozmo's hand slaps down and the playing eyes switch to losing ones. After a slap, three more
 * switches must pass before a match is forced again. The hand sways on a sine while idle and
 * follows _Degree tweens during the slap.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Cozmo.Needs.UI {
  public class ActivityGamesAnimatedCard : AnimatedCardBase {
    private enum HandState {
      Idle,
      Win
    }

    [SerializeField]
    private RectTransform _EyesPlaying;

    [SerializeField]
    private RectTransform _EyesLosing;

    [SerializeField]
    private RectTransform[] _LightsBack;

    [SerializeField]
    private RectTransform[] _LightsFront;

    [SerializeField]
    private RectTransform _Hand;

    private HandState _HandState;
    private float _Sin;
    private float _Degree;
    private int _LightBackIndex;
    private int _LightFrontIndex;
    /// <summary>
    /// Switches left before StartLightTimer forces a match; StartActiveState sets it to 0, so the
    /// first tick, 0.5 s after activation, always matches and slaps.
    /// </summary>
    private int _SwitchesUntilSlap;

    private const float _kSinAmp = 30.0f;
    private const float _kSinRate = 0.1f;
    private const string _kLightTimerId = "light_timer_id";
    private const float _kLightTime = 2.5f;

    protected override void Start() {
      base.Start();
      _HandState = HandState.Idle;
      _LightBackIndex = 1;
      _LightFrontIndex = 2;
      SetLightEnabled(_LightsBack, _LightBackIndex);
      SetLightEnabled(_LightsFront, _LightFrontIndex);
    }

    protected override void Update() {
      base.Update();
      if (_State == State.Active) {
        if (_HandState == HandState.Idle) {
          _Sin += _kSinRate * Time.deltaTime;
          _Sin %= Mathf.PI * 2;
          // Idle sway follows sin(_Sin * 30); during a slap this step is skipped so the tweens own
          // _Degree.
          _Degree = Mathf.Sin(_Sin * _kSinAmp);
        }
      }
      _Hand.eulerAngles = new Vector3(0, 0, _Degree);
    }

    protected override void StartInactiveState() {
      base.StartInactiveState();
      SetEyes(true);
      _Timer.Stop(_kLightTimerId);
    }

    protected override void StartActiveState() {
      base.StartActiveState();
      _SwitchesUntilSlap = 0;
      _Timer.Start(0.5f, 
        StartLightTimer,
        _kLightTimerId);
    }

    private void StartLightTimer() {
      // Counter trace after a slap: 3 → 2, 1, 0 are free picks (a chance match still slaps and
      // resets it to 3), then −1 forces both rows onto one slot.
      if (--_SwitchesUntilSlap < 0) {
        _LightBackIndex = _LightFrontIndex = Random.Range(0, 3);
      } else {
        var index = 0;
        // Each row moves to a slot other than its current one; the two rows may still coincide by
        // chance.
        do {
          index = Random.Range(0, 3);
        } while (index == _LightBackIndex);
        _LightBackIndex = index;
        do {
          index = Random.Range(0, 3);
        } while (index == _LightFrontIndex);
        _LightFrontIndex = index;
      }

      SetLightEnabled(_LightsBack, _LightBackIndex);
      SetLightEnabled(_LightsFront, _LightFrontIndex);

      // The playing eyes come back on every switch, undoing the losing eyes from the last slap.
      SetEyes(true);
      if (_LightBackIndex == _LightFrontIndex) {
        SetHandState(HandState.Win);
      }
      _Timer.Start(_kLightTime, 
        StartLightTimer,
        _kLightTimerId);
    }

    private void SetEyes(bool playing) {
      _EyesPlaying.gameObject.SetActive(playing);
      _EyesLosing.gameObject.SetActive(!playing);
    }

    /// <summary>
    /// Lights only the slot at index and turns off the rest.
    /// </summary>
    private void SetLightEnabled(RectTransform[] light, int index) {
      for (var i = 0; i < light.Length; ++i) {
        light[i].gameObject.SetActive(i == index);
      }
    }

    private void SetHandState(HandState state) {
      _HandState = state;
      switch (_HandState) {
      case HandState.Idle:
        break;
      case HandState.Win:
        _SwitchesUntilSlap = 3;
        // Resetting the phase means idle sway resumes at sin(0) = 0, the same angle the slap tween
        // ends on, so the hand does not jump.
        _Sin = 0;
        // Slap: 0.15 s down to −20 degrees, losing eyes at the bottom, 0.27 s back up, then idle
        // again.
        TweenDegree(-20.0f, 0.15f, Ease.InQuad).OnComplete(() => {
          SetEyes(false);
          TweenDegree(0, 0.27f, Ease.OutQuad).OnComplete(() => {
            SetHandState(HandState.Idle);
          });
        });
        break;
      }
    }

    private Tween TweenDegree(float to, float duration, Ease ease) {
      return DOTween.To(() => {
        return _Degree;
      }, (x) => {
        _Degree = x;
      }, to, duration).SetEase(ease);
    }
  }
}
