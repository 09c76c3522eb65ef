/*
 * A two-stage promotional modal that shows the video's initial title, description and button text
 * first. The first press of the colored button plays the video, or skips it when there is no path,
 * and swaps to the after-video text, gradient colors and icon. The next press closes the modal.
 * _VideoShown is the only state that tells the two presses apart, and SetNewModalData is what sets
 * it.
 */
using UnityEngine;
using Cozmo.UI;
using UnityEngine.UI;
using Cyvavio.Assets;

namespace Cozmo.WhatsNew {
  public class VideoWhatsNewModal : ImageBaseWhatsNewModal {

    [SerializeField]
    private CozmoText _ButtonText;

    [SerializeField]
    private WhatsNewModalColoredButton _ColoredButton;

		[SerializeField]
		private ShowCozmoVideo _ShowCozmoVideoPrefab;

    private ShowCozmoVideo _ShowCozmoVideoInstance;

    [SerializeField]
    private ChallengeVideoSubtitles _VideoSubtitles;

    private VideoWhatsNewData _Data;

    /// <summary>
    /// Becomes true in SetNewModalData, and from then on PlayVideo takes its closing branch.
    /// </summary>
    private bool _VideoShown = false;

    private const string _kButtonDescriptionAfterVideo = "whatsNew.CozmoPerforms.button_afterVideo";

    public override void InitializeWhatsNewModal(BaseWhatsNewData data) {
      base.InitializeWhatsNewModal(data);
      // With the wrong data type, the method returns before _Data and the button callback are set
      // up.
      if (!(data is VideoWhatsNewData)) {
        Debug.LogError("PromotionalWhatsNewModal.InitializeWhatsNewModal Invalid data type was expecting PromotionalWhatsNewData");
        return;
      }

      _Data = (VideoWhatsNewData)data;

      SetInitialText();

      // PlayVideo is the button's only callback, so this one button both starts the video and
      // later closes the modal.
      _ColoredButton.Initialize(_Data.ButtonColorData, Localization.Get(_Data.ButtonTextKey), PlayVideo, "promotional_video_button", DASEventDialogName + "," + _Data.FeatureID);
    }

    private void SetInitialText() {
      _TitleLabel.text = Localization.Get(_Data.ModalTitleKey);
      _DescriptionLabel.text = Localization.Get(_Data.DescriptionKey);
      _ColoredButton.SetButtonText(Localization.Get(_Data.ButtonTextKey));
    }

    private void PlayVideo() {
      if (!_VideoShown) {
        SetDeepLink();
        // An empty path destroys any existing video instance and moves straight to the after-video
        // state without creating a new one.
        if (string.IsNullOrEmpty(_Data.VideoPath)) {
          OnVideoFinished();
          SetNewModalData();
          return;
        }
        // SetNewModalData runs right after the video starts, so the modal behind the video already
        // holds the after-video text while it plays.
        _ShowCozmoVideoInstance = GameObject.Instantiate(_ShowCozmoVideoPrefab.gameObject).GetComponent<ShowCozmoVideo>();
        _ShowCozmoVideoInstance.ShowSkipButton(_Data.IsVideoSkippable);
        _ShowCozmoVideoInstance.PlayVideo(_Data.VideoPath, _VideoSubtitles.VideoSubtitles);
        // Passing false keeps the prefab's local layout when the video is reparented under the
        // modal.
        _ShowCozmoVideoInstance.transform.SetParent(transform, false);
        // OnVideoFinished destroys the instance, which returns the view to this modal.
        _ShowCozmoVideoInstance.OnContinueButton += OnVideoFinished;
        SetNewModalData();
      }
      else {
        // This is the second press, after the first press has set _VideoShown.
        HandleOkayButtonPressed();
        TriggerClosingActions(_Data);
      }
    }

    private void SetNewModalData() {
      _TitleLabel.text = Localization.Get(_Data.ModalTitleKey_AfterVideo);
      _DescriptionLabel.text = Localization.Get(_Data.DescriptionKey_AfterVideo);
      _ButtonText.text = Localization.Get(_Data.ButtonTextKey_AfterVideo);
      _ColoredButton.SetButtonText(Localization.Get(_Data.ButtonTextKey_AfterVideo));
      _VideoShown = true;

      // The after-video gradient colors are applied here, next to the after-video text.
      OverrideGradientColor(_LeftGradientCapImage, _Data.GetOverrideGradientLeftColor(), 0.5f, "_LeftColor");
      OverrideGradientColor(_RightGradientCapImage, _Data.GetOverrideGradientRightColor(), 0.5f, "_RightColor");

      // The icon arrives through a callback after loading, so it can change a moment after the
      // text does.
      AssetBundleManager.Instance.LoadAssetBundleAssetAsync<Sprite>(_Data.IconAssetBundleName, _Data.IconAssetName_AfterVideo, HandleNewIconLoaded);
    }

    private void HandleNewIconLoaded(Sprite sprite) {
      _IconImage.sprite = sprite;
    }

    private void SetDeepLink() {
      // Only a non-empty link replaces the manager's current deep link.
      if (_Data.DeepLink != string.Empty) {
        WhatsNewModalManager.DeepLink = _Data.DeepLink;
      }
    }

    private void OnVideoFinished() {
      DestroyVideo();
    }

    private void DestroyVideo() {
      // The null check makes this do nothing when no video instance was ever created, as happens
      // on the empty-path branch.
      if (_ShowCozmoVideoInstance != null) {
        GameObject.Destroy(_ShowCozmoVideoInstance.gameObject);
      }
    }

  }
}
