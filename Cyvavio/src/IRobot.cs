/*
 * Robot talks to the engine, and MockRobot stands in with no engine. Methods taking a
 * RobotCallback queue an action: Robot calls the callback with success when the engine reports
 * that action complete, while MockRobot calls it with true at once.
 */
using System.Collections.Generic;
using UnityEngine;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;

/// <summary>
/// The app's view of the connected robot. Actions complete through their RobotCallback when the
/// engine reports the action done; the rest only send.
/// </summary>
public interface IRobot {
  float BatteryVoltage { get; }
  RobotStatusFlag RobotStatus { get; }
  BehaviorID CurrentBehaviorID { get; }
  OffTreadsState TreadState { get; }
  ReactionTrigger CurrentReactionTrigger { get; }
  /// <summary>
  /// In Robot, faces are added when first seen and never removed, so use Face.IsInFieldOfView to
  /// tell which ones are current.
  /// </summary>
  List<Face> Faces { get; }
  Quaternion Rotation { get; }
  Vector3 WorldPosition { get; }
  /// <summary>
  /// Keyed by the cube's object ID, not its factory ID.
  /// </summary>
  Dictionary<int, LightCube> LightCubes { get; }

  event LightCubeStateEventHandler OnLightCubeAdded;
  event LightCubeStateEventHandler OnLightCubeRemoved;

  /// <summary>
  /// In Robot this is true only when every bit of flag is set in RobotStatus.
  /// </summary>
  bool Status(RobotStatusFlag flag);
  LightCube GetLightCubeWithFactoryID(uint factoryID);
  /// <summary>
  /// In Robot this is -1 at the lowest head angle, 0 at level and 1 at the highest.
  /// </summary>
  float GetHeadAngleFactor();

  void SetFlashingBackpackLED(LEDId ledToChange, Color color, uint onDurationMs, uint offDurationMs);
  void TurnOffBackpackLED(LEDId ledToChange);
  void TurnOffAllBackpackBarLED();
  void TurnOffAllLights(bool alsoTurnOffCubes);

  /// <summary>
  /// Disabled reactions are tied to lockId, and RemoveDisableReactionsLock with the same ID ends
  /// that lock.
  /// </summary>
  void DisableReactionsWithLock(string lockId, AllTriggersConsidered triggers);
  void RemoveDisableReactionsLock(string lockId);

  void PlaceObjectOnGroundHere(RobotCallback callback, QueueActionPosition queueActionPosition);
  void SendAnimationTrigger(AnimationTrigger animTrigger, RobotCallback callback);
  void SendQueueSingleAction<T>(T action, RobotCallback callback, QueueActionPosition queueActionPosition);
  void SendQueueCompoundAction(RobotActionUnion[] actions, RobotCallback callback, QueueActionPosition queueActionPosition, bool isParallel);
  void SayTextWithEvent(string text, AnimationTrigger playEvent, SayTextIntent intent, bool fitToDuration, RobotCallback callback, QueueActionPosition queueActionPosition);
  void TurnTowardsLastFacePose(float maxTurnAngle, bool sayName, AnimationTrigger namedTrigger, AnimationTrigger unnamedTrigger, RobotCallback callback, QueueActionPosition queueActionPosition);
  void GotoPose(Vector3 position, Quaternion rotation, bool level, bool useManualSpeed, RobotCallback callback, QueueActionPosition queueActionPosition);
  void DriveStraightAction(float speed_mmps, float dist_mm, bool shouldPlayAnimation, RobotCallback callback, QueueActionPosition queueActionPosition);
  /// <summary>
  /// angleFactor uses the same -1 to 1 scale as GetHeadAngleFactor.
  /// </summary>
  void SetHeadAngle(float angleFactor, RobotCallback callback);
  /// <summary>
  /// heightFactor 0 is the lowest lift and 1 the highest.
  /// </summary>
  void SetLiftHeight(float heightFactor, RobotCallback callback, QueueActionPosition queueActionPosition = QueueActionPosition.NOW);
  void CancelAction(RobotActionType actionType);

  void StopAllMotors();
  void SetEnableFreeplayLightStates(bool enable);
  void EnableCubeSleep(bool enable, bool skipAnimation);
  /// <summary>
  /// In Robot, false sends nothing.
  /// </summary>
  void RobotStartIdle(bool startIdle);
  void SetCurrentSpark(UnlockId spark);
  void ExecuteBehaviorByID(BehaviorID behaviorID);
  void PushIdleAnimation(AnimationTrigger animTrigger, string lockName);
  void RemoveIdleAnimation(string lockName);
  void SetDefaultHeadAndLiftState(bool shouldBeEnabled, float desiredHeadFactor, float desiredLiftFactor);
}
