/*
 * A confirm dialog: confirm raises ConnectClicked for a listener, and cancel goes to the base
 * modal's close handler.
 */
using System;
using Cozmo.UI;
using UnityEngine;

public class SettingsAutoConnectCubesModal : BaseModal {
  public event Action ConnectClicked = () => { };

  [SerializeField]
  private CozmoButton _ConfirmButton;

  [SerializeField]
  private CozmoButton _CancelButton;

  private void Start() {
    _ConfirmButton.Initialize(HandleReconnectAllCube, "confirm_view_button", DASEventDialogName);
    _CancelButton.Initialize(HandleUserClose, "cancel_view_button", DASEventDialogName);
  }

  private void HandleReconnectAllCube() {
    ConnectClicked();
  }

}
