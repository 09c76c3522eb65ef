/*
 * Animates the "meet Cozmo" carousel card. A scan sprite stretches up and down on its Y scale, a
 * trail rides the sprite's edge and leaves fading copies, and then Cozmo bops twice. While the
 * card stays active, the cycle repeats after a pause. Control runs from StartActiveState to
 * SetScanState(Active), then through tween callbacks to Bop, then to Ready. From Ready a timer
 * re-enters StartScan. Update keeps the main trail on the scan edge each frame and, during Active,
 * drops pooled copies.
 */
using DG.Tweening;
using UnityEngine;

namespace Cozmo.Needs.UI
{
  public class ActivityMeetCozmoAnimatedCard : AnimatedCardBase
  {
    [SerializeField]
    private CozmoImage _Cozmo;
    [SerializeField]
    private CozmoImage _EyesGlee;
    [SerializeField]
    private CozmoImage _EyesScan;

    [SerializeField]
    private CozmoImage _EyesThink;

    [SerializeField]
    private CozmoImage _Scan;

    [SerializeField]
    private GameObject _ScanTrail;

    /// <summary>
    /// Resting anchored position captured in Start; both bop legs return Cozmo to its y.
    /// </summary>
    private Vector2 _CozmoOrigin;
    private StateScan _StateScan;

    private ScanTrailHelper _TrailMain;
    /// <summary>
    /// Ring buffer of trail copies; after all ten have been used, the oldest is reused.
    /// </summary>
    private ScanTrailHelper[] _TrailFadePool;
    private int _TrailFadePoolIndex;
    /// <summary>
    /// Unscaled sprite height; multiplied by the current Y scale in Update, it gives the trail's
    /// anchored y.
    /// </summary>
    private float _ScanHeight;
    /// <summary>
    /// Countdown to the next trail copy, reset to 0.03 s each time one is dropped.
    /// </summary>
    private float _TrailFadeTimer;

    private enum StateEye
    {
      Glee,
      Scan,
      Think
    }

    private enum StateScan
    {
      Ready,
      Active,
      Bop
    }

    private const float _kScanInitialDelay = 0.15f;
    private const float _kTotalScanTime = 1.8f;
    private const float _kScanFadeTime = 0.1f;
    private const float _kTimeBetweenScans = 1.5f;
    /// <summary>
    /// Shared id so StartInactiveState can cancel a pending rescan.
    /// </summary>
    private const string _kScanTimerId = "scan_timer";
    /// <summary>
    /// Peak scale; the scan swings from +1.2 to -1.2, so the trail passes above and below its
    /// start.
    /// </summary>
    private const float _kScanScaleRange = 1.2f;

    private const int _kTrailPoolSize = 10;
    private const float _kTrailFadeTime = 0.03f;

    /// <summary>
    /// Negative, so each bop dips Cozmo 20 units downward.
    /// </summary>
    private const float _kBopAmount = -20f;

    private const float _kBopTIme = 0.15f;

    protected override void Start() {
      _Scan.gameObject.SetActive(false);
      SetStateEye(StateEye.Glee);
      // Set directly rather than through SetScanState, so none of Ready's side effects run here;
      // SetScanState ignores a request for the state it is already in.
      _StateScan = StateScan.Ready;

      _TrailMain = new ScanTrailHelper(_ScanTrail);

      // Read before any tween; the Active state later forces the Y scale to 0.
      _ScanHeight = _Scan.rectTransform.sizeDelta.y;

      _CozmoOrigin = _Cozmo.rectTransform.anchoredPosition;

      _TrailFadePool = new ScanTrailHelper[_kTrailPoolSize];
      _TrailFadePoolIndex = 0;

      for (int i = 0; i < _kTrailPoolSize; i++) {
        // Copies are created under the scan sprite's parent and stay hidden until Update places
        // one.
        GameObject go = UIManager.CreateUIElement(_ScanTrail, _Scan.transform.parent);
        var trail = new ScanTrailHelper(go);
        trail.GameObject.SetActive(false);
        _TrailFadePool[i] = trail;
      }

      // Runs last because base.Start creates _Timer and enters Inactive, which calls
      // StartInactiveState and uses _Timer.
      base.Start();
    }

    protected override void StartInactiveState() {
      // Only the pending timer is cancelled; a scan or bop tween already running still finishes,
      // and OnBopComplete checks _State before re-arming.
      _Timer.Stop(_kScanTimerId);
    }

    protected override void StartActiveState() {
      StartScan();
    }

    protected override void Update() {
      base.Update();

      // Runs in every scan state; with height 100 and scale 1.2 the trail sits at 120, and at
      // scale -1.2 at -120.
      _TrailMain.AnchorY = _ScanHeight * _Scan.rectTransform.localScale.y;

      switch (_StateScan) {
      case StateScan.Active:
        _TrailFadeTimer -= Time.deltaTime;
        // Drops at most one copy per frame, even if a long frame spans several 0.03 s intervals.
        if (_TrailFadeTimer < 0) {
          _TrailFadeTimer = _kTrailFadeTime;

          ScanTrailHelper trail = _TrailFadePool[_TrailFadePoolIndex];
          // Wraps, so index 9 goes back to 0.
          _TrailFadePoolIndex = (_TrailFadePoolIndex + 1) % _TrailFadePool.Length;

          trail.Alpha = 0.4f;
          trail.AnchorY = _TrailMain.AnchorY;
          trail.GameObject.SetActive(true);

          // Stops any fade still running on a reused copy, so the new fade from 0.4 is not fought.
          trail.Image.DOKill();
          trail.Image.DOFade(0, 0.4f);
        }
        break;
      }
    }

    private void StartScan() {
      SetScanState(StateScan.Active);
    }

    private void SetScanState(StateScan state) {
      // Repeated requests for the current state do nothing, so an active scan is never restarted
      // midway.
      if (state == _StateScan) {
        return;
      }

      _StateScan = state;

      switch (_StateScan) {
      case StateScan.Ready: {
          _Scan.gameObject.SetActive(false);
          _TrailMain.GameObject.SetActive(false);
          SetStateEye(StateEye.Glee);
        }
        break;
      case StateScan.Active: {
          SetStateEye(StateEye.Scan);

          // Starts collapsed at Y scale 0 so the first leg grows from nothing.
          _Scan.transform.localScale = new Vector3(1f, 0f, 1f);
          _Scan.gameObject.SetActive(true);
          _TrailMain.Alpha = 0f;
          _TrailMain.GameObject.SetActive(true);

          // Scan Sprite
          Sequence seq = DOTween.Sequence();
          // Each of the three legs lasts 0.6 s (0 to 1.2, 1.2 to -1.2, -1.2 to 0); with the 0.15 s
          // lead-in, the sprite finishes at 1.95 s.
          var duration = _kTotalScanTime / 3f;
          seq.Append(_Scan.transform.DOScaleY(_kScanScaleRange, duration).SetEase(Ease.InOutQuad));
          seq.Append(_Scan.transform.DOScaleY(-_kScanScaleRange, duration).SetEase(Ease.InOutQuad));
          seq.Append(_Scan.transform.DOScaleY(0f, duration).SetEase(Ease.InOutQuad));
          seq.PrependInterval(_kScanInitialDelay);

          // Trail Fade
          seq = DOTween.Sequence();
          // Fades in from 0.15 s to 0.25 s. The fade-out waits 1.8 - 0.2 = 1.6 s and then takes
          // 0.1 s, so this sequence also ends at 1.95 s, together with the sprite.
          seq.Append(_TrailMain.Image.DOFade(1.0f, _kScanFadeTime).SetDelay(_kScanInitialDelay));
          seq.Append(_TrailMain.Image.DOFade(0.0f, _kScanFadeTime).SetDelay(_kTotalScanTime - 2f * _kScanFadeTime));
          // The first trail copy drops 0.1 s after the scan starts.
          _TrailFadeTimer = _kScanFadeTime;

          // Only this sequence carries the callback; because both sequences end at 1.95 s, the bop
          // follows the full scan.
          seq.OnComplete(OnScanComplete);
        }
        break;
      case StateScan.Bop: {
          SetStateEye(StateEye.Glee);
          Sequence seq = DOTween.Sequence();
          // Two dips of 0.15 s, each returning in 0.1 s (reusing the scan fade time), after a 0.15
          // s lead-in: 0.65 s in total.
          seq.Append(_Cozmo.rectTransform.DOAnchorPosY(_CozmoOrigin.y + _kBopAmount, _kBopTIme).SetEase(Ease.InOutQuad));
          seq.Append(_Cozmo.rectTransform.DOAnchorPosY(_CozmoOrigin.y, _kScanFadeTime).SetEase(Ease.InOutQuad));
          seq.Append(_Cozmo.rectTransform.DOAnchorPosY(_CozmoOrigin.y + _kBopAmount, _kBopTIme).SetEase(Ease.InOutQuad));
          seq.Append(_Cozmo.rectTransform.DOAnchorPosY(_CozmoOrigin.y, _kScanFadeTime).SetEase(Ease.InOutQuad));
          seq.PrependInterval(_kScanInitialDelay);
          seq.OnComplete(OnBopComplete);
        }
        break;
      }
    }

    private void OnScanComplete() {
      SetScanState(StateScan.Bop);
    }

    private void OnBopComplete() {
      SetScanState(StateScan.Ready);
      // If the card went inactive during the scan, it stays Ready until StartActiveState calls
      // StartScan again.
      if (_State == AnimatedCardBase.State.Active) {
        // start timer
        _Timer.Start(_kTimeBetweenScans, StartScan, _kScanTimerId);
      }
    }

    /// <summary>
    /// Shows exactly one of the three eye images and hides the other two.
    /// </summary>
    private void SetStateEye(StateEye state) {
      bool activeGlee = false;
      bool activeScan = false;
      bool activeThink = false;
      switch (state) {
      case StateEye.Glee: {
          activeGlee = true;
        }
        break;
      case StateEye.Scan: {
          activeScan = true;
        }
        break;
      case StateEye.Think: {
          activeThink = true;
        }
        break;
      }
      _EyesGlee.gameObject.SetActive(activeGlee);
      _EyesScan.gameObject.SetActive(activeScan);
      _EyesThink.gameObject.SetActive(activeThink);
    }

    /// <summary>
    /// Bundles a trail object with its image and rect transform so alpha and y can be set directly.
    /// </summary>
    private class ScanTrailHelper
    {
      public ScanTrailHelper(GameObject gameObject) {
        GameObject = gameObject;
        Image = gameObject.GetComponent<CozmoImage>();
        Transform = gameObject.GetComponent<RectTransform>();
      }

      public GameObject GameObject { get; private set; }
      public CozmoImage Image { get; private set; }
      public RectTransform Transform { get; private set; }

      public float Alpha {
        get { return Image.color.a; }
        // Color is a struct, so it is copied, edited and assigned back.
        set { Color color = Image.color; color.a = value; Image.color = color; }
      }

      public float AnchorY {
        get { return Transform.anchoredPosition.y; }
        // Same copy-edit-assign pattern for the Vector2 anchored position.
        set { Vector2 anchoredPos = Transform.anchoredPosition; anchoredPos.y = value; Transform.anchoredPosition = anchoredPos; }
      }
    }
  }
}
