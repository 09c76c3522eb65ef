/*
 * A settings modal that shows one connection widget per light cube slot and refreshes them all
 * together behind a background dimmer. Awake keeps the serialized widget as slot 0, clones it for
 * slots 1 and 2, subscribes to each widget's refresh and dimmer-toggle events, and starts an
 * initial 2.5-second refresh. Every refresh, whether from the button or from a widget, runs
 * through the RefreshAll coroutine. A shared flag guards it, so a request made while one is
 * pending is dropped. OnDestroy removes the same handlers from every widget.
 */
using System.Collections;
using System.Collections.Generic;
using Cozmo.UI;
using UnityEngine;

namespace Cozmo.Settings {

  public class SettingsAdvancedCubeConnection : BaseModal {

    [SerializeField]
    private CozmoButton _RefreshButton;

    [SerializeField]
    private CubeConnectionWidget _CubeConnectionWidget;

    [SerializeField]
    private GameObject _BackgroundDimmer;

    private bool _IsRefreshing = false;

    /// <summary>
    /// Holds the serialized widget first and then its clones, so a widget's list position equals
    /// its cube index.
    /// </summary>
    private List<CubeConnectionWidget> _CubeConnectionWidgets = new List<CubeConnectionWidget>();

    private void Awake() {
      _RefreshButton.Initialize(HandleRefreshButton, "refresh_button", DASEventDialogName);

      _CubeConnectionWidgets.Add(_CubeConnectionWidget);
      _CubeConnectionWidget.SetCubeIndex(0);
      SpawnConnectionWidget(1);
      SpawnConnectionWidget(2);


      for (int i = 0; i < _CubeConnectionWidgets.Count; i++) {
        _CubeConnectionWidgets[i].OnRefresh += HandleRefreshButton;
        _CubeConnectionWidgets[i].OnRefreshToggle += ToggleRefresh;
      }

      StartCoroutine(RefreshAll(2.5f));
    }

    private void SpawnConnectionWidget(int index) {
      // The clone is parented under the original's parent, so the copies lay out as siblings of
      // the original.
      CubeConnectionWidget widgetClone = UnityEngine.Object.Instantiate(_CubeConnectionWidget, _CubeConnectionWidget.transform.parent);
      widgetClone.SetCubeIndex(index);
      _CubeConnectionWidgets.Add(widgetClone);
    }

    private void HandleRefreshButton() {
      StartCoroutine(RefreshAll(1f));
    }

    /// <summary>
    /// A call made while _IsRefreshing is set returns at once without effect; it is not queued.
    /// Otherwise the dimmer covers a wait in unscaled time, after which every widget rebuilds its
    /// labels.
    /// </summary>
    private IEnumerator RefreshAll(float timeToRefresh) {
      if (!_IsRefreshing) {
        _IsRefreshing = true;
        _BackgroundDimmer.SetActive(true);
        yield return new WaitForSecondsRealtime(timeToRefresh);
        _BackgroundDimmer.SetActive(false);
        for (int i = 0; i < _CubeConnectionWidgets.Count; i++) {
          _CubeConnectionWidgets[i].Refresh();
        }
        _IsRefreshing = false;
      }
    }

    private void OnDestroy() {
      for (int i = 0; i < _CubeConnectionWidgets.Count; i++) {
        _CubeConnectionWidgets[i].OnRefresh -= HandleRefreshButton;
        _CubeConnectionWidgets[i].OnRefreshToggle -= ToggleRefresh;
      }
    }

    public void ToggleRefresh(bool show) {
      // Lets a widget show or hide the dimmer while its queued connection commands run, separately
      // from RefreshAll.
      _BackgroundDimmer.SetActive(show);
    }
  }
}
