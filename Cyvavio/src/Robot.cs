/*
 * Implements IRobot against the engine. Commands become engine messages sent through the
 * RobotEngineManager passed in. Queued actions take a fresh idTag, and their callback is kept
 * until the RobotCompletedAction with that tag arrives. The handlers registered in the constructor
 * copy each engine message into the public properties: pose, battery, status, head angle, treads,
 * reaction, behavior, faces and cubes. Head and lift commands take factors that are scaled to
 * radians or millimetres here.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;

/// <summary>
/// The connected robot: sends what each call names through RobotEngineManager and keeps its state
/// from the engine's messages. Queued actions carry a fresh idTag; the matching
/// RobotCompletedAction calls their callback with success from its result.
/// </summary>
public class Robot : IRobot {
  /// <summary>
  /// Backpack LED indices 0 to 4 are what TurnOffAllLights clears.
  /// </summary>
  private const int kBackpackLEDCount = 5;
  /// <summary>
  /// The lowest head angle, which factor -1 maps to; factors between -1 and 0 scale toward it.
  /// </summary>
  private const float kMinHeadAngleRad = -25f * Mathf.Deg2Rad;
  /// <summary>
  /// The highest head angle, which factor 1 maps to.
  /// </summary>
  private const float kMaxHeadAngleRad = 44.5f * Mathf.Deg2Rad;
  /// <summary>
  /// Lift factor 0 maps here and factor 1 maps to kMaxLiftHeightMm, a span of 60 mm.
  /// </summary>
  private const float kMinLiftHeightMm = 32f;
  private const float kMaxLiftHeightMm = 92f;
  private const float kHeadSpeedRadPerSec = 15f;
  private const float kHeadAccelRadPerSec2 = 20f;

  private RobotEngineManager _Manager;
  /// <summary>
  /// Tags start at 1 and rise by one per queued action, including actions with no callback.
  /// </summary>
  private uint _NextIdTag = 1;
  /// <summary>
  /// Holds pending callbacks by idTag; an entry is removed when its completion arrives.
  /// </summary>
  private Dictionary<uint, RobotCallback> _ActionCallbacks = new Dictionary<uint, RobotCallback>();
  /// <summary>
  /// Kept for the robot's lifetime and sent whole on each LED call, so any LED not changed by a
  /// call keeps the last values set for it.
  /// </summary>
  private SetBackpackLEDs _BackpackLEDs = new SetBackpackLEDs();
  /// <summary>
  /// Holds the last head angle reported in RobotState; GetHeadAngleFactor reads it.
  /// </summary>
  private float _HeadAngleRad;

  public Robot(RobotEngineManager manager) {
    _Manager = manager;
    CurrentReactionTrigger = ReactionTrigger.NoneTrigger;
    TreadState = OffTreadsState.OnTreads;
    Rotation = Quaternion.identity;
    Faces = new List<Face>();
    LightCubes = new Dictionary<int, LightCube>();
    // All state comes from these handlers, so properties keep their initial values until the
    // engine sends the matching message.
    manager.AddCallback<RobotCompletedAction>(HandleActionCompleted);
    manager.AddCallback<Cyvavio.Cozmo.ExternalInterface.RobotState>(HandleRobotState);
    manager.AddCallback<RobotOffTreadsStateChanged>(message => TreadState = message.treadsState);
    manager.AddCallback<ReactionTriggerTransition>(message => CurrentReactionTrigger = message.newTrigger);
    manager.AddCallback<BehaviorTransition>(message => CurrentBehaviorID = message.newBehaviorID);
    manager.AddCallback<RobotObservedFace>(HandleObservedFace);
    manager.AddCallback<Cyvavio.Cozmo.ObjectConnectionState>(HandleObjectConnectionState);
  }

  public float BatteryVoltage { get; private set; }
  public RobotStatusFlag RobotStatus { get; private set; }
  public BehaviorID CurrentBehaviorID { get; private set; }
  public OffTreadsState TreadState { get; private set; }
  public ReactionTrigger CurrentReactionTrigger { get; private set; }
  public List<Face> Faces { get; private set; }
  public Quaternion Rotation { get; private set; }
  public Vector3 WorldPosition { get; private set; }
  public Dictionary<int, LightCube> LightCubes { get; private set; }

  public event LightCubeStateEventHandler OnLightCubeAdded;
  public event LightCubeStateEventHandler OnLightCubeRemoved;

  public static uint ColorToUInt(Color color) {
    // Packs red into the high byte, then green, blue and alpha; opaque red, Color(1,0,0,1), gives
    // 0xFF0000FF.
    return (ToByte(color.r) << 24) | (ToByte(color.g) << 16) | (ToByte(color.b) << 8) | ToByte(color.a);
  }

  private static uint ToByte(float value) {
    // Clamps to 0 to 1 before scaling; 0.5 gives 127.5, which Math.Round's default to-even rule
    // makes 128.
    return (uint)Math.Round(Math.Clamp(value, 0f, 1f) * 255f);
  }

  public bool Status(RobotStatusFlag flag) {
    // All bits of flag must be set; a flag with no bits is always true.
    return (RobotStatus & flag) == flag;
  }

  public LightCube GetLightCubeWithFactoryID(uint factoryID) {
    // A linear search that returns the first cube with that factory ID, or null.
    foreach (LightCube cube in LightCubes.Values) {
      if (cube.FactoryID == factoryID) {
        return cube;
      }
    }
    return null;
  }

  public float GetHeadAngleFactor() {
    // Inverts HeadAngleFromFactor; an angle of -25 degrees gives -(-25)/(-25) = -1, and 44.5
    // degrees gives 1.
    return _HeadAngleRad >= 0f ? _HeadAngleRad / kMaxHeadAngleRad : -_HeadAngleRad / kMinHeadAngleRad;
  }

  // ---- lights ----

  public void SetFlashingBackpackLED(LEDId ledToChange, Color color, uint onDurationMs, uint offDurationMs) {
    // Changes only this LED's slot, then resends all five slots.
    SetBackpackLED((int)ledToChange, ColorToUInt(color), onDurationMs, offDurationMs);
    _Manager.SendToEngine(_BackpackLEDs);
  }

  public void TurnOffBackpackLED(LEDId ledToChange) {
    SetBackpackLED((int)ledToChange, 0, 0, 0);
    _Manager.SendToEngine(_BackpackLEDs);
  }

  /// <summary>
  /// Clears only the front, middle and back LEDs; the other two slots keep their values.
  /// </summary>
  public void TurnOffAllBackpackBarLED() {
    SetBackpackLED((int)LEDId.LED_BACKPACK_FRONT, 0, 0, 0);
    SetBackpackLED((int)LEDId.LED_BACKPACK_MIDDLE, 0, 0, 0);
    SetBackpackLED((int)LEDId.LED_BACKPACK_BACK, 0, 0, 0);
    _Manager.SendToEngine(_BackpackLEDs);
  }

  public void TurnOffAllLights(bool alsoTurnOffCubes) {
    // Clears all five slots and sends a single message.
    for (int i = 0; i < kBackpackLEDCount; ++i) {
      SetBackpackLED(i, 0, 0, 0);
    }
    _Manager.SendToEngine(_BackpackLEDs);
    // Each connected cube gets its own off message.
    if (alsoTurnOffCubes) {
      foreach (LightCube cube in LightCubes.Values) {
        cube.SetLEDsOff();
      }
    }
  }

  private void SetBackpackLED(int index, uint color, uint onMs, uint offMs) {
    _BackpackLEDs.onColor[index] = color;
    // The off color is always black, so a flashing LED alternates between its color and off.
    _BackpackLEDs.offColor[index] = 0;
    _BackpackLEDs.onPeriod_ms[index] = onMs;
    _BackpackLEDs.offPeriod_ms[index] = offMs;
  }

  // ---- reactions, behaviors, idle ----

  public void DisableReactionsWithLock(string lockId, AllTriggersConsidered triggers) {
    _Manager.SendToEngine(new DisableReactionsWithLock(lockId, triggers));
  }

  public void RemoveDisableReactionsLock(string lockId) {
    _Manager.SendToEngine(new RemoveDisableReactionsLock().Initialize(lockId));
  }

  public void StopAllMotors() {
    _Manager.SendToEngine(new StopAllMotors());
  }

  public void SetEnableFreeplayLightStates(bool enable) {
    _Manager.SendToEngine(new EnableLightStates().Initialize(enable, -1));
  }

  public void EnableCubeSleep(bool enable, bool skipAnimation) {
    _Manager.SendToEngine(new EnableCubeSleep().Initialize(enable, skipAnimation));
  }

  public void RobotStartIdle(bool startIdle) {
    // False sends nothing; it does not end an idle that is already running.
    if (startIdle) {
      ExecuteBehaviorByID(BehaviorID.Wait);
    }
  }

  public void SetCurrentSpark(UnlockId spark) {
    // The spark is nested as ActivateSpark, then BehaviorManagerMessageUnion, then
    // BehaviorManagerMessage.
    BehaviorManagerMessageUnion union = new BehaviorManagerMessageUnion().Initialize(new ActivateSpark().Initialize(spark));
    _Manager.SendToEngine(new BehaviorManagerMessage().Initialize(union));
  }

  public void ExecuteBehaviorByID(BehaviorID behaviorID) {
    _Manager.SendToEngine(new ExecuteBehaviorByID().Initialize(behaviorID, 1));
  }

  public void PushIdleAnimation(AnimationTrigger animTrigger, string lockName) {
    PushIdleAnimation message = new PushIdleAnimation();
    message.animTrigger = animTrigger;
    message.lockName = lockName;
    _Manager.SendToEngine(message);
  }

  public void RemoveIdleAnimation(string lockName) {
    RemoveIdleAnimation message = new RemoveIdleAnimation();
    message.lockName = lockName;
    _Manager.SendToEngine(message);
  }

  public void SetDefaultHeadAndLiftState(bool shouldBeEnabled, float desiredHeadFactor, float desiredLiftFactor) {
    // Factors are converted here, so callers use the same scales as SetHeadAngle and
    // SetLiftHeight.
    _Manager.SendToEngine(new SetDefaultHeadAndLiftState().Initialize(shouldBeEnabled, HeadAngleFromFactor(desiredHeadFactor),
                                                                      LiftHeightFromFactor(desiredLiftFactor)));
  }

  // ---- actions ----

  public void PlaceObjectOnGroundHere(RobotCallback callback, QueueActionPosition queueActionPosition) {
    SendQueueSingleAction(new PlaceObjectOnGroundHere(), callback, queueActionPosition);
  }

  public void SendAnimationTrigger(AnimationTrigger animTrigger, RobotCallback callback) {
    // Always queued at NOW.
    SendQueueSingleAction(new PlayAnimationTrigger().Initialize(1, animTrigger, true, false, false, false), callback, QueueActionPosition.NOW);
  }

  public void SayTextWithEvent(string text, AnimationTrigger playEvent, SayTextIntent intent, bool fitToDuration, RobotCallback callback, QueueActionPosition queueActionPosition) {
    SendQueueSingleAction(new SayTextWithIntent().Initialize(text, playEvent, intent, fitToDuration), callback, queueActionPosition);
  }

  public void TurnTowardsLastFacePose(float maxTurnAngle, bool sayName, AnimationTrigger namedTrigger, AnimationTrigger unnamedTrigger, RobotCallback callback, QueueActionPosition queueActionPosition) {
    TurnTowardsLastFacePose action = new TurnTowardsLastFacePose().Initialize(maxTurnAngle, 0f, 0f, 0f, 0f, 0f, 0f, sayName, namedTrigger, unnamedTrigger);
    SendQueueSingleAction(action, callback, queueActionPosition);
  }

  public void GotoPose(Vector3 position, Quaternion rotation, bool level, bool useManualSpeed, RobotCallback callback, QueueActionPosition queueActionPosition) {
    // Sends only x, y and the yaw around z, converted to radians. The z position and any tilt are
    // dropped, and level goes as 1 or 0.
    GotoPose action = new GotoPose().Initialize(position.x, position.y, rotation.eulerAngles.z * Mathf.Deg2Rad, new PathMotionProfile(),
                                                (byte)(level ? 1 : 0), useManualSpeed);
    SendQueueSingleAction(action, callback, queueActionPosition);
  }

  public void DriveStraightAction(float speed_mmps, float dist_mm, bool shouldPlayAnimation, RobotCallback callback, QueueActionPosition queueActionPosition) {
    SendQueueSingleAction(new DriveStraight().Initialize(speed_mmps, dist_mm, shouldPlayAnimation), callback, queueActionPosition);
  }

  public void SetHeadAngle(float angleFactor, RobotCallback callback) {
    // Always queued at NOW; factor 0.5 asks for 22.25 degrees in radians.
    SetHeadAngle action = new SetHeadAngle().Initialize(HeadAngleFromFactor(angleFactor), kHeadSpeedRadPerSec, kHeadAccelRadPerSec2, 0f);
    SendQueueSingleAction(action, callback, QueueActionPosition.NOW);
  }

  public void SetLiftHeight(float heightFactor, RobotCallback callback, QueueActionPosition queueActionPosition = QueueActionPosition.NOW) {
    // Factor 0.5 gives 32 + 0.5 * 60 = 62 mm.
    SetLiftHeight action = new SetLiftHeight().Initialize(LiftHeightFromFactor(heightFactor), kHeadSpeedRadPerSec, kHeadAccelRadPerSec2, 0f);
    SendQueueSingleAction(action, callback, queueActionPosition);
  }

  public void SendQueueSingleAction<T>(T action, RobotCallback callback, QueueActionPosition queueActionPosition) {
    QueueSingleAction message = new QueueSingleAction();
    // The callback is stored under the tag before the message is sent.
    message.idTag = RegisterCallback(callback);
    message.position = queueActionPosition;
    message.action = new RobotActionUnion().Initialize(action);
    _Manager.SendToEngine(message);
  }

  public void SendQueueCompoundAction(RobotActionUnion[] actions, RobotCallback callback, QueueActionPosition queueActionPosition, bool isParallel) {
    QueueCompoundAction message = new QueueCompoundAction();
    // One tag covers the whole compound, so the callback runs once for all the actions together.
    message.idTag = RegisterCallback(callback);
    message.position = queueActionPosition;
    message.parallel = isParallel;
    message.actions = actions;
    _Manager.SendToEngine(message);
  }

  public void CancelAction(RobotActionType actionType) {
    CancelAction message = new CancelAction();
    message.actionType = actionType;
    _Manager.SendToEngine(message);
  }

  private uint RegisterCallback(RobotCallback callback) {
    // Post-increment: the first call returns 1 and leaves 2 as the next tag.
    uint idTag = _NextIdTag++;
    // With no callback, the tag is still used but nothing is stored, and its completion is
    // ignored.
    if (callback != null) {
      _ActionCallbacks[idTag] = callback;
    }
    return idTag;
  }

  private static float HeadAngleFromFactor(float factor) {
    // Positive factors scale the maximum and negative ones the minimum; -0.5 gives 0.5 * -25 =
    // -12.5 degrees.
    return factor >= 0f ? factor * kMaxHeadAngleRad : -factor * kMinHeadAngleRad;
  }

  private static float LiftHeightFromFactor(float factor) {
    // Not clamped; factor 1.5 would give 32 + 90 = 122 mm.
    return kMinLiftHeightMm + factor * (kMaxLiftHeightMm - kMinLiftHeightMm);
  }

  // ---- engine messages ----

  private void HandleActionCompleted(RobotCompletedAction message) {
    RobotCallback callback;
    // Completions for unknown tags, or for actions queued with no callback, are ignored.
    if (_ActionCallbacks.TryGetValue(message.idTag, out callback)) {
      // Removed before the call, so each callback runs at most once, and a new action queued
      // inside it gets a new tag.
      _ActionCallbacks.Remove(message.idTag);
      // Any result other than SUCCESS is passed as false.
      callback(message.result == ActionResult.SUCCESS);
    }
  }

  private void HandleRobotState(Cyvavio.Cozmo.ExternalInterface.RobotState message) {
    Cyvavio.PoseStruct3d pose = message.pose;
    WorldPosition = new Vector3(pose.x, pose.y, pose.z);
    // Unity's Quaternion takes x, y, z, w, so the message's q0 becomes the scalar part.
    Rotation = new Quaternion(pose.q1, pose.q2, pose.q3, pose.q0);
    BatteryVoltage = message.batteryVoltage;
    // Overwritten whole on each state message, so Status reflects only the latest one.
    RobotStatus = (RobotStatusFlag)message.status;
    _HeadAngleRad = message.headAngle_rad;
  }

  private void HandleObservedFace(RobotObservedFace message) {
    // Faces are matched by ID and only added, never removed; a repeat sighting refreshes the name
    // and the last-seen time.
    Face face = Faces.Find(f => f.ID == message.faceID);
    if (face == null) {
      face = new Face(message.faceID);
      Faces.Add(face);
    }
    face.UpdateSeen(message.name);
  }

  private void HandleObjectConnectionState(Cyvavio.Cozmo.ObjectConnectionState message) {
    int objectID = (int)message.objectID;
    LightCube cube;
    // A connect for a cube already known does nothing and raises no event.
    if (message.connected && !LightCubes.ContainsKey(objectID)) {
      cube = new LightCube(_Manager, objectID, message.factoryID, message.object_type);
      LightCubes.Add(objectID, cube);
      if (OnLightCubeAdded != null) {
        OnLightCubeAdded(cube);
      }
    }
    else if (!message.connected && LightCubes.TryGetValue(objectID, out cube)) {
      // The cube is removed before the event, so handlers see LightCubes without it; a disconnect
      // for an unknown ID does nothing.
      LightCubes.Remove(objectID);
      if (OnLightCubeRemoved != null) {
        OnLightCubeRemoved(cube);
      }
    }
  }
}
