using System.Collections.Generic;
using UnityEngine;
using Cozmo.UI;
using Cyvavio.Core.UI.Automation;
using Newtonsoft.Json;
using TMPro;

namespace CozmoPerforms {
  /// <summary>
  /// The playlist screen: talent buttons add items to the playlist, the play button plays it in order or stops it,
  /// and pressing an item previews it.
  /// </summary>
  public class CozmoPerformsUI : MonoBehaviour {
    [SerializeField]
    private TextAsset _TalentDataFile;

    [SerializeField]
    private CozmoPerformsTalentButton _TalentButtonPrefab;

    [SerializeField]
    private RectTransform _TalentContainer;

    [SerializeField]
    private CozmoPerformsPlaylistItem _PlaylistItemPrefab;

    [SerializeField]
    private RectTransform _PlaylistContainer;

    [SerializeField]
    private CozmoButton _PlayButton;

    [SerializeField]
    private CozmoPerformsPlayButtonIcon _PlayButtonIcon;

    [SerializeField]
    private TMP_InputField _SayInputField;

    private const int kSayTextMaxCharLimit = 70;
    private const string kDasViewName = "cozmo_performs_ui";

    private readonly TimerUtil _Timer = new TimerUtil();
    private readonly List<CozmoPerformsPlaylistItem> _Playlist = new List<CozmoPerformsPlaylistItem>();
    // Items still to perform; the first is the one being performed.
    private readonly List<CozmoPerformsPlaylistItem> _PlayQueue = new List<CozmoPerformsPlaylistItem>();
    private bool _PlayQueueIsPlaylist;
    private CozmoPerformsCozmoManager _CozmoManager;

    public void Initialize(CozmoPerformsGame game) {
      _CozmoManager = new CozmoPerformsCozmoManager(game, _Timer, kSayTextMaxCharLimit);
      _CozmoManager.OnAnimationComplete += HandleAnimationComplete;
      _SayInputField.characterLimit = kSayTextMaxCharLimit;
      _PlayButton.Initialize(HandlePlayButton, "play_button", kDasViewName);
      _PlayButtonIcon.SetIconToPlayOrStop(true);

      foreach (CozmoPerformsTalentData data in JsonConvert.DeserializeObject<List<CozmoPerformsTalentData>>(_TalentDataFile.text)) {
        if (!data.Hidden) {
          data.LoadIcon(() => AddTalentButton(data));
        }
      }
    }

    private void AddTalentButton(CozmoPerformsTalentData data) {
      CozmoPerformsTalentButton button = Instantiate(_TalentButtonPrefab, _TalentContainer);
      button.Initialize(data);
      button.Button.Initialize(() => AddPlaylistItem(data), "talent_button_" + data.Id, kDasViewName);
      button.GetComponent<AutomationIdComponent>().Id = "talent_button_" + data.Id;
    }

    private void AddPlaylistItem(CozmoPerformsTalentData data) {
      string text = data.Category == TalentCategory.Say ? _SayInputField.text : string.Empty;
      if (data.Category == TalentCategory.Say && text.Trim().Length == 0) {
        return;
      }
      CozmoPerformsPlaylistItem item = Instantiate(_PlaylistItemPrefab, _PlaylistContainer);
      item.Initialize(new CozmoPerformsPlaylistPayload(data, text, CozmoPerformsPlaylistPayload.PayloadOrigin.Playlist));
      // Pressing an item while nothing plays previews it alone.
      item.Button.Initialize(() => StartPlaying(new List<CozmoPerformsPlaylistItem> { item }, false), "playlist_item", kDasViewName);
      _Playlist.Add(item);
    }

    private void HandlePlayButton() {
      if (_PlayQueue.Count > 0) {
        StopPlaying();
      }
      else {
        StartPlaying(_Playlist, true);
      }
    }

    private void StartPlaying(List<CozmoPerformsPlaylistItem> items, bool isPlaylist) {
      if (_PlayQueue.Count > 0 || items.Count == 0) {
        return;
      }
      _PlayQueue.AddRange(items);
      _PlayQueueIsPlaylist = isPlaylist;
      _PlayButtonIcon.SetIconToPlayOrStop(false);
      PlayFirstItem();
    }

    private void PlayFirstItem() {
      _PlayQueue[0].SetHighlightVisible(true);
      _CozmoManager.StartPlayingPayload(_PlayQueue[0].Payload, _PlayQueueIsPlaylist);
    }

    private void HandleAnimationComplete() {
      if (_PlayQueue.Count == 0) {
        return;
      }
      _PlayQueue[0].SetHighlightVisible(false);
      _PlayQueue.RemoveAt(0);
      if (_PlayQueue.Count > 0) {
        PlayFirstItem();
      }
      else {
        _PlayButtonIcon.SetIconToPlayOrStop(true);
      }
    }

    private void StopPlaying() {
      // Cleared first, so a completion raised while stopping does not start the next item.
      _PlayQueue[0].SetHighlightVisible(false);
      _PlayQueue.Clear();
      _PlayButtonIcon.SetIconToPlayOrStop(true);
      _CozmoManager.StopCurrentAction();
    }

    private void Update() {
      _Timer.Update(Time.deltaTime);
      if (_CozmoManager != null) {
        _CozmoManager.Update();
      }
    }

    private void OnDestroy() {
      if (_CozmoManager != null) {
        _CozmoManager.CleanUp();
      }
    }
  }
}
