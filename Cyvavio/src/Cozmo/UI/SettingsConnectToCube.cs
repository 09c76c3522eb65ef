using System;
using Cozmo.BlockPool;
using UnityEngine;

namespace Cozmo.UI {
  /// <summary>
  /// Shown once a new cube is connected to a slot: the cube's information, Confirm keeps it and
  /// Cancel asks the slot to switch back. Either button closes the modal.
  /// </summary>
  public class SettingsConnectToCube : ConnectToCubeAlertModal {
    public event Action OnCancel = () => { };
    public event Action OnConfirm = () => { };

    [SerializeField]
    private CozmoText _TitleText;

    [SerializeField]
    private CozmoButton _ConfirmButton;

    [SerializeField]
    private CozmoButton _CancelButton;

    private void Start() {
      _ConfirmButton.Initialize(HandleConfirm, "confirm_view_button", DASEventDialogName);
      _CancelButton.Initialize(HandleCancel, "cancel_view_button", DASEventDialogName);
    }

    public void Init(int cubeIndex, BlockPoolData data) {
      _TitleText.text = string.Format(Localization.Get("settings.connectToCube.title"), cubeIndex + 1);
      UpdateInfo(data);
    }

    private void HandleConfirm() {
      OnConfirm();
      CloseDialog();
    }

    private void HandleCancel() {
      OnCancel();
      CloseDialog();
    }
  }
}
