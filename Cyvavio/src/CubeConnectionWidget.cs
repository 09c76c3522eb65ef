/*
 * Drives one cube slot of the connection screen. It shows whether the slot's light cube is
 * connected and its signal strength, and lists available cubes of the slot's type as clickable
 * labels. Start subscribes to the robot's cube add and remove events and asks the block pool
 * tracker to send availability; Refresh rebuilds the labels from the tracker's current blocks.
 * Clicking a label queues steps that dim the screen, swap connections and open a confirm modal,
 * and Update starts each step only after the previous one succeeds. A failure, or a step running
 * longer than six seconds, clears the queue and raises OnRefresh so the owner refreshes
 * everything.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Cyvavio.Core.UI.Automation;
using Cyvavio.Cozmo;
using Cozmo.BlockPool;
using Cozmo.UI;
using UnityEngine;
using UnityEngine.UI;

public class CubeConnectionWidget : MonoBehaviour {

  /// <summary>
  /// The empty default handlers let these events be invoked without a null check.
  /// </summary>
  public event Action OnRefresh = () => { };
  public event Action<bool> OnRefreshToggle = (a) => { };

  [SerializeField]
  private GameObject _ConnectedIndicator;

  [SerializeField]
  private GameObject _DisconnectedIndicator;

  [SerializeField]
  private Transform _CubeLabelWidgetParent;

  [SerializeField]
  private CubeLabelWidget _CubeLabelWidget;

  [SerializeField]
  private SettingsConnectToCube _ConnectToCubePrefab;

  [SerializeField]
  private Image _CubeImage;

  [SerializeField]
  private Button _CubeButton;


  [SerializeField]
  private Image _WifiImage;

  [SerializeField]
  private Image[] _CubeAlphaImages;

  [SerializeField]
  [Range(0f, 1f)]
  private float _IconsAlphaWhenDisconnected = 0.5f;

  [SerializeField]
  private CozmoText _CubeText;

  [SerializeField]
  private Sprite[] _CubeIcons;

  [SerializeField]
  private Sprite[] _WifiIcons;

  [SerializeField]
  [Range(0, 2)]
  private int _CubeIndex;

  [SerializeField]
  private BlockConnectionStrength _CubeStatus;

  private IRobot _Robot;

  private BlockPoolTracker _BlockPoolTracker;

  /// <summary>
  /// Maps each shown factory ID to its label widget, so a cube never gets more than one label.
  /// </summary>
  private Dictionary<uint, CubeLabelWidget> _BlockPoolDataDict = new Dictionary<uint, CubeLabelWidget>();

  private SettingsConnectToCube _ConnectToCubeInstance;

  private LightCube _ConnectedLightCube;
  /// <summary>
  /// Records the cube that was connected before a label click switched cubes; the cancel path
  /// reconnects it.
  /// </summary>
  private LightCube _LastConnected;
  private Coroutine _FlashCoroutine;
  private LightCube _FlashingLightCube;


  /// <summary>
  /// Commands run strictly in order, one at a time; CurrentCommand is null whenever no command is
  /// running.
  /// </summary>
  private Queue<LightCubeCommand> _LightCubeCommands = new Queue<LightCubeCommand>();
  private LightCubeCommand CurrentCommand;
  private float _LastCommandStartTime;
  private const float _kCommandTimeout = 6f;

  private void Start() {
    _BlockPoolTracker = RobotEngineManager.Instance.BlockPoolTracker;
    _Robot = RobotEngineManager.Instance.CurrentRobot;

    // Without a tracker or a robot, the widget subscribes to nothing and the cube button stays
    // unwired. OnDestroy mirrors these early returns.
    if (_BlockPoolTracker == null) {
      return;
    }

    if (_Robot == null) {
      return;
    }

    // Paired with SendAvailableObjects(false) in OnDestroy.
    _BlockPoolTracker.SendAvailableObjects(true);

    _CubeButton.onClick.AddListener(HandleCubeButton);


    _Robot.OnLightCubeAdded += HandleLightCubeAdded;
    _Robot.OnLightCubeRemoved += HandleLightCubeRemoved;

    // Shows a cube that is already present at start, without waiting for an add event.
    foreach (LightCube lightCube in _Robot.LightCubes.Values) {
      if (IsMyLightCube(lightCube)) {
        SetConnectedData(lightCube);
      }
    }
  }

  private void Update() {
    // Checking for the next command before updating lets a command that finishes inside Start,
    // such as a DoActionCommand, be marked complete in the same frame.
    CheckForNextCommand();
    UpdateCommand();
  }

  private void CheckForNextCommand() {
    if (CurrentCommand == null && _LightCubeCommands.Count > 0) {
      CurrentCommand = _LightCubeCommands.Dequeue();
      CurrentCommand.Start();
      _LastCommandStartTime = Time.time;
    }
  }

  private void UpdateCommand() {
    if (CurrentCommand == null) {
      return;
    }

    // SUCCESS frees the slot for the next command. FAIL, or still running six seconds after its
    // start, counts as failure. For example, a command started at time 10.0 fails on the first
    // frame after 16.0.
    if (CurrentCommand.Result == Result.SUCCESS) {
      CommandCompleted();
    }
    else if (CurrentCommand.Result == Result.FAIL || Time.time > (_LastCommandStartTime + _kCommandTimeout)) {
      //Instead of trying to recover from a failure -- just use the "refresh button" approach.
      CommandFailed();
    }
  }

  private void CommandCompleted() {
    CurrentCommand = null;
  }

  /// <summary>
  /// The remaining queued steps are discarded, including the one that would hide the dimmer.
  /// OnRefresh hands recovery to the listener.
  /// </summary>
  private void CommandFailed() {
    CurrentCommand = null;
    _LightCubeCommands.Clear();
    OnRefresh();
  }

  private void OnDestroy() {
    // Stops any flash and turns that cube's LEDs off before the early returns below can skip it.
    StopFlashingCoroutine();

    if (_BlockPoolTracker == null) {
      return;
    }

    _BlockPoolTracker.SendAvailableObjects(false);

    if (_Robot == null) {
      return;
    }

    _Robot.OnLightCubeAdded -= HandleLightCubeAdded;
    _Robot.OnLightCubeRemoved -= HandleLightCubeRemoved;
  }

  /// <summary>
  /// The owner calls this right after creation, before Start runs. The index must be 0 to 2 because
  /// it indexes _CubeIcons.
  /// </summary>
  public void SetCubeIndex(int index) {
    _CubeIndex = index;
    _CubeImage.sprite = _CubeIcons[_CubeIndex];
    // One automation id per slot, so a play file can flash that slot's cube.
    _CubeButton.GetComponent<AutomationIdComponent>().Id = "cube_button_" + index;
  }

  private void HandleLightCubeAdded(LightCube lightCube) {
    if (!IsMyLightCube(lightCube)) {
      return;
    }

    SetConnectedData(lightCube);
  }

  private void HandleLightCubeRemoved(LightCube lightCube) {
    if (!IsMyLightCube(lightCube)) {
      return;
    }

    SetConnectedData(null);
  }

  /// <summary>
  /// Any connected strength shows only the connected indicator, sets full opacity, and picks a wifi
  /// sprite by the strength's numeric value. Disconnected dims the alpha images to
  /// _IconsAlphaWhenDisconnected and keeps the last wifi sprite.
  /// </summary>
  private void SetCubeStatus(BlockConnectionStrength status) {
    _CubeStatus = status;
    _ConnectedIndicator.SetActive(_CubeStatus != BlockConnectionStrength.Disconnected);
    _DisconnectedIndicator.SetActive(_CubeStatus == BlockConnectionStrength.Disconnected);

    float alpha = _CubeStatus == BlockConnectionStrength.Disconnected ? _IconsAlphaWhenDisconnected : 1f;
    for (int i = 0; i < _CubeAlphaImages.Length; i++) {
      Color color = _CubeAlphaImages[i].color;
      color.a = alpha;
      _CubeAlphaImages[i].color = color;
    }

    if (_CubeStatus != BlockConnectionStrength.Disconnected) {
      _WifiImage.sprite = _WifiIcons[(int)status];
    }
  }

  /// <summary>
  /// A null cube means disconnected. For a cube with no tracker entry, the text updates but the
  /// status stays unchanged. The cube button is enabled only while a cube is connected, so flashing
  /// needs one.
  /// </summary>
  private void SetConnectedData(LightCube lightCube) {
    _ConnectedLightCube = lightCube;
    if (lightCube == null) {
      SetCubeStatus(BlockConnectionStrength.Disconnected);
    }
    else {
      _CubeText.text = lightCube.FactoryID.ToString();
      BlockPoolData data = RobotEngineManager.Instance.BlockPoolTracker.GetObject(lightCube.FactoryID);
      if (data != null) {
        SetCubeStatus(data.BlockConnectionStrength());
      }
    }

    _CubeButton.enabled = (_ConnectedLightCube != null);

  }


  /// <summary>
  /// Slot 0 matches LIGHTCUBE1, slot 1 matches LIGHTCUBE2 and slot 2 matches LIGHTCUBE3.
  /// </summary>
  private bool IsMyBlockPoolData(BlockPoolData data) {
    return ((data.ObjectType == ObjectType.Block_LIGHTCUBE1 && _CubeIndex == 0) ||
            (data.ObjectType == ObjectType.Block_LIGHTCUBE2 && _CubeIndex == 1) ||
             data.ObjectType == ObjectType.Block_LIGHTCUBE3 && _CubeIndex == 2);
  }

  private bool IsMyLightCube(LightCube lightCube) {
    return ((lightCube.ObjectType == ObjectType.Block_LIGHTCUBE1 && _CubeIndex == 0) ||
            (lightCube.ObjectType == ObjectType.Block_LIGHTCUBE2 && _CubeIndex == 1) ||
             lightCube.ObjectType == ObjectType.Block_LIGHTCUBE3 && _CubeIndex == 2);
  }

  /// <summary>
  /// A factory ID that already has a label is ignored, so repeated updates for an available cube
  /// don't stack labels.
  /// </summary>
  private void InstantiateCubeLabelWidget(BlockPoolData data) {
    if (_BlockPoolDataDict.ContainsKey(data.FactoryID)) {
      return;
    }

    CubeLabelWidget newObj = UnityEngine.Object.Instantiate(_CubeLabelWidget, _CubeLabelWidgetParent);
    CubeLabelWidget labelWidget = newObj.GetComponent<CubeLabelWidget>();
    _BlockPoolDataDict.Add(data.FactoryID, labelWidget);

    labelWidget.SetCubeIndex(_CubeIndex);

    labelWidget.OnClicked += HandleCubeLabelWidgetClicked;

    labelWidget.SetBlockPoolData(data);
  }

  private void DestroyCubeLabelWidget(BlockPoolData data) {
    DestroyCubeLabelWidget(data.FactoryID);
  }


  /// <summary>
  /// Removes the dictionary entry and unsubscribes before destroying, so no click handler is left
  /// on the destroyed label.
  /// </summary>
  private void DestroyCubeLabelWidget(uint factoryID) {
    if (!_BlockPoolDataDict.ContainsKey(factoryID)) {
      return;
    }

    CubeLabelWidget widget = _BlockPoolDataDict[factoryID];
    _BlockPoolDataDict.Remove(factoryID);

    widget.OnClicked -= HandleCubeLabelWidgetClicked;

    UnityEngine.Object.Destroy(widget.gameObject);
  }

  /// <summary>
  /// Looks the cube up again by factory ID before flashing it. A second press restarts the flash.
  /// </summary>
  private void HandleCubeButton() {
    if (_ConnectedLightCube == null) {
      return;
    }

    LightCube lightCube = _Robot.GetLightCubeWithFactoryID(_ConnectedLightCube.FactoryID);
    if (lightCube == null) {
      return;
    }

    StopFlashingCoroutine();

    _FlashCoroutine = StartCoroutine(FlashLightCube(lightCube));
  }

  private void StopFlashingCoroutine() {
    if (_FlashCoroutine != null) {
      StopCoroutine(_FlashCoroutine);
      if (_FlashingLightCube != null) {
        _FlashingLightCube.SetLEDsOff();
      }
    }
    _FlashCoroutine = null;
    _FlashingLightCube = null;
  }

  /// <summary>
  /// Flashes white for 2.5 seconds of real time, then turns the LEDs off. _FlashingLightCube is not
  /// cleared here, but StopFlashingCoroutine only uses it while _FlashCoroutine is set.
  /// </summary>
  private IEnumerator FlashLightCube(LightCube lightCube) {
    _FlashingLightCube = lightCube;
    _FlashingLightCube.SetFlashingLEDs(Color.white, 100, 100, 0);

    yield return new WaitForSecondsRealtime(2.5f);

    _FlashingLightCube.SetLEDsOff();

    _FlashCoroutine = null;
  }

  /// <summary>
  /// wasCreated is ignored; availability alone decides whether the label exists.
  /// </summary>
  private void HandleBlockDataUpdated(BlockPoolData data, bool wasCreated) {
    if (!IsMyBlockPoolData(data)) {
      return;
    }

    if (!data.IsAvailable) {
      DestroyCubeLabelWidget(data);
    }
    else {
      InstantiateCubeLabelWidget(data);
    }
  }

  /// <summary>
  /// Queues, in order: show the dimmer, then either reopen the modal for the already connected cube
  /// or disconnect the current cube (if any), connect the clicked one and open the modal, then hide
  /// the dimmer. _LastConnected is recorded only when switching cubes, for use by cancel.
  /// </summary>
  private void HandleCubeLabelWidgetClicked(BlockPoolData data) {
    if (data == null) {
      return;
    }

    _LightCubeCommands.Enqueue(new DoActionCommand(() => { OnRefreshToggle(true); }));
    if (_ConnectedLightCube != null && _ConnectedLightCube.FactoryID == data.FactoryID) {
      //trying to connect to the same block
      _LightCubeCommands.Enqueue(new DoActionCommand(() => { ShowConnectToCube(data); }));
    }
    else {
      _LastConnected = _ConnectedLightCube;
      if (_ConnectedLightCube != null) {
        _LightCubeCommands.Enqueue(new DisconnectFromLightCubeCommand(_ConnectedLightCube.FactoryID));
      }
      _LightCubeCommands.Enqueue(new ConnectToLightCubeCommand(data.FactoryID));
      _LightCubeCommands.Enqueue(new DoActionCommand(() => { ShowConnectToCube(data); }));
    }
    _LightCubeCommands.Enqueue(new DoActionCommand(() => { OnRefreshToggle(false); }));
  }

  /// <summary>
  /// Confirming keeps the new connection and only asks the owner to refresh.
  /// </summary>
  private void HandleConnectToCubeConfirm() {
    OnRefresh();
  }

  /// <summary>
  /// Reverses a switch under the dimmer: disconnects whatever is connected now and reconnects the
  /// previous cube, if there was one.
  /// </summary>
  private void HandleConnectToCubeCancel() {
    _LightCubeCommands.Enqueue(new DoActionCommand(() => { OnRefreshToggle(true); }));
    if (_ConnectedLightCube != null) {
      _LightCubeCommands.Enqueue(new DisconnectFromLightCubeCommand(_ConnectedLightCube.FactoryID));
    }
    if (_LastConnected != null) {
      _LightCubeCommands.Enqueue(new ConnectToLightCubeCommand(_LastConnected.FactoryID));
    }
    _LightCubeCommands.Enqueue(new DoActionCommand(() => { OnRefreshToggle(false); }));
  }


  private void ShowConnectToCube(BlockPoolData data) {

    // The modal instance arrives in this callback, so Init and the handlers are attached here
    // rather than after OpenModal.
    System.Action<BaseModal> callback = (BaseModal modal) => {
      _ConnectToCubeInstance = (SettingsConnectToCube)modal;
      _ConnectToCubeInstance.Init(_CubeIndex, data);
      _ConnectToCubeInstance.OnCancel += HandleConnectToCubeCancel;
      _ConnectToCubeInstance.OnConfirm += HandleConnectToCubeConfirm;
    };

    UIManager.OpenModal(_ConnectToCubePrefab, new ModalPriorityData(), callback);

  }

  /// <summary>
  /// Copies the keys first, because DestroyCubeLabelWidget removes entries and a dictionary can't
  /// change while it is being enumerated.
  /// </summary>
  public void Refresh() {
    List<uint> removedCubes = new List<uint>();
    foreach (uint factoryID in _BlockPoolDataDict.Keys) {
      removedCubes.Add(factoryID);
    }
    for (int i = 0; i < removedCubes.Count; i++) {
      DestroyCubeLabelWidget(removedCubes[i]);
    }
    _BlockPoolDataDict.Clear();

    // Rebuilds a label for each tracker block of this slot's type that is available.
    _BlockPoolTracker.Blocks.ForEach(data => HandleBlockDataUpdated(data, true));

  }
}
