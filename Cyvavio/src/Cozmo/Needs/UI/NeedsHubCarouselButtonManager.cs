namespace Cozmo.Needs.UI {
  /// <summary>
  /// Different options for what it looks like when the carousel button is disabled
  /// </summary>
  public enum CarouselFeatureGateCheckType {
    // The item does not have a feature gate associated with it.
    None,
    // The item should be scrolled passed when disabled.
    Hide,
    // The item should be shown and disabled with lock and mask.
    Show
  }

  /// <summary>
  /// Passed to child scenes via a different interface. Any that are needed to account 
  /// for quality of life should be added here.
  /// </summary>
  public interface INeedsHubView {
    // The on boarding skip button has called this message.
    void OnboardingSkipped();

    // The blockout image for skipping/closing onboarding.
    CozmoImage OnboardingBlockoutImage { get; }

    // The background for nav
    CozmoImage NavBackgroundImage { get; }

    // The widget that displays meter icons.
    NeedsMetersWidget MetersWidget { get; }

    // Button to dismiss the needs hub
    Cozmo.UI.CozmoButton DiscoverButton { get; }

    // Button to navigate to the feed slide
    Cozmo.UI.CozmoButton FeedButton { get; }

    // Button to navigate to the play slide
    Cozmo.UI.CozmoButton PlayButton { get; }

    // Button to navigate to the repair slide
    Cozmo.UI.CozmoButton RepairButton { get; }

    // Carousel button for games
    Cozmo.UI.CozmoButton GamesButton { get; }

    // Carousel button for tricks
    Cozmo.UI.CozmoButton TricksButton { get; }

    // The scroll list used in the carousel
    CozmoCarouselButtonManager CarouselScroll { get; }

    // When done navigating to free play, the needs hub
    // should switch to widget display mod and stack back to discover.
    void PopLatestBracketAndUpdateButtons();
  }

  /// <summary>
  /// Button to go to carousel, needs hub model has a request to display 
  /// that button on home screen.
  /// </summary>
  public enum NeedsHubCarouselButtonType {
    /// <summary>
    /// None is first, so a default value of 0 means no carousel button.
    /// </summary>
    None,
    Games,
    Tricks,
    FreeTime
  }
}
