/*
 * Runs the playlist screen. Initialize creates a CozmoPerformsCozmoManager, reads the talent list
 * from JSON and adds a button for each talent that is not hidden. Talent presses append playlist
 * items. Playing copies items into a queue whose head is handed to the manager; each
 * OnAnimationComplete event pops the head and hands over the next. A non-empty queue is what marks
 * playback, and it decides the play button's icon and whether delete icons show. Update advances
 * the timer shared with the manager, and the manager itself, every frame.
 */
using System.Collections.Generic;
using UnityEngine;
using Cozmo.UI;
using Cyvavio.Core.UI.Automation;
using Newtonsoft.Json;
using TMPro;

namespace CozmoPerforms {
  /// <summary>
  /// The playlist screen: talent buttons add items to the playlist, the play button plays it in order or stops it,
  /// pressing an item previews it, and its delete icon, shown while nothing plays, deletes it.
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

    /// <summary>
    /// Given to the manager in Initialize and advanced only here, by Time.deltaTime each frame.
    /// </summary>
    private readonly TimerUtil _Timer = new TimerUtil();
    private readonly List<CozmoPerformsPlaylistItem> _Playlist = new List<CozmoPerformsPlaylistItem>();
    // Items still to perform; the first is the one being performed.
    private readonly List<CozmoPerformsPlaylistItem> _PlayQueue = new List<CozmoPerformsPlaylistItem>();
    /// <summary>
    /// True when the queue came from the play button, false for a one-item preview; it is passed to
    /// the manager with each payload.
    /// </summary>
    private bool _PlayQueueIsPlaylist;
    private CozmoPerformsCozmoManager _CozmoManager;

    public void Initialize(CozmoPerformsGame game) {
      // The same 70-character limit goes to the manager and onto the input field below.
      _CozmoManager = new CozmoPerformsCozmoManager(game, _Timer, kSayTextMaxCharLimit);
      _CozmoManager.OnAnimationComplete += HandleAnimationComplete;
      _SayInputField.characterLimit = kSayTextMaxCharLimit;
      _PlayButton.Initialize(HandlePlayButton, "play_button", kDasViewName);
      _PlayButtonIcon.SetIconToPlayOrStop(true);

      foreach (CozmoPerformsTalentData data in JsonConvert.DeserializeObject<List<CozmoPerformsTalentData>>(_TalentDataFile.text)) {
        if (!data.Hidden) {
          // A button is created only once its talent's icon has loaded, from the callback.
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
      // A Say item takes the input text as it is at the moment of the press, and text that is
      // empty or all whitespace adds nothing. Items of any other category carry an empty string.
      string text = data.Category == TalentCategory.Say ? _SayInputField.text : string.Empty;
      if (data.Category == TalentCategory.Say && text.Trim().Length == 0) {
        return;
      }
      CozmoPerformsPlaylistItem item = Instantiate(_PlaylistItemPrefab, _PlaylistContainer);
      item.Initialize(new CozmoPerformsPlaylistPayload(data, text, CozmoPerformsPlaylistPayload.PayloadOrigin.Playlist));
      // Pressing an item while nothing plays previews it alone.
      item.Button.Initialize(() => StartPlaying(new List<CozmoPerformsPlaylistItem> { item }, false), "playlist_item", kDasViewName);
      // The delete press only starts the item's BeginDelete; the list removal runs when
      // BeginDelete calls back.
      item.DeleteButton.Initialize(() => item.BeginDelete(() => DeletePlaylistItem(item)), "playlist_item_delete", kDasViewName);
      _Playlist.Add(item);
      UpdateAutomationIds();
      // While something plays, the new item's delete icon is not turned on here. It is shown when
      // playback ends, through SetDeleteIconsVisible.
      if (_PlayQueue.Count == 0) {
        item.SetDeleteIconVisible(CozmoPerformsPlaylistItem.StateDeleteIcon.Visible);
      }
    }

    private void DeletePlaylistItem(CozmoPerformsPlaylistItem item) {
      // Removal shifts the later items down, so the ids are renumbered: deleting item 1 of three
      // makes the old item 2 become playlist_item_1.
      _Playlist.Remove(item);
      Destroy(item.gameObject);
      UpdateAutomationIds();
    }

    // Items are tagged by their place in the playlist, from 0.
    private void UpdateAutomationIds() {
      for (int i = 0; i < _Playlist.Count; i++) {
        _Playlist[i].GetComponent<AutomationIdComponent>().Id = "playlist_item_" + i;
        _Playlist[i].DeleteButton.GetComponent<AutomationIdComponent>().Id = "playlist_item_delete_" + i;
      }
    }

    private void SetDeleteIconsVisible(CozmoPerformsPlaylistItem.StateDeleteIcon state) {
      foreach (CozmoPerformsPlaylistItem item in _Playlist) {
        item.SetDeleteIconVisible(state);
      }
    }

    private void HandlePlayButton() {
      // A non-empty queue means something is playing, so the same button stops it.
      if (_PlayQueue.Count > 0) {
        StopPlaying();
      }
      else {
        // AddRange in StartPlaying copies the current items, so items added during playback are
        // not played in this run.
        StartPlaying(_Playlist, true);
      }
    }

    private void StartPlaying(List<CozmoPerformsPlaylistItem> items, bool isPlaylist) {
      // Ignored while playing, so pressing an item during playback does nothing. An empty playlist
      // leaves the play icon in place.
      if (_PlayQueue.Count > 0 || items.Count == 0) {
        return;
      }
      _PlayQueue.AddRange(items);
      _PlayQueueIsPlaylist = isPlaylist;
      _PlayButtonIcon.SetIconToPlayOrStop(false);
      SetDeleteIconsVisible(CozmoPerformsPlaylistItem.StateDeleteIcon.Hidden);
      PlayFirstItem();
    }

    private void PlayFirstItem() {
      // The head stays in the queue while it plays; HandleAnimationComplete removes it.
      _PlayQueue[0].SetHighlightVisible(true);
      _CozmoManager.StartPlayingPayload(_PlayQueue[0].Payload, _PlayQueueIsPlaylist);
    }

    private void HandleAnimationComplete() {
      // A completion that arrives after StopPlaying has emptied the queue is dropped.
      if (_PlayQueue.Count == 0) {
        return;
      }
      _PlayQueue[0].SetHighlightVisible(false);
      // Example with three items queued: the first completion leaves two and starts the next. The
      // third completion empties the queue and restores the play icon and the delete icons.
      _PlayQueue.RemoveAt(0);
      if (_PlayQueue.Count > 0) {
        PlayFirstItem();
      }
      else {
        _PlayButtonIcon.SetIconToPlayOrStop(true);
        SetDeleteIconsVisible(CozmoPerformsPlaylistItem.StateDeleteIcon.Visible);
      }
    }

    private void StopPlaying() {
      // Cleared first, so a completion raised while stopping does not start the next item.
      _PlayQueue[0].SetHighlightVisible(false);
      _PlayQueue.Clear();
      _PlayButtonIcon.SetIconToPlayOrStop(true);
      SetDeleteIconsVisible(CozmoPerformsPlaylistItem.StateDeleteIcon.Visible);
      _CozmoManager.StopCurrentAction();
    }

    private void Update() {
      _Timer.Update(Time.deltaTime);
      // The manager is null until Initialize runs, so earlier frames only advance the timer.
      if (_CozmoManager != null) {
        _CozmoManager.Update();
      }
    }

    private void OnDestroy() {
      // Cleans up only if Initialize created a manager.
      if (_CozmoManager != null) {
        _CozmoManager.CleanUp();
      }
    }
  }
}
