/*
 * Implements IRobot with no engine. State is fixed at construction to an idle robot on its treads
 * with no faces or cubes, and no engine message ever updates it. Queries return false, null or
 * zero. Methods that take a RobotCallback call it with success right away through Complete, and
 * every other command does nothing. This lets code that waits on action callbacks run its whole
 * sequence at once.
 */
using System.Collections.Generic;
using UnityEngine;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;

/// <summary>
/// A robot with no engine behind it: sends nothing and completes each action at once; its state is
/// that of an idle robot on its treads.
/// </summary>
public class MockRobot : IRobot {
  public MockRobot() {
    CurrentReactionTrigger = ReactionTrigger.NoneTrigger;
    TreadState = OffTreadsState.OnTreads;
    Rotation = Quaternion.identity;
    Faces = new List<Face>();
    LightCubes = new Dictionary<int, LightCube>();
  }

  /// <summary>
  /// Values not set in the constructor keep their type defaults, so BatteryVoltage is 0 and
  /// RobotStatus has no flags.
  /// </summary>
  public float BatteryVoltage { get; private set; }
  public RobotStatusFlag RobotStatus { get; private set; }
  public BehaviorID CurrentBehaviorID { get; private set; }
  public OffTreadsState TreadState { get; private set; }
  public ReactionTrigger CurrentReactionTrigger { get; private set; }
  public List<Face> Faces { get; private set; }
  public Quaternion Rotation { get; private set; }
  public Vector3 WorldPosition { get; private set; }
  public Dictionary<int, LightCube> LightCubes { get; private set; }

  /// <summary>
  /// Handlers are dropped on subscribe, so cube added or removed events never fire.
  /// </summary>
  public event LightCubeStateEventHandler OnLightCubeAdded { add { } remove { } }
  public event LightCubeStateEventHandler OnLightCubeRemoved { add { } remove { } }

  /// <summary>
  /// Always false, even for a flag of no bits, which Robot would report as true.
  /// </summary>
  public bool Status(RobotStatusFlag flag) { return false; }
  /// <summary>
  /// Returns null because LightCubes stays empty.
  /// </summary>
  public LightCube GetLightCubeWithFactoryID(uint factoryID) { return null; }
  /// <summary>
  /// 0 is the level-head factor on Robot's scale.
  /// </summary>
  public float GetHeadAngleFactor() { return 0f; }

  public void SetFlashingBackpackLED(LEDId ledToChange, Color color, uint onDurationMs, uint offDurationMs) { }
  public void TurnOffBackpackLED(LEDId ledToChange) { }
  public void TurnOffAllBackpackBarLED() { }
  public void TurnOffAllLights(bool alsoTurnOffCubes) { }
  public void DisableReactionsWithLock(string lockId, AllTriggersConsidered triggers) { }
  public void RemoveDisableReactionsLock(string lockId) { }
  /// <summary>
  /// The callback runs before this call returns, so code after the call in the caller runs after
  /// the callback.
  /// </summary>
  public void PlaceObjectOnGroundHere(RobotCallback callback, QueueActionPosition queueActionPosition) { Complete(callback); }
  public void SendAnimationTrigger(AnimationTrigger animTrigger, RobotCallback callback) { Complete(callback); }
  /// <summary>
  /// The action itself is ignored, and only the callback runs.
  /// </summary>
  public void SendQueueSingleAction<T>(T action, RobotCallback callback, QueueActionPosition queueActionPosition) { Complete(callback); }
  public void SendQueueCompoundAction(RobotActionUnion[] actions, RobotCallback callback, QueueActionPosition queueActionPosition, bool isParallel) { Complete(callback); }
  public void SayTextWithEvent(string text, AnimationTrigger playEvent, SayTextIntent intent, bool fitToDuration, RobotCallback callback, QueueActionPosition queueActionPosition) { Complete(callback); }
  public void TurnTowardsLastFacePose(float maxTurnAngle, bool sayName, AnimationTrigger namedTrigger, AnimationTrigger unnamedTrigger, RobotCallback callback, QueueActionPosition queueActionPosition) { Complete(callback); }
  public void GotoPose(Vector3 position, Quaternion rotation, bool level, bool useManualSpeed, RobotCallback callback, QueueActionPosition queueActionPosition) { Complete(callback); }
  public void DriveStraightAction(float speed_mmps, float dist_mm, bool shouldPlayAnimation, RobotCallback callback, QueueActionPosition queueActionPosition) { Complete(callback); }
  public void SetHeadAngle(float angleFactor, RobotCallback callback) { Complete(callback); }
  public void SetLiftHeight(float heightFactor, RobotCallback callback, QueueActionPosition queueActionPosition = QueueActionPosition.NOW) { Complete(callback); }
  /// <summary>
  /// Actions finish immediately, so there is nothing left to cancel.
  /// </summary>
  public void CancelAction(RobotActionType actionType) { }
  public void StopAllMotors() { }
  public void SetEnableFreeplayLightStates(bool enable) { }
  public void EnableCubeSleep(bool enable, bool skipAnimation) { }
  public void RobotStartIdle(bool startIdle) { }
  public void SetCurrentSpark(UnlockId spark) { }
  public void ExecuteBehaviorByID(BehaviorID behaviorID) { }
  public void PushIdleAnimation(AnimationTrigger animTrigger, string lockName) { }
  public void RemoveIdleAnimation(string lockName) { }
  public void SetDefaultHeadAndLiftState(bool shouldBeEnabled, float desiredHeadFactor, float desiredLiftFactor) { }

  private static void Complete(RobotCallback callback) {
    // A null callback is allowed and skipped, matching the way Robot treats actions queued with no
    // callback.
    if (callback != null) {
      // Always reports success; no failure path can be exercised through this class.
      callback(true);
    }
  }
}
