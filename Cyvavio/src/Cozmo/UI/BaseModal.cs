using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Cozmo.UI {
  /// <summary>
  /// A dialog opened through UIManager. Subclasses keep Awake/Start/Update/OnDestroy for
  /// themselves, so UIManager drives opening and closing here.
  /// </summary>
  public class BaseModal : MonoBehaviour {
    private const float kFadeTime = 0.25f;

    /// <summary>
    /// Raised only by the close button or a tap outside (HandleUserClose), never by CloseDialog.
    /// </summary>
    public event Action ModalClosedWithCloseButtonOrOutside;

    [SerializeField]
    private string _DASEventDialogName;
    [SerializeField]
    protected CanvasGroup _AlphaController;
    [SerializeField]
    private CozmoButton _OptionalCloseDialogButton;
    [SerializeField]
    private Button _OptionalTouchOutsideButton;

    protected string _DASEventExtraData;
    private bool _IsAnimating;
    private Sequence _Animation;
    private bool _IsClosing;

    public string DASEventDialogName { get { return _DASEventDialogName; } }
    public bool IsAnimating { get { return _IsAnimating; } }
    public ModalPriorityData PriorityData { get; set; }

    public void OpenDialog() {
      if (_OptionalCloseDialogButton != null) {
        _OptionalCloseDialogButton.Initialize(HandleUserClose, "close_button", DASEventDialogName);
      }
      if (_OptionalTouchOutsideButton != null) {
        _OptionalTouchOutsideButton.onClick.AddListener(HandleUserClose);
      }
      PlayAnimation(1f, ConstructOpenAnimation, null);
    }

    /// <summary>
    /// Plays the close animation, then UIManager forgets and destroys the modal. Later calls do nothing.
    /// </summary>
    public void CloseDialog() {
      if (_IsClosing) {
        return;
      }
      _IsClosing = true;
      PlayAnimation(0f, ConstructCloseAnimation, () => UIManager.HandleModalClosed(this));
    }

    public void HandleUserClose() {
      if (_IsClosing) {
        return;
      }
      if (ModalClosedWithCloseButtonOrOutside != null) {
        ModalClosedWithCloseButtonOrOutside();
      }
      CloseDialog();
    }

    protected virtual void ConstructOpenAnimation(Sequence openAnimation) {
    }

    protected virtual void ConstructCloseAnimation(Sequence closeAnimation) {
    }

    private void PlayAnimation(float alpha, Action<Sequence> construct, Action done) {
      if (_Animation != null) {
        _Animation.Kill();
      }
      _IsAnimating = true;
      Sequence sequence = _Animation = DOTween.Sequence();
      construct(sequence);
      if (_AlphaController != null) {
        sequence.Insert(0f, DOTween.To(() => _AlphaController.alpha, x => _AlphaController.alpha = x, alpha, kFadeTime));
      }
      sequence.OnComplete(() => {
        _IsAnimating = false;
        if (done != null) {
          done();
        }
      });
    }
  }
}
