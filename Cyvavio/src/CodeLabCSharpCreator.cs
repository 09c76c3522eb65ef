/*
 * Runs a trick described by block data on the current robot. Init caches the robot and unlock info
 * and must come before Prepare. Prepare registers engine callbacks, stops freeplay, locks off
 * reactions and resets the robot, then flashes the backpack lights before StartAction clears the
 * idle timer. StartBroadcastedQueue starts block queues by name, and Update ticks them every
 * frame. Engine behavior transitions either end the run or restart it, and StopExecution undoes
 * Prepare's setup and raises OnCozmoCSharpTrickEnded.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;
using Newtonsoft.Json;
using CodeLab;
using Cozmo.UI;
using DataPersistence;
using Cozmo.Needs;

public class CodeLabCSharpCreator : MonoBehaviour {

  // --- Active blocks and gameobjects ---

  public CodeLabCozmoFaceDisplay _CozmoFaceDisplay = new CodeLabCozmoFaceDisplay();
  public bool _IsOrchestraPlaying;
  public float _FaceTimer;

  /// <summary>
  /// Queues are added by StartBroadcastedQueue and ticked by Update. Each queue removes itself when
  /// it has no blocks, or when it reaches its end without repeating.
  /// </summary>
  public List<CozmoBlockQueue> _ActiveBlockQueues = new List<CozmoBlockQueue>();

  /// <summary>
  /// Holds four light colors for one cube, indexed by light. A new instance starts all black.
  /// </summary>
  public class CubeColors {
    public CubeColors() {
      Colors = new Color[4];
      SetAll(Color.black);
    }
    public Color[] Colors { get; set; }

    public void SetAll(Color color) {
      for (int i = 0; i < 4; ++i) {
        Colors[i] = color;
      }
    }

    /// <summary>
    /// lightIndex must be 0 to 3, because Colors always has four entries.
    /// </summary>
    public void SetColor(Color color, int lightIndex) {
      Colors[lightIndex] = color;
    }
  }

  /// <summary>
  /// Holds one entry per cube, three in all. SetupCubeLights resets every entry to black.
  /// </summary>
  public CubeColors[] _CubeLightColors = new CubeColors[] { new CubeColors(), 
                                                            new CubeColors(), 
                                                            new CubeColors() };

  // --- Raw data ---

  public CodeLabCSharpData _DataInstance;

  /// <summary>
  /// Invoked at the end of StopExecution, carrying whether the run succeeded.
  /// </summary>
  public System.Action<HardSparkEndedByEngine> OnCozmoCSharpTrickEnded;

  // --- Private vars ---

  private bool _IsPlaying;
  private UnlockableInfo _UnlockInfo;
  private IRobot _CurrentRobot;

  // Timer to detect idle timeouts
  private bool _TimeoutActive;
  /// <summary>
  /// Counts seconds while _TimeoutActive is set. StartAction clears both fields.
  /// </summary>
  private float _TimeoutTimer;

  private const float _kTimeoutThreshold = 30f;

  /// <summary>
  /// Chooses which branch HandleBehaviorTransition takes and what RestartAction does after the
  /// robot idles.
  /// </summary>
  private bool _SparkedByUser;

  /// <summary>
  /// Spark count used to scale the reward chance in HandleCSharpSparkReward.
  /// </summary>
  private const float _kMaxSparksNumber = 1000f;

  // ---- public methods ----

  public virtual void Init(UnlockableInfo unlockInfo) {
    _CurrentRobot = RobotEngineManager.Instance.CurrentRobot;
    _UnlockInfo = unlockInfo;
  }

  public virtual void StartAction() {
    _TimeoutActive = false;
    _TimeoutTimer = 0;
  }

  /// <summary>
  /// args[0] is matched against queue names. Every matching entry starts its own queue, so
  /// duplicate names or repeated calls run several copies. No match starts nothing.
  /// </summary>
  public void StartBroadcastedQueue(string[] args) {
    for (int i = 0; i < _DataInstance.project.queueData.Count; ++i) {
      if (_DataInstance.project.queueData[i].name == args[0]) {
        CozmoBlockQueue newBlockQueue = new CozmoBlockQueue(_DataInstance.project.queueData[i], this);
        _ActiveBlockQueues.Add(newBlockQueue);
        newBlockQueue.StartQueue();
      }
    }
  }

  public void Prepare(bool sparkedByUser = true) {
    _SparkedByUser = sparkedByUser;

    // Both callbacks are removed again in OnDestroy.
    RobotEngineManager.Instance.AddCallback<BehaviorTransition>(HandleBehaviorTransition);
    RobotEngineManager.Instance.AddCallback<GoingToSleep>(HandleGoingToSleep);

    HubWorldBase.Instance.StopFreeplay();

    // The lock taken under this id is released in StopExecution and in OnApplicationFocus.
    _CurrentRobot.DisableReactionsWithLock(ReactionaryBehaviorEnableGroups.kCSharpTrickReactionsOffId,
                                           ReactionaryBehaviorEnableGroups.kCSharpTricksTriggers);

    ResetRobotToHomePos();

    _IsPlaying = true;

    if (sparkedByUser) {
      Cyvavio.Cozmo.Audio.GameAudioClient.SetMusicState(Cyvavio.AudioMetaData.GameState.Music.Spark);
    }

    // A carried block is put down first. The light animation starts in the callback whether or not
    // placing succeeded.
    if (_CurrentRobot.Status(RobotStatusFlag.IS_CARRYING_BLOCK)) {
      _CurrentRobot.PlaceObjectOnGroundHere((bool success) => {
        // Starts flashing backpack lights
        StartCoroutine(PlayBackpackAnimThenStart());
      }, QueueActionPosition.NOW);
    }
    else {
      StartCoroutine(PlayBackpackAnimThenStart());
    }
  }

  /// <summary>
  /// Flashes all five backpack LEDs white, waits 1.5 seconds, turns them off, and only then
  /// completes the prepare step.
  /// </summary>
  private IEnumerator PlayBackpackAnimThenStart() {
    // Turn on lights
    RobotEngineManager.Instance.CurrentRobot.SetFlashingBackpackLED(LEDId.LED_BACKPACK_MIDDLE, Color.white, 20, 20);
    RobotEngineManager.Instance.CurrentRobot.SetFlashingBackpackLED(LEDId.LED_BACKPACK_LEFT, Color.white, 20, 20);
    RobotEngineManager.Instance.CurrentRobot.SetFlashingBackpackLED(LEDId.LED_BACKPACK_RIGHT, Color.white, 20, 20);
    RobotEngineManager.Instance.CurrentRobot.SetFlashingBackpackLED(LEDId.LED_BACKPACK_BACK, Color.white, 20, 20);
    RobotEngineManager.Instance.CurrentRobot.SetFlashingBackpackLED(LEDId.LED_BACKPACK_FRONT, Color.white, 20, 20);

    yield return new WaitForSeconds(1.5f);
    // Turn off lights
    RobotEngineManager.Instance.CurrentRobot.TurnOffBackpackLED(LEDId.LED_BACKPACK_MIDDLE);
    RobotEngineManager.Instance.CurrentRobot.TurnOffBackpackLED(LEDId.LED_BACKPACK_LEFT);
    RobotEngineManager.Instance.CurrentRobot.TurnOffBackpackLED(LEDId.LED_BACKPACK_RIGHT);
    RobotEngineManager.Instance.CurrentRobot.TurnOffBackpackLED(LEDId.LED_BACKPACK_BACK);
    RobotEngineManager.Instance.CurrentRobot.TurnOffBackpackLED(LEDId.LED_BACKPACK_FRONT);

    OnPrepareCompleted(true);
  }


  // ---- private methods ----

  private void Update() {
    for (int i = 0; i < _ActiveBlockQueues.Count; ++i) {
      _ActiveBlockQueues[i].Update();
    }

    // When the timer reaches 30 seconds the run is stopped as unsuccessful.
    if (_TimeoutActive) {
      _TimeoutTimer += Time.deltaTime;
      if (_TimeoutTimer >= _kTimeoutThreshold) {
        StopExecution(false);
      }
    }
  }

  /// <summary>
  /// With no robot this returns at once, so the cube colors are not reset either.
  /// </summary>
  private void ResetRobotToHomePos() {
    if (_CurrentRobot == null) {
      return;
    }

    _CurrentRobot.CancelAction(RobotActionType.UNKNOWN);
    _CurrentRobot.TurnOffAllBackpackBarLED();
    _CurrentRobot.TurnOffAllLights(true);
    _CurrentRobot.StopAllMotors();
    SetupCubeLights();
  }

  private void SetupCubeLights() {
    if (_CurrentRobot != null) {
      _CurrentRobot.SetEnableFreeplayLightStates(true);
      _CurrentRobot.EnableCubeSleep(false, false);
    }

    for (int i = 0; i < 3; ++i) {
      _CubeLightColors[i].SetAll(Color.black);
    }
  }

  /// <summary>
  /// Only a successful prepare reaches StartAction.
  /// </summary>
  private void OnPrepareCompleted(bool success) {
    if (success) {
      StartAction();
    }
  }

  /// <summary>
  /// Puts the robot into idle and polls once per frame until its behavior is Wait. After that, a
  /// user-started run starts again and any other run stops as unsuccessful.
  /// </summary>
  private IEnumerator RestartAction() {
    _CurrentRobot.RobotStartIdle(true);
    while (_CurrentRobot.CurrentBehaviorID != BehaviorID.Wait) {
      yield return null;
    }

    if (_SparkedByUser) {
      StartAction();
    }
    else {
      StopExecution(false);
    }
  }

  /// <summary>
  /// A run not started by the user ends on any of the listed reactions. A user-started run instead
  /// restarts after leaving DriveOffCharger, or on entering a cliff, drive-off-charger or
  /// returned-to-treads behavior.
  /// </summary>
  private void HandleBehaviorTransition(BehaviorTransition message) {
    if (!_SparkedByUser) {
      if (message.newBehaviorClass == BehaviorClass.ReactToPickup
          || message.newBehaviorClass == BehaviorClass.ReactToCliff
          || message.newBehaviorClass == BehaviorClass.ReactToImpact
          || message.newBehaviorClass == BehaviorClass.ReactToOnCharger
          || message.newBehaviorClass == BehaviorClass.ReactToRobotShaken
          || message.newBehaviorClass == BehaviorClass.ReactToUnexpectedMovement
          || message.newBehaviorClass == BehaviorClass.ReactToPlacedOnSlope
          || message.newBehaviorClass == BehaviorClass.ReactToRobotOnSide
          || message.newBehaviorClass == BehaviorClass.ReactToRobotOnBack
          || message.newBehaviorClass == BehaviorClass.ReactToRobotOnFace) {
        StopExecution(false);
      }
    }
    else {
      if (message.oldBehaviorClass == BehaviorClass.DriveOffCharger) {
        StartCoroutine(RestartAction());
      }
      else if (message.newBehaviorClass == BehaviorClass.ReactToCliff
               || message.newBehaviorClass == BehaviorClass.DriveOffCharger
               || message.newBehaviorClass == BehaviorClass.ReactToReturnedToTreads) {
        StartCoroutine(RestartAction());
      }
    }
  }

  /// <summary>
  /// Logs a failure only while a run is playing. It does not stop the run.
  /// </summary>
  private void HandleGoingToSleep(GoingToSleep msg) {
    if (IsPlaying) {
      ExecutionFailed();
    }
  }

  /// <summary>
  /// Turns off the backpack lights, records the needs action on success, logs the outcome, and
  /// restores freeplay. It clears the playing flag and releases the reaction lock before notifying
  /// listeners, so handlers already see IsPlaying as false.
  /// </summary>
  public void StopExecution(bool success) {

    RobotEngineManager.Instance.CurrentRobot.TurnOffBackpackLED(LEDId.LED_BACKPACK_MIDDLE);
    RobotEngineManager.Instance.CurrentRobot.TurnOffBackpackLED(LEDId.LED_BACKPACK_LEFT);
    RobotEngineManager.Instance.CurrentRobot.TurnOffBackpackLED(LEDId.LED_BACKPACK_RIGHT);
    RobotEngineManager.Instance.CurrentRobot.TurnOffBackpackLED(LEDId.LED_BACKPACK_BACK);
    RobotEngineManager.Instance.CurrentRobot.TurnOffBackpackLED(LEDId.LED_BACKPACK_FRONT);

    if (success) {
      NeedsStateManager.Instance.RegisterNeedActionCompleted(_DataInstance.actionId);
    }

    // The event name is chosen by outcome, and the unlock id and trick cost go with it.
    string eventName = success ? "meta.upgrade_replay_success" : "meta.upgrade_replay_cancel";
    DAS.Event(eventName,
                    _UnlockInfo.Id.Value.ToString(),
                    DASUtil.FormatExtraData(_UnlockInfo.RequestTrickCostAmount.ToString()));

    // Sets the same spark value that OnApplicationFocus sets when it drops a run.
    _CurrentRobot.SetCurrentSpark(UnlockId.Count);

    HubWorldBase.Instance.StartFreeplay();

    _IsPlaying = false;

    var cSharpTrickEndedMessage = new HardSparkEndedByEngine(success);

    _CurrentRobot.RemoveDisableReactionsLock(ReactionaryBehaviorEnableGroups.kCSharpTrickReactionsOffId);


    if (OnCozmoCSharpTrickEnded != null) {
      OnCozmoCSharpTrickEnded(cSharpTrickEndedMessage);
    }
  }

  /// <summary>
  /// Only logs the failure event. It does not clear _IsPlaying or release the reaction lock.
  /// </summary>
  public void ExecutionFailed() {
    DAS.Event("meta.upgrade_replay_fail",
                  _UnlockInfo.Id.Value.ToString(),
                  DASUtil.FormatExtraData(_UnlockInfo.RequestTrickCostAmount.ToString()));
  }

  /// <summary>
  /// On regaining focus during a run, it drops the playing state, resets the spark and releases the
  /// lock. It does not restart freeplay, log an event or notify listeners.
  /// </summary>
  private void OnApplicationFocus(bool focus) {
    if (!focus) {
      return;
    }

    if (_IsPlaying) {
      _IsPlaying = false;
      _CurrentRobot.SetCurrentSpark(UnlockId.Count);
      _CurrentRobot.RemoveDisableReactionsLock(ReactionaryBehaviorEnableGroups.kCSharpTrickReactionsOffId);
    }
  }

  /// <summary>
  /// Logs a failure if destroyed mid-run, then unregisters the callbacks added in Prepare.
  /// </summary>
  void OnDestroy() {
    if (IsPlaying) {
      ExecutionFailed();
    }

    RobotEngineManager.Instance.RemoveCallback<BehaviorTransition>(HandleBehaviorTransition);
    RobotEngineManager.Instance.RemoveCallback<GoingToSleep>(HandleGoingToSleep);
  }

  /// <summary>
  /// The chance falls as the stored spark count rises, with a floor of 10%. For example, 400 sparks
  /// gives 1 − 400/1000 = 0.6, so a 60% chance, while 950 sparks gives 0.05, which is raised to
  /// 0.1. The count is divided by a float, so the result is not truncated. On success the reward is
  /// sparksFromFreeplay of the unlock's cost item.
  /// </summary>
  public bool HandleCSharpSparkReward() {
    int currentSparkAmount = DataPersistenceManager.Instance.Data.DefaultProfile.Inventory.GetItemAmount(GenericRewardsConfig.Instance.SparkID);
    float threshold = System.Math.Max(0.1f, 1.0f - (currentSparkAmount / _kMaxSparksNumber));
    if (Random.Range(0, 1f) < threshold) {
      DataPersistenceManager.Instance.Data.DefaultProfile.Inventory.AddItemAmount(_UnlockInfo.RequestTrickCostItemId, _DataInstance.sparksFromFreeplay);
      return true;
    }

    return false;
  }

  public bool IsPlaying {
    get { return _IsPlaying; }
  }

  public bool SparkedByUser {
    get { return _SparkedByUser; }
  }
}
