/*
 * Drives Cozmo in straight lines across the card at one of six fixed headings, each with its own
 * entry point near the top or bottom edge. Whenever Cozmo leaves the visible rect, Update picks a
 * different heading at random and SetCozmoState moves and turns it there; otherwise Update steps
 * it along the heading by speed times frame time. Activation eases the speed up to 600 units per
 * second and arms a stop that eases it back to zero once Cozmo reaches the middle strip. Two cube
 * lights blink on independent random timers.
 */
using DG.Tweening;
using UnityEngine;

namespace Cozmo.Needs.UI {
  public class ActivityFreePlayAnimatedCard : AnimatedCardBase {
    private enum CozmoState {
      Right,
      Left,
      BetweenCubes,
      RightFlip,
      LeftFlip,
      BetweenCubesFlip,
      Count
    }

    [SerializeField]
    private RectTransform _Light1;

    [SerializeField]
    private RectTransform _Light2;

    [SerializeField]
    private RectTransform _Cozmo;

    private Vector2 _MovementVector;
    private Vector2 _CozmoOrigin;

    private CozmoState _CozmoState;

    private bool _Flip;
    private float _MoveRate;

    /// <summary>
    /// True means the middle-strip stop is disarmed; Start sets it so the stop cannot trigger
    /// before the first activation.
    /// </summary>
    private bool _CozmoStopped;

    private const float _kMoveRate = 600;

    /// <summary>
    /// The visible area spans x −650..650 and y −450..450; all six entry points sit at y ±440
    /// inside it, so a reset position never counts as outside.
    /// </summary>
    private static readonly Rect _kVisibleRect = new Rect(-650, -450, 1300, 900);

    /// <summary>
    /// The middle strip spans x −300..300 and y −50..50.
    /// </summary>
    private static readonly Rect _kMiddleRect = new Rect(-300, -50, 600, 100);

    private const string _kLeftBlockTime = "left_block_time";
    private const string _kRightBlockTime = "right_block_time";
    private const float _kMinCubeBlinkTime = 0.5f;
    private const float _kMaxCubeBlinkTime = 5f;

    protected override void Start() {
      base.Start();
      _CozmoStopped = true;
      _CozmoOrigin = _Cozmo.anchoredPosition;
      SetCozmoState(CozmoState.Right, false);
    }

    protected override void StartInactiveState() {
      _Light1.gameObject.SetActive(false);
      _Light2.gameObject.SetActive(false);
      _Timer.Stop(_kLeftBlockTime);
      _Timer.Stop(_kRightBlockTime);
    }

    protected override void StartActiveState() {
      _CozmoStopped = false;
      StartLeftBlockTimer();
      StartRightBlockTimer();
      TweenMoveRate(_kMoveRate, 0.5f, DG.Tweening.Ease.InQuad);
    }

    private void TweenMoveRate(float newMove, float time, DG.Tweening.Ease ease) {
      DG.Tweening.DOTween.To(() => {
        return _MoveRate;
      }, (x) => {
        _MoveRate = x;
      }, newMove, time).SetEase(ease);
    }

    protected override void Update() {
      base.Update();
      var newPosition = _Cozmo.anchoredPosition;
      if (_State == State.Active) {
        if (!_CozmoStopped) {
          // Only the first entry into the middle after activation eases the speed to zero;
          // _CozmoStopped stays true until StartActiveState clears it.
          if (_kMiddleRect.Contains(newPosition)) {
            _CozmoStopped = true;
            TweenMoveRate(0, 0.5f, DG.Tweening.Ease.OutQuad);
          }
        }
      }

      if (!_kVisibleRect.Contains(newPosition, true)) {
        var prevState = (int)_CozmoState;
        int randomState;
        do {
          // Draws from 0..5 (Count is the excluded upper bound) until the value differs from the
          // current heading, so one of the five other headings is chosen.
          randomState = Random.Range(0, (int)CozmoState.Count);
        }
        while (randomState == prevState);
        SetCozmoState((CozmoState)randomState, true);
      }
      else {
        // Position advances along the unit heading; at 600 units/s and 60 frames per second that
        // is 10 units per frame.
        newPosition.x += _MovementVector.x * Time.deltaTime * _MoveRate;
        newPosition.y += _MovementVector.y * Time.deltaTime * _MoveRate;
        _Cozmo.anchoredPosition = newPosition;
      }
    }

    private void StartLeftBlockTimer() {
      // Each light toggles and reschedules itself after 0.5–5 s under its own id, so the inactive
      // state can stop both.
      _Light1.gameObject.SetActive(!_Light1.gameObject.activeSelf);
      _Timer.Start(Random.Range(_kMinCubeBlinkTime, _kMaxCubeBlinkTime), StartLeftBlockTimer, _kLeftBlockTime);
    }

    private void StartRightBlockTimer() {
      _Light2.gameObject.SetActive(!_Light2.gameObject.activeSelf);
      _Timer.Start(Random.Range(_kMinCubeBlinkTime, _kMaxCubeBlinkTime), StartRightBlockTimer, _kRightBlockTime);
    }

    private void SetCozmoState(CozmoState state, bool resetPosition) {
      _CozmoState = state;
      float angle = 0;
      switch (_CozmoState) {
      case CozmoState.Left:
        angle = 230;
        break;
      case CozmoState.Right:
        angle = 20;
        break;
      case CozmoState.BetweenCubes:
        angle = 320;
        break;
      case CozmoState.LeftFlip:
        angle = 45;
        break;
      case CozmoState.RightFlip:
        angle = 200;
        break;
      case CozmoState.BetweenCubesFlip:
        angle = 130;
        break;
      }
      // Without a reset, as in Start, Cozmo keeps its authored position and only its heading
      // changes.
      if (resetPosition) {
        Vector2 position = _CozmoOrigin;
        switch (_CozmoState) {
        case CozmoState.Left:
          position = new Vector2(-300, 440);
          break;
        case CozmoState.Right:
          position = new Vector2(314, -440);
          break;
        case CozmoState.BetweenCubes:
          position = new Vector2(-600, -440);
          break;
        case CozmoState.LeftFlip:
          position = new Vector2(500, -440);
          break;
        case CozmoState.RightFlip:
          position = new Vector2(0, 440);
          break;
        case CozmoState.BetweenCubesFlip:
          position = new Vector2(325, 440);
          break;
        }
        _Cozmo.anchoredPosition = position;
      } 
      // Adding 90 makes angle 0 point straight up, matching the sprite's z rotation; for Right, 20
      // + 90 = 110 degrees gives a heading of about (−0.34, 0.94), up and to the left from its
      // entry point (314, −440).
      _MovementVector = DegreeToVector2(angle + 90);
      _Cozmo.transform.eulerAngles = new Vector3(0, 0, angle);
    }

    public static Vector2 RadianToVector2(float radian) {
      return new Vector2(Mathf.Cos(radian), Mathf.Sin(radian));
    }

    /// <summary>
    /// Converts degrees to a unit vector measured counterclockwise from +x; for example, 90 gives
    /// (0, 1).
    /// </summary>
    public static Vector2 DegreeToVector2(float degree) {
      return RadianToVector2(degree * Mathf.Deg2Rad);
    }
  }
}
