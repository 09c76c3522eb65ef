/*
 * A playlist tile bound to one payload. Initialize sets the icon and color, hides the delete icon
 * and highlight, then pops the tile in by scaling to 1.1 and back to 1 while wobbling 5 degrees,
 * ending in Open. BeginDelete shrinks the tile and then runs the caller's callback. Initialize
 * must run first, because it assigns RectTransform, which the tweens use.
 */
using DG.Tweening;
using UnityEngine;
using Cozmo.UI;

namespace CozmoPerforms {
  public class CozmoPerformsPlaylistItem : MonoBehaviour {

    public enum StateDeleteIcon {
      Hidden,
      Visible
    }

    public CozmoPerformsPlaylistPayload Payload { get; private set; }

    public CozmoButton Button { get { return _PreviewButton; } }

    /// <summary>
    /// Looks up the component on each access.
    /// </summary>
    public CozmoButton DeleteButton { get { return _DeleteIcon.GetComponent<CozmoButton>(); } }

    public ButtonPressedDimmer Dimmer { get; private set; }

    public RectTransform RectTransform { get; private set; }

    /// <summary>
    /// Set by the owner of the tile; nothing in this class reads it.
    /// </summary>
    public int PlaylistIndex { get; set; }

    private enum StateDisplay {
      In,
      Open,
      Out
    }

    private StateDisplay _StateDisplay;
    private StateDeleteIcon _StateDeleteIcon;

    /// <summary>
    /// Stored by BeginDelete and run when the Out scale tween completes.
    /// </summary>
    private DG.Tweening.TweenCallback _CloseCompleteAction;

    [SerializeField]
    private CozmoImage _Background;
    [SerializeField]
    private CozmoImage _Icon;
    [SerializeField]
    private CozmoImage _Highlight;
    [SerializeField]
    private CozmoButton _PreviewButton;
    [SerializeField]
    private RectTransform _DeleteIcon;

    private const float _kTweenInTime = 0.2f;
    private const float _kTweenOutTime = 0.2f;

    private static readonly Vector3 _kMinimumScale = new Vector3(0.1f, 0.1f, 1);
    private static readonly Vector3 _kMaximumScale = new Vector3(1.1f, 1.1f, 1.1f);
    private static readonly Vector3 _kTweenInRotation = new Vector3(0, 0, 5);

    public void Initialize(CozmoPerformsPlaylistPayload item) {

      Payload = item;

      _Icon.sprite = item.Data.LoadedIcon;
      _Background.color = item.Data.GetColor();
      RectTransform = GetComponent<RectTransform>();

      Dimmer = GetComponentInChildren<ButtonPressedDimmer>();

      _DeleteIcon.gameObject.SetActive(false);
      _StateDeleteIcon = StateDeleteIcon.Hidden;

      SetHighlightVisible(false);
      SetStateDisplay(StateDisplay.In);
    }

    private void SetStateDisplay(StateDisplay state) {

      _StateDisplay = state;

      switch (_StateDisplay) {
        case StateDisplay.In:

          {
            // Two 0.2-second scale steps, so Open is reached after 0.4 seconds; the rotation
            // sequence below runs alongside for the same time.
            var sequence = DOTween.Sequence();
            sequence.Append(RectTransform.DOScale(_kMaximumScale, _kTweenInTime).SetEase(Ease.OutQuad));
            sequence.Append(RectTransform.DOScale(Vector3.one, _kTweenInTime).SetEase(Ease.InQuad));
            sequence.OnComplete(() => {
              SetStateDisplay(StateDisplay.Open);
            });
          }

          {
            var sequence = DOTween.Sequence();
            sequence.Append(RectTransform.DOLocalRotate(_kTweenInRotation, _kTweenInTime, RotateMode.Fast));
            sequence.Append(RectTransform.DOLocalRotate(Vector3.zero, _kTweenInTime, RotateMode.Fast));
          }
          break;

        case StateDisplay.Open:
          break;

        case StateDisplay.Out:
          // Disabling the button stops presses while the tile shrinks away.
          _PreviewButton.enabled = false;
          RectTransform.DOScale(_kMinimumScale, _kTweenOutTime).SetEase(Ease.InQuad).OnComplete(_CloseCompleteAction);
          RectTransform.DOLocalRotate(_kTweenInRotation, _kTweenOutTime, RotateMode.Fast);
          break;
      }
    }

    public void BeginDelete(DG.Tweening.TweenCallback completeAction) {
      _CloseCompleteAction = completeAction;
      SetStateDisplay(StateDisplay.Out);
    }

    public void SetHighlightVisible(bool visible) {

      _Highlight.gameObject.SetActive(visible);
    }

    public void SetDeleteIconVisible(StateDeleteIcon state) {

      if (state == _StateDeleteIcon)
        return;

      _StateDeleteIcon = state;

      switch (_StateDeleteIcon) {
        case StateDeleteIcon.Hidden:
          _DeleteIcon.DOScale(_kMinimumScale, _kTweenOutTime).SetEase(Ease.InQuad).OnComplete(() => {
            // If the icon was made visible again before this shrink finished, it is left active.
            if (_StateDeleteIcon == StateDeleteIcon.Hidden)
              _DeleteIcon.gameObject.SetActive(false);
          });
          break;
        case StateDeleteIcon.Visible:
          // Resetting to the minimum scale makes the OutBack tween grow from small each time.
          _DeleteIcon.transform.localScale = _kMinimumScale;
          _DeleteIcon.DOScale(Vector3.one, _kTweenInTime).SetEase(Ease.OutBack);
          if (_StateDeleteIcon == StateDeleteIcon.Visible)
            _DeleteIcon.gameObject.SetActive(true);
          break;
      }
    }
  }
}
