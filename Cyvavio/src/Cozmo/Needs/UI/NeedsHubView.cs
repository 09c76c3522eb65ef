using System;
using Cozmo.Needs.Sparks.UI;
using Cozmo.Settings;
using Cozmo.UI;
using Cyvavio.Assets;
using UnityEngine;

namespace Cozmo.Needs.UI {
  /// <summary>
  /// The app's home screen: the activity carousel, the play meter and the need meters. OnShow loads
  /// the hub's asset bundle and then builds the carousel. Feed, repair, discover and onboarding have
  /// no screens in this version; their objects are only handed on.
  /// </summary>
  public class NeedsHubView : MonoBehaviour, INeedsHubView {
    private const string kNeedsHubAssetBundleName = "needs_hub_view";
    private const string kDasEventViewController = "needs_hub_view";

    [SerializeField]
    private CozmoImage _OnboardingBlockoutImage;
    [SerializeField]
    private CozmoImage _NavBackgroundImage;
    [SerializeField]
    private NeedsMetersWidget _MetersWidget;
    [SerializeField]
    private CozmoButton _DiscoverButton;
    [SerializeField]
    private CozmoButton _FeedButton;
    [SerializeField]
    private CozmoButton _PlayButton;
    [SerializeField]
    private CozmoButton _RepairButton;
    [SerializeField]
    private CozmoCarouselButtonManager _CarouselScroll;
    [SerializeField]
    private SparksView _SparksViewPrefab;
    [SerializeField]
    private CozmoButton _SettingsButton;
    [SerializeField]
    private SettingsView _SettingsViewPrefab;

    public CozmoImage OnboardingBlockoutImage { get { return _OnboardingBlockoutImage; } }
    public CozmoImage NavBackgroundImage { get { return _NavBackgroundImage; } }
    public NeedsMetersWidget MetersWidget { get { return _MetersWidget; } }
    public CozmoButton DiscoverButton { get { return _DiscoverButton; } }
    public CozmoButton FeedButton { get { return _FeedButton; } }
    public CozmoButton PlayButton { get { return _PlayButton; } }
    public CozmoButton RepairButton { get { return _RepairButton; } }
    public CozmoButton GamesButton { get { return _CarouselScroll.GamesButton; } }
    public CozmoButton TricksButton { get { return _CarouselScroll.TricksButton; } }
    public CozmoCarouselButtonManager CarouselScroll { get { return _CarouselScroll; } }

    /// <summary>
    /// Shows the hub; shown is called once the carousel is built.
    /// </summary>
    public void OnShow(Action shown) {
      _PlayButton.Initialize(HandleOpenSparksView, "play_button", kDasEventViewController);
      _SettingsButton.Initialize(HandleOpenSettingsView, "settings_button", kDasEventViewController);
      AssetBundleManager.Instance.LoadAssetBundleAsync(kNeedsHubAssetBundleName, (bool success) => {
        _CarouselScroll.Initialize(() => {
          TricksButton.Initialize(HandleOpenSparksView, "tricks_button", kDasEventViewController);
          shown();
        });
      });
    }

    /// <summary>
    /// The play button and the carousel's Tricks card open the Sparks view.
    /// </summary>
    private void HandleOpenSparksView() {
      UIManager.OpenModal(_SparksViewPrefab, new ModalPriorityData(), null);
    }

    /// <summary>
    /// Settings open below the default modal layer, so the modals opened from them stack on top.
    /// </summary>
    private void HandleOpenSettingsView() {
      UIManager.OpenModal(_SettingsViewPrefab, new ModalPriorityData(ModalPriorityLayer.VeryLow, 0,
        LowPriorityModalAction.Queue, HighPriorityModalAction.Stack), null);
    }

    public void OnboardingSkipped() {
    }

    public void PopLatestBracketAndUpdateButtons() {
    }
  }
}
