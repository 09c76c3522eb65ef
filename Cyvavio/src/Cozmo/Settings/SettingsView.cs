using Cozmo.BlockPool;
using Cozmo.UI;
using Cyvavio.Cozmo;
using UnityEngine;

namespace Cozmo.Settings {
  /// <summary>
  /// Settings opened from the hub: the battery panel and two buttons, one for the cube connection
  /// modal and one for the reconnect-all-cubes modal. The close button goes back to the hub.
  /// </summary>
  public class SettingsView : BaseModal {
    private const int kCubeSlotCount = 3;

    [SerializeField]
    private SettingsBatteryPanel _BatteryPanelPrefab;
    [SerializeField]
    private CozmoButton _CubeConnectionButton;
    [SerializeField]
    private SettingsAdvancedCubeConnection _CubeConnectionPrefab;
    [SerializeField]
    private CozmoButton _AutoConnectCubesButton;
    [SerializeField]
    private SettingsAutoConnectCubesModal _AutoConnectCubesPrefab;

    private void Start() {
      UIManager.CreateUIElement(_BatteryPanelPrefab, transform);
      _CubeConnectionButton.Initialize(HandleCubeConnectionButton, "cube_connection_button", DASEventDialogName);
      _AutoConnectCubesButton.Initialize(HandleAutoConnectCubesButton, "auto_connect_cubes_button", DASEventDialogName);
    }

    /// <summary>
    /// Above this view but below the default layer, so the modals its cube slots open stack on top.
    /// </summary>
    private void HandleCubeConnectionButton() {
      UIManager.OpenModal(_CubeConnectionPrefab, new ModalPriorityData(ModalPriorityLayer.VeryLow, 1,
        LowPriorityModalAction.Queue, HighPriorityModalAction.Stack), null);
    }

    private void HandleAutoConnectCubesButton() {
      UIManager.OpenModal(_AutoConnectCubesPrefab, new ModalPriorityData(), (BaseModal modal) => {
        ((SettingsAutoConnectCubesModal)modal).ConnectClicked += () => HandleConnectClicked(modal);
      });
    }

    /// <summary>
    /// Slot i holds the Block_LIGHTCUBE1 + i cube; its cube is the first the tracker has of that
    /// type, the one the engine's block pool lists. Each is connected again, then the modal closes.
    /// </summary>
    private void HandleConnectClicked(BaseModal modal) {
      BlockPoolTracker tracker = RobotEngineManager.Instance.BlockPoolTracker;
      for (int i = 0; i < kCubeSlotCount; i++) {
        tracker.ConnectToSpecificCube(tracker.Blocks.Find(data => data.ObjectType == ObjectType.Block_LIGHTCUBE1 + i).FactoryID);
      }
      modal.CloseDialog();
    }
  }
}
