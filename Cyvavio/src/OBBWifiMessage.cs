/*
 * Drives a panel shown while a download waits for internet access. Initialization fills two texts
 * from boot strings and stores three callbacks. It must run before Update passes the frame limit,
 * because the connectivity check is invoked there without a null test. When the check succeeds,
 * the panel hides itself and resumes the download. The button handler opens the Wi-Fi panel.
 */
using UnityEngine;
using Cyvavio.UI;
using UnityEngine.UI;
using System;

public class OBBWifiMessage : MonoBehaviour {

  [SerializeField]
  private CyvavioTextLegacy _OBBWifiDescription;

  [SerializeField]
  private CyvavioTextLegacy _OBBWifiButtonText;

  private Action _OpenWifiPane = null;
  private Action _ResumeDownload = null;
  private IsConnectedToInternet _ConnectivityCheck = null;
  private int _FrameCount = 0;
  private int kFrameLimitBeforeCheck = 10;

  public delegate bool IsConnectedToInternet();

  public void InitializeOBBWifiMessage(Action openWifiPanel, Action resumeDownload, IsConnectedToInternet connectivityCheck) {
    _OBBWifiDescription.text = LocBootStrings.GetBootString("boot.OBBModalDescription", Localization.GetLanguage());
    _OBBWifiButtonText.text = LocBootStrings.GetBootString("boot.OBBWifiPanel", Localization.GetLanguage());
    _OpenWifiPane = openWifiPanel;
    _ResumeDownload = resumeDownload;
    _ConnectivityCheck = connectivityCheck;
  }

  // Check for connectivity amt application pause event
  void OnApplicationPause(bool isPaused) {
    if (!isPaused) {
      _ConnectivityCheck();
    }
  }

  void Update() {
    // Check for connectivity once the frame limit has been passed
    if (_FrameCount > kFrameLimitBeforeCheck && _ConnectivityCheck()) {
      _FrameCount = 0;

      if (gameObject.activeSelf || gameObject.activeInHierarchy) {
        gameObject.SetActive(false);
        // Forces canvases to rebuild now, so the hidden panel is applied before the resume
        // callback runs.
        Canvas.ForceUpdateCanvases();
        if (_ResumeDownload != null) {
          _ResumeDownload();
        }
      }
    }
    _FrameCount++;
  }

  /// <summary>
  ///   Callback from the Wifi Panel button to open the wifi-provisioning flow.
  /// </summary>
  public void OpenWifiPanel() {
    if (_OpenWifiPane != null) {
      _OpenWifiPane();
    }
  }

}
