/*
 * Plays a video from the streaming assets folder with localized subtitles, then swaps the skip
 * button for the continue button. Awake wires both buttons and hides continue. PlayVideo sets the
 * text, URL and end handler and starts playback. Both a natural end and a skip go through
 * HandleVideoEnded, and continue raises OnContinueButton.
 */
using System.IO;
using System.Linq;
using Cozmo.UI;
using UnityEngine;
using UnityEngine.Video;

/// <summary>
/// Plays a video from Assets with its subtitles. When it ends or is skipped, the continue button
/// shows; pressing it raises OnContinueButton.
/// </summary>
public class ShowCozmoVideo : MonoBehaviour {
  public delegate void ContinueButtonHandler();

  public event ContinueButtonHandler OnContinueButton;

  [SerializeField]
  private VideoPlayer _VideoPlayer;
  [SerializeField]
  private CozmoText _SubtitleText;
  [SerializeField]
  private CozmoButton _SkipButton;
  [SerializeField]
  private CozmoButton _ContinueButton;

  private const string kDASViewName = "show_cozmo_video";

  private void Awake() {
    _SkipButton.Initialize(HandleSkipButton, "skip_video_button", kDASViewName);
    _ContinueButton.Initialize(HandleContinueButton, "continue_button", kDASViewName);
    _ContinueButton.gameObject.SetActive(false);
  }

  public void ShowSkipButton(bool show) {
    _SkipButton.gameObject.SetActive(show);
  }

  public void PlayVideo(string videoPath, string[] subtitles) {
    // Each subtitle is a localization key; results are joined one per line, and null subtitles
    // give empty text.
    _SubtitleText.text = string.Join("\n", (subtitles ?? new string[0]).Select(Localization.Get));
    _VideoPlayer.url = Path.Combine(Application.streamingAssetsPath, videoPath ?? string.Empty);
    // Added again on every call; a repeated handler only reapplies the same button state.
    _VideoPlayer.loopPointReached += HandleVideoEnded;
    _VideoPlayer.Play();
  }

  private void HandleSkipButton() {
    _VideoPlayer.Stop();
    // Skip reuses the end handler, so both paths leave the same buttons showing.
    HandleVideoEnded(_VideoPlayer);
  }

  private void HandleVideoEnded(VideoPlayer source) {
    _SkipButton.gameObject.SetActive(false);
    _ContinueButton.gameObject.SetActive(true);
  }

  private void HandleContinueButton() {
    if (OnContinueButton != null) {
      OnContinueButton();
    }
  }
}
