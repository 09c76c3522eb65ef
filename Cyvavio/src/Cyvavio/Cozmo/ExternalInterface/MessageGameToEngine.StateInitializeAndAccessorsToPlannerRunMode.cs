/*
 * Holds one game-to-engine command at a time as a tagged union: an object field carries the
 * command and a Tag field records which of the known command types it is. Values come in three
 * ways. Initialize<T> picks the tag from the compile-time type argument, a typed property setter
 * picks it from the property, and the stream and reader constructors hand off to Unpack. Values go
 * out through GetTag and GetState, which return the raw fields unchecked, or through the typed
 * property getters, which throw unless the stored tag matches. Pack(Stream) wraps the stream in a
 * BinaryWriter and passes it to the writer overload.
 */
using System;
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface {
public partial class MessageGameToEngine {
  /// <summary>
  /// The stored command; its type always matches _tag. Both are written together.
  /// </summary>
  private object _state;
  /// <summary>
  /// Starts as INVALID, so a message built with the parameterless constructor has no member to
  /// read: every typed getter throws until a setter or Initialize runs, and GetState returns null.
  /// </summary>
  private Tag _tag = Tag.INVALID;

  /// <summary>
  /// Leaves the message empty, the usual starting point for Initialize&lt;T&gt; or a typed setter,
  /// e.g. new MessageGameToEngine().Initialize(cmd).
  /// </summary>
  public MessageGameToEngine() {
  }

  /// <summary>
  /// Field initializers run before this body, so _tag is already INVALID when Unpack is called;
  /// anything Unpack does not assign keeps that default.
  /// </summary>
  public MessageGameToEngine(Stream stream) {
    Unpack(stream);
  }

  /// <summary>
  /// Same as the stream constructor but takes a BinaryReader the caller already holds, passing it
  /// to the reader overload of Unpack.
  /// </summary>
  public MessageGameToEngine(BinaryReader reader) {
    Unpack(reader);
  }

  /// <summary>
  /// Returns the discriminator without touching _state; comparing it first avoids the
  /// InvalidOperationException a typed getter throws on a mismatch.
  /// </summary>
  public Tag GetTag() {
    return _tag;
  }

  /// <summary>
  /// Returns the stored object as is, with no tag check and no cast. It is null after an
  /// unknown-type Initialize, after the parameterless constructor, and after a typed setter given
  /// null.
  /// </summary>
  public object GetState() {
    return _state;
  }

  /// <summary>
  /// Picks the tag from the static type T; an unknown type leaves the message INVALID.
  /// </summary>
  public MessageGameToEngine Initialize<T>(T state) {
    // The state is stored before the type test; the final else branch overwrites it with null, so
    // an unrecognised type never leaves a stray object behind an INVALID tag.
    _state = state;
    // Compares typeof(T), the compile-time type argument, not state.GetType().
    // Initialize((object)drive) infers T as object and falls through to INVALID, and because the
    // test is exact equality a subclass of a listed type does not match its base's branch.
    if (typeof(T) == typeof(UiDeviceConnectionWrongVersion)) {
      // Each branch only sets _tag; the chain is tested top to bottom and stops at the first equal
      // type, skipping the remaining comparisons.
      _tag = Tag.UiDeviceConnectionWrongVersion;
    }
    else if (typeof(T) == typeof(Cyvavio.AudioEngine.Multiplexer.PostAudioEvent)) {
      // Audio commands are matched by their fully qualified multiplexer types, so a same-named
      // type in another namespace would not select this tag.
      _tag = Tag.PostAudioEvent;
    }
    else if (typeof(T) == typeof(Cyvavio.AudioEngine.Multiplexer.StopAllAudioEvents)) {
      _tag = Tag.StopAllAudioEvents;
    }
    else if (typeof(T) == typeof(Cyvavio.AudioEngine.Multiplexer.PostAudioGameState)) {
      _tag = Tag.PostAudioGameState;
    }
    else if (typeof(T) == typeof(Cyvavio.AudioEngine.Multiplexer.PostAudioSwitchState)) {
      _tag = Tag.PostAudioSwitchState;
    }
    else if (typeof(T) == typeof(Cyvavio.AudioEngine.Multiplexer.PostAudioParameter)) {
      _tag = Tag.PostAudioParameter;
    }
    else if (typeof(T) == typeof(Cyvavio.AudioEngine.Multiplexer.PostAudioMusicState)) {
      _tag = Tag.PostAudioMusicState;
    }
    else if (typeof(T) == typeof(AlignWithObject)) {
      _tag = Tag.AlignWithObject;
    }
    else if (typeof(T) == typeof(CalibrateMotors)) {
      _tag = Tag.CalibrateMotors;
    }
    else if (typeof(T) == typeof(DisplayFaceImage)) {
      _tag = Tag.DisplayFaceImage;
    }
    else if (typeof(T) == typeof(DisplayProceduralFace)) {
      _tag = Tag.DisplayProceduralFace;
    }
    else if (typeof(T) == typeof(DriveOffChargerContacts)) {
      _tag = Tag.DriveOffChargerContacts;
    }
    else if (typeof(T) == typeof(DriveStraight)) {
      // Example: Initialize(drive) with drive declared as DriveStraight infers T = DriveStraight,
      // fails every earlier comparison, lands here, and a following read of the DriveStraight
      // property returns that same object.
      _tag = Tag.DriveStraight;
    }
    else if (typeof(T) == typeof(FlipBlock)) {
      _tag = Tag.FlipBlock;
    }
    else if (typeof(T) == typeof(GotoObject)) {
      _tag = Tag.GotoObject;
    }
    else if (typeof(T) == typeof(GotoPose)) {
      _tag = Tag.GotoPose;
    }
    else if (typeof(T) == typeof(MountCharger)) {
      _tag = Tag.MountCharger;
    }
    else if (typeof(T) == typeof(PanAndTilt)) {
      _tag = Tag.PanAndTilt;
    }
    else if (typeof(T) == typeof(PickupObject)) {
      _tag = Tag.PickupObject;
    }
    else if (typeof(T) == typeof(PlaceObjectOnGround)) {
      _tag = Tag.PlaceObjectOnGround;
    }
    else if (typeof(T) == typeof(PlaceObjectOnGroundHere)) {
      _tag = Tag.PlaceObjectOnGroundHere;
    }
    else if (typeof(T) == typeof(PlaceOnObject)) {
      _tag = Tag.PlaceOnObject;
    }
    else if (typeof(T) == typeof(PlaceRelObject)) {
      _tag = Tag.PlaceRelObject;
    }
    else if (typeof(T) == typeof(PlayAnimation)) {
      // Initialize does not test state for null, so Initialize<PlayAnimation>(null) reaches this
      // branch and gives tag PlayAnimation with a null state; the PlayAnimation getter then
      // returns null instead of throwing.
      _tag = Tag.PlayAnimation;
    }
    else if (typeof(T) == typeof(PlayAnimationTrigger)) {
      _tag = Tag.PlayAnimationTrigger;
    }
    else if (typeof(T) == typeof(PlayAnimation_DEV)) {
      _tag = Tag.PlayAnimation_DEV;
    }
    else if (typeof(T) == typeof(PlayCubeAnimationTrigger)) {
      _tag = Tag.PlayCubeAnimationTrigger;
    }
    else if (typeof(T) == typeof(PlayNeedsGetOutAnimIfNeeded)) {
      _tag = Tag.PlayNeedsGetOutAnimIfNeeded;
    }
    else if (typeof(T) == typeof(PopAWheelie)) {
      _tag = Tag.PopAWheelie;
    }
    else if (typeof(T) == typeof(FacePlant)) {
      _tag = Tag.FacePlant;
    }
    else if (typeof(T) == typeof(ReadToolCode)) {
      _tag = Tag.ReadToolCode;
    }
    else if (typeof(T) == typeof(RealignWithObject)) {
      _tag = Tag.RealignWithObject;
    }
    else if (typeof(T) == typeof(RollObject)) {
      _tag = Tag.RollObject;
    }
    else if (typeof(T) == typeof(SayText)) {
      _tag = Tag.SayText;
    }
    else if (typeof(T) == typeof(SayTextWithIntent)) {
      _tag = Tag.SayTextWithIntent;
    }
    else if (typeof(T) == typeof(SearchForNearbyObject)) {
      _tag = Tag.SearchForNearbyObject;
    }
    else if (typeof(T) == typeof(SetHeadAngle)) {
      _tag = Tag.SetHeadAngle;
    }
    else if (typeof(T) == typeof(SetLiftHeight)) {
      _tag = Tag.SetLiftHeight;
    }
    else if (typeof(T) == typeof(TrackToFace)) {
      _tag = Tag.TrackToFace;
    }
    else if (typeof(T) == typeof(TrackToObject)) {
      _tag = Tag.TrackToObject;
    }
    else if (typeof(T) == typeof(TrackToLaserPoint)) {
      _tag = Tag.TrackToLaserPoint;
    }
    else if (typeof(T) == typeof(TrackToPet)) {
      _tag = Tag.TrackToPet;
    }
    else if (typeof(T) == typeof(TraverseObject)) {
      _tag = Tag.TraverseObject;
    }
    else if (typeof(T) == typeof(TurnInPlace)) {
      _tag = Tag.TurnInPlace;
    }
    else if (typeof(T) == typeof(TurnInPlaceAtSpeed)) {
      _tag = Tag.TurnInPlaceAtSpeed;
    }
    else if (typeof(T) == typeof(TurnTowardsFace)) {
      _tag = Tag.TurnTowardsFace;
    }
    else if (typeof(T) == typeof(TurnTowardsImagePoint)) {
      _tag = Tag.TurnTowardsImagePoint;
    }
    else if (typeof(T) == typeof(TurnTowardsLastFacePose)) {
      _tag = Tag.TurnTowardsLastFacePose;
    }
    else if (typeof(T) == typeof(TurnTowardsObject)) {
      _tag = Tag.TurnTowardsObject;
    }
    else if (typeof(T) == typeof(TurnTowardsPose)) {
      _tag = Tag.TurnTowardsPose;
    }
    else if (typeof(T) == typeof(VisuallyVerifyFace)) {
      _tag = Tag.VisuallyVerifyFace;
    }
    else if (typeof(T) == typeof(VisuallyVerifyObject)) {
      _tag = Tag.VisuallyVerifyObject;
    }
    else if (typeof(T) == typeof(VisuallyVerifyNoObjectAtPose)) {
      _tag = Tag.VisuallyVerifyNoObjectAtPose;
    }
    else if (typeof(T) == typeof(Wait)) {
      _tag = Tag.Wait;
    }
    else if (typeof(T) == typeof(WaitForImages)) {
      _tag = Tag.WaitForImages;
    }
    else if (typeof(T) == typeof(AdvertisementRegistrationMsg)) {
      _tag = Tag.AdvertisementRegistrationMsg;
    }
    else if (typeof(T) == typeof(AdvertisementMsg)) {
      _tag = Tag.AdvertisementMsg;
    }
    else if (typeof(T) == typeof(Ping)) {
      _tag = Tag.Ping;
    }
    else if (typeof(T) == typeof(DenyGameStart)) {
      _tag = Tag.DenyGameStart;
    }
    else if (typeof(T) == typeof(DeviceAccelerometerValuesRaw)) {
      _tag = Tag.DeviceAccelerometerValuesRaw;
    }
    else if (typeof(T) == typeof(DeviceAccelerometerValuesUser)) {
      _tag = Tag.DeviceAccelerometerValuesUser;
    }
    else if (typeof(T) == typeof(DeviceGyroValues)) {
      _tag = Tag.DeviceGyroValues;
    }
    else if (typeof(T) == typeof(EnableDeviceIMUData)) {
      _tag = Tag.EnableDeviceIMUData;
    }
    else if (typeof(T) == typeof(IsDeviceIMUSupported)) {
      _tag = Tag.IsDeviceIMUSupported;
    }
    else if (typeof(T) == typeof(GameToGame)) {
      _tag = Tag.GameToGame;
    }
    else if (typeof(T) == typeof(SetVizOrigin)) {
      _tag = Tag.SetVizOrigin;
    }
    else if (typeof(T) == typeof(ImageChunk)) {
      _tag = Tag.ImageChunk;
    }
    else if (typeof(T) == typeof(ImageImuData)) {
      _tag = Tag.ImageImuData;
    }
    else if (typeof(T) == typeof(CameraCalibration)) {
      _tag = Tag.CameraCalibration;
    }
    else if (typeof(T) == typeof(IMURequest)) {
      _tag = Tag.IMURequest;
    }
    else if (typeof(T) == typeof(Cyvavio.Cozmo.RobotInterface.IMUTemperature)) {
      // The tag name drops the RobotInterface namespace, but only this fully qualified type
      // selects it.
      _tag = Tag.IMUTemperature;
    }
    else if (typeof(T) == typeof(Cyvavio.Util.CyvavioLab.ActivateExperimentRequest)) {
      // Request and response get separate tags although both come from the same namespace, so each
      // one's getter rejects the other.
      _tag = Tag.ActivateExperimentRequest;
    }
    else if (typeof(T) == typeof(Cyvavio.Util.CyvavioLab.ActivateExperimentResponse)) {
      _tag = Tag.ActivateExperimentResponse;
    }
    else if (typeof(T) == typeof(StartControllerTestMode)) {
      _tag = Tag.StartControllerTestMode;
    }
    else if (typeof(T) == typeof(RawPWM)) {
      _tag = Tag.RawPWM;
    }
    else if (typeof(T) == typeof(UiDeviceConnectionSuccess)) {
      _tag = Tag.UiDeviceConnectionSuccess;
    }
    else if (typeof(T) == typeof(ConnectToRobot)) {
      _tag = Tag.ConnectToRobot;
    }
    else if (typeof(T) == typeof(ConnectToUiDevice)) {
      _tag = Tag.ConnectToUiDevice;
    }
    else if (typeof(T) == typeof(DisconnectFromUiDevice)) {
      _tag = Tag.DisconnectFromUiDevice;
    }
    else if (typeof(T) == typeof(StartEngine)) {
      _tag = Tag.StartEngine;
    }
    else if (typeof(T) == typeof(ReliableTransportRunMode)) {
      _tag = Tag.ReliableTransportRunMode;
    }
    else if (typeof(T) == typeof(RequestFeatureToggles)) {
      _tag = Tag.RequestFeatureToggles;
    }
    else if (typeof(T) == typeof(SetFeatureToggle)) {
      _tag = Tag.SetFeatureToggle;
    }
    else if (typeof(T) == typeof(StartIdleTimeout)) {
      _tag = Tag.StartIdleTimeout;
    }
    else if (typeof(T) == typeof(CancelIdleTimeout)) {
      _tag = Tag.CancelIdleTimeout;
    }
    else if (typeof(T) == typeof(SetGameBeingPaused)) {
      _tag = Tag.SetGameBeingPaused;
    }
    else if (typeof(T) == typeof(RequestLocale)) {
      _tag = Tag.RequestLocale;
    }
    else if (typeof(T) == typeof(RequestDataCollectionOption)) {
      _tag = Tag.RequestDataCollectionOption;
    }
    else if (typeof(T) == typeof(SetRobotDisconnectReason)) {
      _tag = Tag.SetRobotDisconnectReason;
    }
    else if (typeof(T) == typeof(UpdateFirmware)) {
      _tag = Tag.UpdateFirmware;
    }
    else if (typeof(T) == typeof(ResetFirmware)) {
      _tag = Tag.ResetFirmware;
    }
    else if (typeof(T) == typeof(DriveWheels)) {
      _tag = Tag.DriveWheels;
    }
    else if (typeof(T) == typeof(DriveArc)) {
      _tag = Tag.DriveArc;
    }
    else if (typeof(T) == typeof(MoveHead)) {
      _tag = Tag.MoveHead;
    }
    else if (typeof(T) == typeof(MoveLift)) {
      _tag = Tag.MoveLift;
    }
    else if (typeof(T) == typeof(EnableLiftPower)) {
      _tag = Tag.EnableLiftPower;
    }
    else if (typeof(T) == typeof(EnableCliffSensor)) {
      _tag = Tag.EnableCliffSensor;
    }
    else if (typeof(T) == typeof(EnableStopOnCliff)) {
      _tag = Tag.EnableStopOnCliff;
    }
    else if (typeof(T) == typeof(EnableBlockTapFilter)) {
      _tag = Tag.EnableBlockTapFilter;
    }
    else if (typeof(T) == typeof(GetBlockTapFilterStatus)) {
      _tag = Tag.GetBlockTapFilterStatus;
    }
    else if (typeof(T) == typeof(StopAllMotors)) {
      _tag = Tag.StopAllMotors;
    }
    else if (typeof(T) == typeof(ControllerGains)) {
      _tag = Tag.ControllerGains;
    }
    else if (typeof(T) == typeof(RollActionParams)) {
      _tag = Tag.RollActionParams;
    }
    else if (typeof(T) == typeof(SetMotionModelParams)) {
      _tag = Tag.SetMotionModelParams;
    }
    else if (typeof(T) == typeof(SetRobotVolume)) {
      _tag = Tag.SetRobotVolume;
    }
    else if (typeof(T) == typeof(SetRobotAudioOutputSource)) {
      _tag = Tag.SetRobotAudioOutputSource;
    }
    else if (typeof(T) == typeof(ForceDelocalizeRobot)) {
      _tag = Tag.ForceDelocalizeRobot;
    }
    else if (typeof(T) == typeof(RestoreRobotFromBackup)) {
      _tag = Tag.RestoreRobotFromBackup;
    }
    else if (typeof(T) == typeof(RequestRobotRestoreData)) {
      _tag = Tag.RequestRobotRestoreData;
    }
    else if (typeof(T) == typeof(WipeRobotGameData)) {
      _tag = Tag.WipeRobotGameData;
    }
    else if (typeof(T) == typeof(RequestUnlockDataFromBackup)) {
      _tag = Tag.RequestUnlockDataFromBackup;
    }
    else if (typeof(T) == typeof(CancelAction)) {
      _tag = Tag.CancelAction;
    }
    else if (typeof(T) == typeof(CancelActionByIdTag)) {
      _tag = Tag.CancelActionByIdTag;
    }
    else if (typeof(T) == typeof(QueueSingleAction)) {
      _tag = Tag.QueueSingleAction;
    }
    else if (typeof(T) == typeof(QueueCompoundAction)) {
      _tag = Tag.QueueCompoundAction;
    }
    else if (typeof(T) == typeof(RedirectViz)) {
      _tag = Tag.RedirectViz;
    }
    else if (typeof(T) == typeof(ImageRequest)) {
      _tag = Tag.ImageRequest;
    }
    else if (typeof(T) == typeof(SetRobotImageSendMode)) {
      _tag = Tag.SetRobotImageSendMode;
    }
    else if (typeof(T) == typeof(SaveImages)) {
      _tag = Tag.SaveImages;
    }
    else if (typeof(T) == typeof(EnableColorImages)) {
      _tag = Tag.EnableColorImages;
    }
    else if (typeof(T) == typeof(SaveRobotState)) {
      _tag = Tag.SaveRobotState;
    }
    else if (typeof(T) == typeof(EnableDisplay)) {
      _tag = Tag.EnableDisplay;
    }
    else if (typeof(T) == typeof(ExecuteTestPlan)) {
      _tag = Tag.ExecuteTestPlan;
    }
    else if (typeof(T) == typeof(PlannerRunMode)) {
      _tag = Tag.PlannerRunMode;
    }
    else if (typeof(T) == typeof(SelectNextObject)) {
      _tag = Tag.SelectNextObject;
    }
    else if (typeof(T) == typeof(SetRobotCarryingObject)) {
      _tag = Tag.SetRobotCarryingObject;
    }
    else if (typeof(T) == typeof(DeleteAllCustomObjects)) {
      _tag = Tag.DeleteAllCustomObjects;
    }
    else if (typeof(T) == typeof(DeleteCustomMarkerObjects)) {
      _tag = Tag.DeleteCustomMarkerObjects;
    }
    else if (typeof(T) == typeof(DeleteFixedCustomObjects)) {
      _tag = Tag.DeleteFixedCustomObjects;
    }
    else if (typeof(T) == typeof(UndefineAllCustomMarkerObjects)) {
      _tag = Tag.UndefineAllCustomMarkerObjects;
    }
    else if (typeof(T) == typeof(CreateFixedCustomObject)) {
      _tag = Tag.CreateFixedCustomObject;
    }
    else if (typeof(T) == typeof(DefineCustomBox)) {
      _tag = Tag.DefineCustomBox;
    }
    else if (typeof(T) == typeof(DefineCustomCube)) {
      _tag = Tag.DefineCustomCube;
    }
    else if (typeof(T) == typeof(DefineCustomWall)) {
      _tag = Tag.DefineCustomWall;
    }
    else if (typeof(T) == typeof(VisionWhileMoving)) {
      _tag = Tag.VisionWhileMoving;
    }
    else if (typeof(T) == typeof(SetFaceToEnroll)) {
      _tag = Tag.SetFaceToEnroll;
    }
    else if (typeof(T) == typeof(CancelFaceEnrollment)) {
      _tag = Tag.CancelFaceEnrollment;
    }
    else if (typeof(T) == typeof(EraseEnrolledFaceByID)) {
      _tag = Tag.EraseEnrolledFaceByID;
    }
    else if (typeof(T) == typeof(EraseAllEnrolledFaces)) {
      _tag = Tag.EraseAllEnrolledFaces;
    }
    else if (typeof(T) == typeof(EnableVisionMode)) {
      _tag = Tag.EnableVisionMode;
    }
    else if (typeof(T) == typeof(UpdateEnrolledFaceByID)) {
      _tag = Tag.UpdateEnrolledFaceByID;
    }
    else if (typeof(T) == typeof(VisionRunMode)) {
      _tag = Tag.VisionRunMode;
    }
    else if (typeof(T) == typeof(SaveFaceAlbumToFile)) {
      _tag = Tag.SaveFaceAlbumToFile;
    }
    else if (typeof(T) == typeof(LoadFaceAlbumFromFile)) {
      _tag = Tag.LoadFaceAlbumFromFile;
    }
    else if (typeof(T) == typeof(SetMemoryMapRenderEnabled)) {
      _tag = Tag.SetMemoryMapRenderEnabled;
    }
    else if (typeof(T) == typeof(SetMemoryMapBroadcastFrequency_sec)) {
      _tag = Tag.SetMemoryMapBroadcastFrequency_sec;
    }
    else if (typeof(T) == typeof(ActivateHighLevelActivity)) {
      _tag = Tag.ActivateHighLevelActivity;
    }
    else if (typeof(T) == typeof(ExecuteBehaviorByExecutableType)) {
      _tag = Tag.ExecuteBehaviorByExecutableType;
    }
    else if (typeof(T) == typeof(ExecuteBehaviorByID)) {
      _tag = Tag.ExecuteBehaviorByID;
    }
    else if (typeof(T) == typeof(SetLiftLoadTestAsRunnable)) {
      _tag = Tag.SetLiftLoadTestAsRunnable;
    }
    else if (typeof(T) == typeof(BehaviorManagerMessage)) {
      _tag = Tag.BehaviorManagerMessage;
    }
    else if (typeof(T) == typeof(CanCozmoRequestGame)) {
      _tag = Tag.CanCozmoRequestGame;
    }
    else if (typeof(T) == typeof(SetOverrideGameRequestWeights)) {
      _tag = Tag.SetOverrideGameRequestWeights;
    }
    else if (typeof(T) == typeof(AbortPath)) {
      _tag = Tag.AbortPath;
    }
    else if (typeof(T) == typeof(AbortAll)) {
      _tag = Tag.AbortAll;
    }
    else if (typeof(T) == typeof(StartTestMode)) {
      _tag = Tag.StartTestMode;
    }
    else if (typeof(T) == typeof(RequestAllBehaviorsList)) {
      _tag = Tag.RequestAllBehaviorsList;
    }
    else if (typeof(T) == typeof(RequestReactionTriggerMap)) {
      _tag = Tag.RequestReactionTriggerMap;
    }
    else if (typeof(T) == typeof(ExecuteReactionTrigger)) {
      _tag = Tag.ExecuteReactionTrigger;
    }
    else if (typeof(T) == typeof(DisableReactionsWithLock)) {
      _tag = Tag.DisableReactionsWithLock;
    }
    else if (typeof(T) == typeof(RemoveDisableReactionsLock)) {
      _tag = Tag.RemoveDisableReactionsLock;
    }
    else if (typeof(T) == typeof(DisableAllReactionsWithLock)) {
      _tag = Tag.DisableAllReactionsWithLock;
    }
    else if (typeof(T) == typeof(SetDefaultHeadAndLiftState)) {
      _tag = Tag.SetDefaultHeadAndLiftState;
    }
    else if (typeof(T) == typeof(SetSparkedMusicState)) {
      _tag = Tag.SetSparkedMusicState;
    }
    else if (typeof(T) == typeof(NotifyOverfeedingShouldTriggerHiccups)) {
      _tag = Tag.NotifyOverfeedingShouldTriggerHiccups;
    }
    else if (typeof(T) == typeof(RequestPyramidPreReqState)) {
      _tag = Tag.RequestPyramidPreReqState;
    }
    else if (typeof(T) == typeof(NotifyCozmoWakeup)) {
      _tag = Tag.NotifyCozmoWakeup;
    }
    else if (typeof(T) == typeof(RequestLocatedObjectStates)) {
      _tag = Tag.RequestLocatedObjectStates;
    }
    else if (typeof(T) == typeof(RequestConnectedObjects)) {
      _tag = Tag.RequestConnectedObjects;
    }
    else if (typeof(T) == typeof(DrawPoseMarker)) {
      _tag = Tag.DrawPoseMarker;
    }
    else if (typeof(T) == typeof(ErasePoseMarker)) {
      _tag = Tag.ErasePoseMarker;
    }
    else if (typeof(T) == typeof(VisualizeQuad)) {
      _tag = Tag.VisualizeQuad;
    }
    else if (typeof(T) == typeof(EraseQuad)) {
      _tag = Tag.EraseQuad;
    }
    else if (typeof(T) == typeof(ReplayLastAnimation)) {
      _tag = Tag.ReplayLastAnimation;
    }
    else if (typeof(T) == typeof(PushIdleAnimation)) {
      _tag = Tag.PushIdleAnimation;
    }
    else if (typeof(T) == typeof(RemoveIdleAnimation)) {
      _tag = Tag.RemoveIdleAnimation;
    }
    else if (typeof(T) == typeof(ReadFaceAnimationDir)) {
      _tag = Tag.ReadFaceAnimationDir;
    }
    else if (typeof(T) == typeof(ReadAnimationFile)) {
      _tag = Tag.ReadAnimationFile;
    }
    else if (typeof(T) == typeof(RequestAvailableAnimations)) {
      _tag = Tag.RequestAvailableAnimations;
    }
    else if (typeof(T) == typeof(RequestAvailableAnimationGroups)) {
      _tag = Tag.RequestAvailableAnimationGroups;
    }
    else if (typeof(T) == typeof(SetLiveIdleAnimationParameters)) {
      _tag = Tag.SetLiveIdleAnimationParameters;
    }
    else if (typeof(T) == typeof(PushDrivingAnimations)) {
      _tag = Tag.PushDrivingAnimations;
    }
    else if (typeof(T) == typeof(RemoveDrivingAnimations)) {
      _tag = Tag.RemoveDrivingAnimations;
    }
    else if (typeof(T) == typeof(SetHeadlight)) {
      _tag = Tag.SetHeadlight;
    }
    else if (typeof(T) == typeof(SetActiveObjectLEDs)) {
      _tag = Tag.SetActiveObjectLEDs;
    }
    else if (typeof(T) == typeof(SetAllActiveObjectLEDs)) {
      _tag = Tag.SetAllActiveObjectLEDs;
    }
    else if (typeof(T) == typeof(SetBackpackLEDs)) {
      _tag = Tag.SetBackpackLEDs;
    }
    else if (typeof(T) == typeof(EnableLightStates)) {
      _tag = Tag.EnableLightStates;
    }
    else if (typeof(T) == typeof(EnableCubeSleep)) {
      _tag = Tag.EnableCubeSleep;
    }
    else if (typeof(T) == typeof(EnableCubeLightsStateTransitionMessages)) {
      _tag = Tag.EnableCubeLightsStateTransitionMessages;
    }
    else if (typeof(T) == typeof(FlashCurrentLightsState)) {
      _tag = Tag.FlashCurrentLightsState;
    }
    else if (typeof(T) == typeof(PlayCubeAnim)) {
      _tag = Tag.PlayCubeAnim;
    }
    else if (typeof(T) == typeof(StopCubeAnim)) {
      _tag = Tag.StopCubeAnim;
    }
    else if (typeof(T) == typeof(StreamObjectAccel)) {
      _tag = Tag.StreamObjectAccel;
    }
    else if (typeof(T) == typeof(TransitionToNextOnboardingState)) {
      _tag = Tag.TransitionToNextOnboardingState;
    }
    else if (typeof(T) == typeof(MoodMessage)) {
      _tag = Tag.MoodMessage;
    }
    else if (typeof(T) == typeof(ReplaceNotesInSong)) {
      _tag = Tag.ReplaceNotesInSong;
    }
    else if (typeof(T) == typeof(GetNeedsState)) {
      _tag = Tag.GetNeedsState;
    }
    else if (typeof(T) == typeof(ForceSetNeedsLevels)) {
      _tag = Tag.ForceSetNeedsLevels;
    }
    else if (typeof(T) == typeof(ForceSetDamagedParts)) {
      _tag = Tag.ForceSetDamagedParts;
    }
    else if (typeof(T) == typeof(RegisterOnboardingComplete)) {
      _tag = Tag.RegisterOnboardingComplete;
    }
    else if (typeof(T) == typeof(SetNeedsPauseState)) {
      _tag = Tag.SetNeedsPauseState;
    }
    else if (typeof(T) == typeof(GetNeedsPauseState)) {
      _tag = Tag.GetNeedsPauseState;
    }
    else if (typeof(T) == typeof(SetNeedsPauseStates)) {
      _tag = Tag.SetNeedsPauseStates;
    }
    else if (typeof(T) == typeof(GetNeedsPauseStates)) {
      _tag = Tag.GetNeedsPauseStates;
    }
    else if (typeof(T) == typeof(SetNeedsActionWhitelist)) {
      _tag = Tag.SetNeedsActionWhitelist;
    }
    else if (typeof(T) == typeof(RegisterNeedsActionCompleted)) {
      _tag = Tag.RegisterNeedsActionCompleted;
    }
    else if (typeof(T) == typeof(GetWantsNeedsOnboarding)) {
      _tag = Tag.GetWantsNeedsOnboarding;
    }
    else if (typeof(T) == typeof(WipeRobotNeedsData)) {
      _tag = Tag.WipeRobotNeedsData;
    }
    else if (typeof(T) == typeof(WipeDeviceNeedsData)) {
      _tag = Tag.WipeDeviceNeedsData;
    }
    else if (typeof(T) == typeof(GetStarStatus)) {
      _tag = Tag.GetStarStatus;
    }
    else if (typeof(T) == typeof(GetSongsList)) {
      _tag = Tag.GetSongsList;
    }
    else if (typeof(T) == typeof(NotificationsManagerReady)) {
      _tag = Tag.NotificationsManagerReady;
    }
    else if (typeof(T) == typeof(RequestNotificationTextKeys)) {
      _tag = Tag.RequestNotificationTextKeys;
    }
    else if (typeof(T) == typeof(RequestSetUnlock)) {
      _tag = Tag.RequestSetUnlock;
    }
    else if (typeof(T) == typeof(InventoryRequestAdd)) {
      _tag = Tag.InventoryRequestAdd;
    }
    else if (typeof(T) == typeof(InventoryRequestSet)) {
      _tag = Tag.InventoryRequestSet;
    }
    else if (typeof(T) == typeof(InventoryRequestGet)) {
      _tag = Tag.InventoryRequestGet;
    }
    else if (typeof(T) == typeof(RequestDeviceData)) {
      _tag = Tag.RequestDeviceData;
    }
    else if (typeof(T) == typeof(SetDebugConsoleVarMessage)) {
      _tag = Tag.SetDebugConsoleVarMessage;
    }
    else if (typeof(T) == typeof(RunDebugConsoleFuncMessage)) {
      _tag = Tag.RunDebugConsoleFuncMessage;
    }
    else if (typeof(T) == typeof(GetDebugConsoleVarMessage)) {
      _tag = Tag.GetDebugConsoleVarMessage;
    }
    else if (typeof(T) == typeof(GetAllDebugConsoleVarMessage)) {
      _tag = Tag.GetAllDebugConsoleVarMessage;
    }
    else if (typeof(T) == typeof(GetJsonDasLogsMessage)) {
      _tag = Tag.GetJsonDasLogsMessage;
    }
    else if (typeof(T) == typeof(SetEnableSpeedChooser)) {
      _tag = Tag.SetEnableSpeedChooser;
    }
    else if (typeof(T) == typeof(LogRawCliffData)) {
      _tag = Tag.LogRawCliffData;
    }
    else if (typeof(T) == typeof(PerfMetricCommand)) {
      _tag = Tag.PerfMetricCommand;
    }
    else if (typeof(T) == typeof(PerfMetricGetStatus)) {
      _tag = Tag.PerfMetricGetStatus;
    }
    else if (typeof(T) == typeof(BlockPoolEnabledMessage)) {
      _tag = Tag.BlockPoolEnabledMessage;
    }
    else if (typeof(T) == typeof(BlockSelectedMessage)) {
      _tag = Tag.BlockSelectedMessage;
    }
    else if (typeof(T) == typeof(GetBlockPoolMessage)) {
      _tag = Tag.GetBlockPoolMessage;
    }
    else if (typeof(T) == typeof(SendAvailableObjects)) {
      _tag = Tag.SendAvailableObjects;
    }
    else if (typeof(T) == typeof(BlockPoolResetMessage)) {
      _tag = Tag.BlockPoolResetMessage;
    }
    else if (typeof(T) == typeof(SaveCalibrationImage)) {
      _tag = Tag.SaveCalibrationImage;
    }
    else if (typeof(T) == typeof(ClearCalibrationImages)) {
      _tag = Tag.ClearCalibrationImages;
    }
    else if (typeof(T) == typeof(ComputeCameraCalibration)) {
      _tag = Tag.ComputeCameraCalibration;
    }
    else if (typeof(T) == typeof(ContinueFreeplayFromIdle)) {
      _tag = Tag.ContinueFreeplayFromIdle;
    }
    else if (typeof(T) == typeof(EnableDroneMode)) {
      _tag = Tag.EnableDroneMode;
    }
    else if (typeof(T) == typeof(EnterSdkMode)) {
      _tag = Tag.EnterSdkMode;
    }
    else if (typeof(T) == typeof(ExitSdkMode)) {
      _tag = Tag.ExitSdkMode;
    }
    else if (typeof(T) == typeof(SetStopRobotOnSdkDisconnect)) {
      _tag = Tag.SetStopRobotOnSdkDisconnect;
    }
    else if (typeof(T) == typeof(StopRobotForSdk)) {
      _tag = Tag.StopRobotForSdk;
    }
    else if (typeof(T) == typeof(SetShouldAutoConnectToCubesAtStart)) {
      _tag = Tag.SetShouldAutoConnectToCubesAtStart;
    }
    else if (typeof(T) == typeof(SetShouldAutoDisconnectFromCubesAtEnd)) {
      _tag = Tag.SetShouldAutoDisconnectFromCubesAtEnd;
    }
    else if (typeof(T) == typeof(TransferFile)) {
      _tag = Tag.TransferFile;
    }
    else if (typeof(T) == typeof(NVStorageEraseEntry)) {
      _tag = Tag.NVStorageEraseEntry;
    }
    else if (typeof(T) == typeof(NVStorageWipeAll)) {
      _tag = Tag.NVStorageWipeAll;
    }
    else if (typeof(T) == typeof(NVStorageWriteEntry)) {
      _tag = Tag.NVStorageWriteEntry;
    }
    else if (typeof(T) == typeof(NVStorageClearPartialPendingWriteEntry)) {
      _tag = Tag.NVStorageClearPartialPendingWriteEntry;
    }
    else if (typeof(T) == typeof(NVStorageReadEntry)) {
      _tag = Tag.NVStorageReadEntry;
    }
    else if (typeof(T) == typeof(SetCameraSettings)) {
      _tag = Tag.SetCameraSettings;
    }
    else if (typeof(T) == typeof(RequestRobotSettings)) {
      _tag = Tag.RequestRobotSettings;
    }
    else {
      // Reached only when typeof(T) matches none of the branches above; clearing _state here
      // undoes the assignment made at the start of the method.
      _state = null;
      // Also resets a tag left by an earlier call, so reusing one message with an unknown type
      // makes it INVALID rather than keeping the previous member.
      _tag = Tag.INVALID;
    }
    // Returns the same instance so construction and initialization fit in one expression, e.g. var
    // msg = new MessageGameToEngine().Initialize(cmd);
    return this;
  }

  /// <summary>
  /// Creates a BinaryWriter over the caller's stream and hands off to the writer overload. The
  /// writer is not disposed, so the stream stays open for the caller, since disposing a
  /// BinaryWriter would close it.
  /// </summary>
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    // The writer overload decides what is written; this overload only adapts a Stream argument to
    // it.
    Pack(writer);
  }

  /// <summary>
  /// Typed view of the union for UiDeviceConnectionWrongVersion. Each following member property
  /// repeats this getter and setter pattern with only the type and tag changed.
  /// </summary>
  public UiDeviceConnectionWrongVersion UiDeviceConnectionWrongVersion {
    get {
      // Guards the cast below: any other tag, including INVALID, throws InvalidOperationException,
      // and the message names the tag actually stored, e.g. "...when a value of type SayText is
      // stored."
      if (_tag != Tag.UiDeviceConnectionWrongVersion) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"UiDeviceConnectionWrongVersion\" when a value of type {0} is stored.", _tag.ToString()));
      }
      // In this file, _tag becomes this member only through this setter or the matching Initialize
      // branch. Both store a value of this type or null, so the cast does not fail for state
      // written here.
      return (UiDeviceConnectionWrongVersion)_state;
    }
    set {
      // A null value sets INVALID instead of this tag, so assigning null clears whatever member
      // was stored, even a different one: after msg.SayText = s;
      // msg.UiDeviceConnectionWrongVersion = null; the tag is INVALID and the state null.
      _tag = value != null ? Tag.UiDeviceConnectionWrongVersion : Tag.INVALID;
      // Assigning replaces any previously stored member outright; no record of the former tag or
      // object is kept.
      _state = value;
    }
  }

  /// <summary>
  /// Readable only while the tag is PostAudioEvent; after msg.StopAllAudioEvents = s this getter
  /// throws naming StopAllAudioEvents, even though both types come from the same multiplexer
  /// namespace.
  /// </summary>
  public Cyvavio.AudioEngine.Multiplexer.PostAudioEvent PostAudioEvent {
    get {
      if (_tag != Tag.PostAudioEvent) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"PostAudioEvent\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (Cyvavio.AudioEngine.Multiplexer.PostAudioEvent)_state;
    }
    set {
      _tag = value != null ? Tag.PostAudioEvent : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Takes the fully qualified multiplexer type, the same type the matching Initialize branch
  /// compares against, so values stored by either path read back here.
  /// </summary>
  public Cyvavio.AudioEngine.Multiplexer.StopAllAudioEvents StopAllAudioEvents {
    get {
      if (_tag != Tag.StopAllAudioEvents) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"StopAllAudioEvents\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (Cyvavio.AudioEngine.Multiplexer.StopAllAudioEvents)_state;
    }
    set {
      _tag = value != null ? Tag.StopAllAudioEvents : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Assigning a non-null value here both stores it and switches the tag, so no separate step marks
  /// the member; any previously stored audio member is dropped.
  /// </summary>
  public Cyvavio.AudioEngine.Multiplexer.PostAudioGameState PostAudioGameState {
    get {
      if (_tag != Tag.PostAudioGameState) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"PostAudioGameState\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (Cyvavio.AudioEngine.Multiplexer.PostAudioGameState)_state;
    }
    set {
      _tag = value != null ? Tag.PostAudioGameState : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Assigning null here turns the message INVALID even if a PostAudioGameState was stored; the
  /// setter does not look at the current tag before overwriting.
  /// </summary>
  public Cyvavio.AudioEngine.Multiplexer.PostAudioSwitchState PostAudioSwitchState {
    get {
      if (_tag != Tag.PostAudioSwitchState) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"PostAudioSwitchState\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (Cyvavio.AudioEngine.Multiplexer.PostAudioSwitchState)_state;
    }
    set {
      _tag = value != null ? Tag.PostAudioSwitchState : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// After Initialize&lt;PostAudioParameter&gt;(null) the tag is PostAudioParameter and this getter
  /// returns null; assigning null through this setter instead gives INVALID, and the getter then
  /// throws.
  /// </summary>
  public Cyvavio.AudioEngine.Multiplexer.PostAudioParameter PostAudioParameter {
    get {
      if (_tag != Tag.PostAudioParameter) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"PostAudioParameter\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (Cyvavio.AudioEngine.Multiplexer.PostAudioParameter)_state;
    }
    set {
      _tag = value != null ? Tag.PostAudioParameter : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// As with the other multiplexer members, the exception text uses the stored tag's enum name,
  /// e.g. "...of type PostAudioParameter is stored." when that member was set last.
  /// </summary>
  public Cyvavio.AudioEngine.Multiplexer.PostAudioMusicState PostAudioMusicState {
    get {
      if (_tag != Tag.PostAudioMusicState) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"PostAudioMusicState\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (Cyvavio.AudioEngine.Multiplexer.PostAudioMusicState)_state;
    }
    set {
      _tag = value != null ? Tag.PostAudioMusicState : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// The type is named without a namespace and resolves the same way as in Initialize, so both
  /// write paths agree on which AlignWithObject type carries this tag.
  /// </summary>
  public AlignWithObject AlignWithObject {
    get {
      if (_tag != Tag.AlignWithObject) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"AlignWithObject\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (AlignWithObject)_state;
    }
    set {
      _tag = value != null ? Tag.AlignWithObject : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Example: msg.CalibrateMotors = c; msg.GetTag() is then Tag.CalibrateMotors and msg.GetState()
  /// returns c as an object, since the setter stores the value without wrapping it.
  /// </summary>
  public CalibrateMotors CalibrateMotors {
    get {
      if (_tag != Tag.CalibrateMotors) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"CalibrateMotors\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (CalibrateMotors)_state;
    }
    set {
      _tag = value != null ? Tag.CalibrateMotors : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// The getter performs one enum comparison and one cast and nothing else; it does not validate
  /// the contents of the stored object.
  /// </summary>
  public DisplayFaceImage DisplayFaceImage {
    get {
      if (_tag != Tag.DisplayFaceImage) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"DisplayFaceImage\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (DisplayFaceImage)_state;
    }
    set {
      _tag = value != null ? Tag.DisplayFaceImage : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// A message holding DisplayFaceImage cannot be read as DisplayProceduralFace; the tags differ,
  /// so the getter throws rather than attempting any conversion.
  /// </summary>
  public DisplayProceduralFace DisplayProceduralFace {
    get {
      if (_tag != Tag.DisplayProceduralFace) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"DisplayProceduralFace\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (DisplayProceduralFace)_state;
    }
    set {
      _tag = value != null ? Tag.DisplayProceduralFace : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Once this is set, Pack(stream) writes the message; what gets written for this tag is decided
  /// by the writer overload, not here.
  /// </summary>
  public DriveOffChargerContacts DriveOffChargerContacts {
    get {
      if (_tag != Tag.DriveOffChargerContacts) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"DriveOffChargerContacts\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (DriveOffChargerContacts)_state;
    }
    set {
      _tag = value != null ? Tag.DriveOffChargerContacts : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// This setter and Initialize with T = DriveStraight give the same tag for a non-null value. They
  /// differ only on null: the setter yields INVALID, while Initialize keeps DriveStraight.
  /// </summary>
  public DriveStraight DriveStraight {
    get {
      if (_tag != Tag.DriveStraight) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"DriveStraight\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (DriveStraight)_state;
    }
    set {
      _tag = value != null ? Tag.DriveStraight : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// The getter throws rather than returning null on a mismatch, so a caller that needs a soft test
  /// should compare GetTag() with Tag.FlipBlock first.
  /// </summary>
  public FlipBlock FlipBlock {
    get {
      if (_tag != Tag.FlipBlock) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"FlipBlock\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (FlipBlock)_state;
    }
    set {
      _tag = value != null ? Tag.FlipBlock : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Assigning a second non-null GotoObject keeps the tag and replaces the object; only the latest
  /// assignment is kept.
  /// </summary>
  public GotoObject GotoObject {
    get {
      if (_tag != Tag.GotoObject) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"GotoObject\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (GotoObject)_state;
    }
    set {
      _tag = value != null ? Tag.GotoObject : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// GotoPose and GotoObject both live in the single _state field, so storing one discards the
  /// other, and reading GotoPose afterwards throws naming GotoObject.
  /// </summary>
  public GotoPose GotoPose {
    get {
      if (_tag != Tag.GotoPose) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"GotoPose\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (GotoPose)_state;
    }
    set {
      _tag = value != null ? Tag.GotoPose : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// The exception text is built with string.Format on each failed read, so a throwing read on a
  /// fresh message reports INVALID, the field's initial value.
  /// </summary>
  public MountCharger MountCharger {
    get {
      if (_tag != Tag.MountCharger) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"MountCharger\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (MountCharger)_state;
    }
    set {
      _tag = value != null ? Tag.MountCharger : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// The setter decides the tag from value != null alone, so a non-null PanAndTilt always yields
  /// Tag.PanAndTilt, whatever the object's contents.
  /// </summary>
  public PanAndTilt PanAndTilt {
    get {
      if (_tag != Tag.PanAndTilt) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"PanAndTilt\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (PanAndTilt)_state;
    }
    set {
      _tag = value != null ? Tag.PanAndTilt : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Example: Initialize&lt;object&gt;(p) with p a PickupObject gives INVALID, yet msg.PickupObject
  /// = p gives Tag.PickupObject, since the typed property needs no type test.
  /// </summary>
  public PickupObject PickupObject {
    get {
      if (_tag != Tag.PickupObject) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"PickupObject\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (PickupObject)_state;
    }
    set {
      _tag = value != null ? Tag.PickupObject : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// A value of a derived type, if one exists, is accepted by this setter and tagged
  /// PlaceObjectOnGround, while Initialize with that derived T falls through to INVALID.
  /// </summary>
  public PlaceObjectOnGround PlaceObjectOnGround {
    get {
      if (_tag != Tag.PlaceObjectOnGround) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"PlaceObjectOnGround\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (PlaceObjectOnGround)_state;
    }
    set {
      _tag = value != null ? Tag.PlaceObjectOnGround : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Has a distinct tag from PlaceObjectOnGround despite the shared prefix; holding one and reading
  /// the other throws.
  /// </summary>
  public PlaceObjectOnGroundHere PlaceObjectOnGroundHere {
    get {
      if (_tag != Tag.PlaceObjectOnGroundHere) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"PlaceObjectOnGroundHere\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (PlaceObjectOnGroundHere)_state;
    }
    set {
      _tag = value != null ? Tag.PlaceObjectOnGroundHere : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Both fields are written in one setter body, so after a setter call returns on one thread, the
  /// tag and the stored object correspond.
  /// </summary>
  public PlaceOnObject PlaceOnObject {
    get {
      if (_tag != Tag.PlaceOnObject) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"PlaceOnObject\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (PlaceOnObject)_state;
    }
    set {
      _tag = value != null ? Tag.PlaceOnObject : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// After msg.PlaceRelObject = r followed by msg.Initialize(x) with an unlisted T, both fields are
  /// cleared and this getter throws naming INVALID.
  /// </summary>
  public PlaceRelObject PlaceRelObject {
    get {
      if (_tag != Tag.PlaceRelObject) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"PlaceRelObject\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (PlaceRelObject)_state;
    }
    set {
      _tag = value != null ? Tag.PlaceRelObject : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Initialize&lt;PlayAnimation&gt;(null) leaves this tag with a null state, so this getter can
  /// return null; the tag alone does not promise a non-null object.
  /// </summary>
  public PlayAnimation PlayAnimation {
    get {
      if (_tag != Tag.PlayAnimation) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"PlayAnimation\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (PlayAnimation)_state;
    }
    set {
      _tag = value != null ? Tag.PlayAnimation : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// A separate member from PlayAnimation; setting either one replaces the other in the shared
  /// state field.
  /// </summary>
  public PlayAnimationTrigger PlayAnimationTrigger {
    get {
      if (_tag != Tag.PlayAnimationTrigger) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"PlayAnimationTrigger\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (PlayAnimationTrigger)_state;
    }
    set {
      _tag = value != null ? Tag.PlayAnimationTrigger : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// The underscore is part of both the type name and the tag name, and appears unchanged in the
  /// exception text when this member is the one stored.
  /// </summary>
  public PlayAnimation_DEV PlayAnimation_DEV {
    get {
      if (_tag != Tag.PlayAnimation_DEV) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"PlayAnimation_DEV\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (PlayAnimation_DEV)_state;
    }
    set {
      _tag = value != null ? Tag.PlayAnimation_DEV : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Writable by assignment or by Initialize&lt;PlayCubeAnimationTrigger&gt;; once it is set,
  /// reading PlayAnimationTrigger throws because the tags are distinct.
  /// </summary>
  public PlayCubeAnimationTrigger PlayCubeAnimationTrigger {
    get {
      if (_tag != Tag.PlayCubeAnimationTrigger) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"PlayCubeAnimationTrigger\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (PlayCubeAnimationTrigger)_state;
    }
    set {
      _tag = value != null ? Tag.PlayCubeAnimationTrigger : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Example: msg.PlayNeedsGetOutAnimIfNeeded = v; reading msg.PopAWheelie then throws with a
  /// message ending "of type PlayNeedsGetOutAnimIfNeeded is stored."
  /// </summary>
  public PlayNeedsGetOutAnimIfNeeded PlayNeedsGetOutAnimIfNeeded {
    get {
      if (_tag != Tag.PlayNeedsGetOutAnimIfNeeded) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"PlayNeedsGetOutAnimIfNeeded\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (PlayNeedsGetOutAnimIfNeeded)_state;
    }
    set {
      _tag = value != null ? Tag.PlayNeedsGetOutAnimIfNeeded : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// The setter has no guard, so any non-null value replaces a stored member without checking what
  /// was there; read GetTag() before assigning if the old member matters.
  /// </summary>
  public PopAWheelie PopAWheelie {
    get {
      if (_tag != Tag.PopAWheelie) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"PopAWheelie\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (PopAWheelie)_state;
    }
    set {
      _tag = value != null ? Tag.PopAWheelie : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Readable as soon as the setter returns; no separate commit or validation step sits between
  /// assignment and read.
  /// </summary>
  public FacePlant FacePlant {
    get {
      if (_tag != Tag.FacePlant) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"FacePlant\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (FacePlant)_state;
    }
    set {
      _tag = value != null ? Tag.FacePlant : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Assigning null gives INVALID, so a later msg.ReadToolCode read throws. A null stored through
  /// Initialize&lt;ReadToolCode&gt;(null) instead reads back as null.
  /// </summary>
  public ReadToolCode ReadToolCode {
    get {
      if (_tag != Tag.ReadToolCode) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"ReadToolCode\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (ReadToolCode)_state;
    }
    set {
      _tag = value != null ? Tag.ReadToolCode : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Independent of AlignWithObject; storing one and reading the other throws, since each getter
  /// compares against its own tag only.
  /// </summary>
  public RealignWithObject RealignWithObject {
    get {
      if (_tag != Tag.RealignWithObject) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"RealignWithObject\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (RealignWithObject)_state;
    }
    set {
      _tag = value != null ? Tag.RealignWithObject : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// GetState() returns the same object this getter would, but typed as object and without the tag
  /// check, so it returns it even when the caller expected a different member.
  /// </summary>
  public RollObject RollObject {
    get {
      if (_tag != Tag.RollObject) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"RollObject\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (RollObject)_state;
    }
    set {
      _tag = value != null ? Tag.RollObject : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Example: msg.SayText = s; msg.SayTextWithIntent throws naming SayText, and msg.SayText returns
  /// s.
  /// </summary>
  public SayText SayText {
    get {
      if (_tag != Tag.SayText) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"SayText\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (SayText)_state;
    }
    set {
      _tag = value != null ? Tag.SayText : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Stored in the same _state field as SayText; assigning here discards a stored SayText and
  /// changes the tag in the same call.
  /// </summary>
  public SayTextWithIntent SayTextWithIntent {
    get {
      if (_tag != Tag.SayTextWithIntent) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"SayTextWithIntent\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (SayTextWithIntent)_state;
    }
    set {
      _tag = value != null ? Tag.SayTextWithIntent : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// A read on a message from the parameterless constructor throws with "INVALID" in the text,
  /// because no setter or Initialize call has run yet.
  /// </summary>
  public SearchForNearbyObject SearchForNearbyObject {
    get {
      if (_tag != Tag.SearchForNearbyObject) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"SearchForNearbyObject\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (SearchForNearbyObject)_state;
    }
    set {
      _tag = value != null ? Tag.SearchForNearbyObject : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Setting this after SetLiftHeight leaves only SetHeadAngle; with a single state field, the
  /// union never holds more than one member at a time.
  /// </summary>
  public SetHeadAngle SetHeadAngle {
    get {
      if (_tag != Tag.SetHeadAngle) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"SetHeadAngle\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (SetHeadAngle)_state;
    }
    set {
      _tag = value != null ? Tag.SetHeadAngle : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// The getter's cast from object is a reference or unboxing conversion. It succeeds for values
  /// placed by this setter or by the matching Initialize branch.
  /// </summary>
  public SetLiftHeight SetLiftHeight {
    get {
      if (_tag != Tag.SetLiftHeight) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"SetLiftHeight\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (SetLiftHeight)_state;
    }
    set {
      _tag = value != null ? Tag.SetLiftHeight : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Each TrackTo member has its own tag; switching from TrackToFace to TrackToObject needs only a
  /// new assignment, not a reset.
  /// </summary>
  public TrackToFace TrackToFace {
    get {
      if (_tag != Tag.TrackToFace) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"TrackToFace\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (TrackToFace)_state;
    }
    set {
      _tag = value != null ? Tag.TrackToFace : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Assignment replaces TrackToFace or any other stored member, and assigning null here empties
  /// the message whatever it held.
  /// </summary>
  public TrackToObject TrackToObject {
    get {
      if (_tag != Tag.TrackToObject) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"TrackToObject\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (TrackToObject)_state;
    }
    set {
      _tag = value != null ? Tag.TrackToObject : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Initialize(v) with v declared as TrackToLaserPoint sets the same tag this setter does, so
  /// either path makes this getter readable.
  /// </summary>
  public TrackToLaserPoint TrackToLaserPoint {
    get {
      if (_tag != Tag.TrackToLaserPoint) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"TrackToLaserPoint\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (TrackToLaserPoint)_state;
    }
    set {
      _tag = value != null ? Tag.TrackToLaserPoint : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// If the message holds TrackToLaserPoint, reading this throws with that name in the text; check
  /// GetTag() first to branch without an exception.
  /// </summary>
  public TrackToPet TrackToPet {
    get {
      if (_tag != Tag.TrackToPet) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"TrackToPet\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (TrackToPet)_state;
    }
    set {
      _tag = value != null ? Tag.TrackToPet : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// The only failure here is a tag mismatch; there is no null check, so a null stored via
  /// Initialize&lt;TraverseObject&gt;(null) comes back as null.
  /// </summary>
  public TraverseObject TraverseObject {
    get {
      if (_tag != Tag.TraverseObject) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"TraverseObject\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (TraverseObject)_state;
    }
    set {
      _tag = value != null ? Tag.TraverseObject : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Distinct from TurnInPlaceAtSpeed; holding one and reading the other throws, so code that
  /// handles both must switch on GetTag().
  /// </summary>
  public TurnInPlace TurnInPlace {
    get {
      if (_tag != Tag.TurnInPlace) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"TurnInPlace\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (TurnInPlace)_state;
    }
    set {
      _tag = value != null ? Tag.TurnInPlace : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Example: Initialize(t) with t declared TurnInPlaceAtSpeed fails the TurnInPlace comparison,
  /// since typeof equality is exact, and stops at its own branch.
  /// </summary>
  public TurnInPlaceAtSpeed TurnInPlaceAtSpeed {
    get {
      if (_tag != Tag.TurnInPlaceAtSpeed) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"TurnInPlaceAtSpeed\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (TurnInPlaceAtSpeed)_state;
    }
    set {
      _tag = value != null ? Tag.TurnInPlaceAtSpeed : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// One of several TurnTowards members, each with its own tag; the tag alone identifies which one
  /// _state holds.
  /// </summary>
  public TurnTowardsFace TurnTowardsFace {
    get {
      if (_tag != Tag.TurnTowardsFace) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"TurnTowardsFace\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (TurnTowardsFace)_state;
    }
    set {
      _tag = value != null ? Tag.TurnTowardsFace : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// After msg.TurnTowardsImagePoint = p, GetTag() returns Tag.TurnTowardsImagePoint and every
  /// other typed getter throws.
  /// </summary>
  public TurnTowardsImagePoint TurnTowardsImagePoint {
    get {
      if (_tag != Tag.TurnTowardsImagePoint) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"TurnTowardsImagePoint\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (TurnTowardsImagePoint)_state;
    }
    set {
      _tag = value != null ? Tag.TurnTowardsImagePoint : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// The setter and getter touch only _tag and _state, so reading or writing this property has no
  /// effect beyond the union fields.
  /// </summary>
  public TurnTowardsLastFacePose TurnTowardsLastFacePose {
    get {
      if (_tag != Tag.TurnTowardsLastFacePose) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"TurnTowardsLastFacePose\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (TurnTowardsLastFacePose)_state;
    }
    set {
      _tag = value != null ? Tag.TurnTowardsLastFacePose : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Reading after an Initialize call with an unlisted T throws naming INVALID, because the else
  /// branch resets both fields.
  /// </summary>
  public TurnTowardsObject TurnTowardsObject {
    get {
      if (_tag != Tag.TurnTowardsObject) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"TurnTowardsObject\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (TurnTowardsObject)_state;
    }
    set {
      _tag = value != null ? Tag.TurnTowardsObject : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Assigning null here after TurnTowardsObject was stored leaves INVALID, not TurnTowardsObject;
  /// a null assignment does not keep the old member.
  /// </summary>
  public TurnTowardsPose TurnTowardsPose {
    get {
      if (_tag != Tag.TurnTowardsPose) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"TurnTowardsPose\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (TurnTowardsPose)_state;
    }
    set {
      _tag = value != null ? Tag.TurnTowardsPose : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// The InvalidOperationException message names the stored tag, e.g. "...of type
  /// VisuallyVerifyObject is stored.", which shows which property would have succeeded.
  /// </summary>
  public VisuallyVerifyFace VisuallyVerifyFace {
    get {
      if (_tag != Tag.VisuallyVerifyFace) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"VisuallyVerifyFace\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (VisuallyVerifyFace)_state;
    }
    set {
      _tag = value != null ? Tag.VisuallyVerifyFace : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// A successful read guarantees only that the tag matched; the object can still be null if it
  /// came from Initialize with a null argument.
  /// </summary>
  public VisuallyVerifyObject VisuallyVerifyObject {
    get {
      if (_tag != Tag.VisuallyVerifyObject) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"VisuallyVerifyObject\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (VisuallyVerifyObject)_state;
    }
    set {
      _tag = value != null ? Tag.VisuallyVerifyObject : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// The tag and the property share the same name, so the name in a getter's exception text is the
  /// property to read instead.
  /// </summary>
  public VisuallyVerifyNoObjectAtPose VisuallyVerifyNoObjectAtPose {
    get {
      if (_tag != Tag.VisuallyVerifyNoObjectAtPose) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"VisuallyVerifyNoObjectAtPose\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (VisuallyVerifyNoObjectAtPose)_state;
    }
    set {
      _tag = value != null ? Tag.VisuallyVerifyNoObjectAtPose : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Example: msg.Wait = w; msg.WaitForImages throws naming Wait, and msg.Wait returns w.
  /// </summary>
  public Wait Wait {
    get {
      if (_tag != Tag.Wait) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"Wait\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (Wait)_state;
    }
    set {
      _tag = value != null ? Tag.Wait : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Has a separate tag from Wait; assigning here replaces a stored Wait in the shared field.
  /// </summary>
  public WaitForImages WaitForImages {
    get {
      if (_tag != Tag.WaitForImages) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"WaitForImages\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (WaitForImages)_state;
    }
    set {
      _tag = value != null ? Tag.WaitForImages : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// For a non-null value, Initialize&lt;AdvertisementRegistrationMsg&gt; and this setter produce
  /// the same tag.
  /// </summary>
  public AdvertisementRegistrationMsg AdvertisementRegistrationMsg {
    get {
      if (_tag != Tag.AdvertisementRegistrationMsg) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"AdvertisementRegistrationMsg\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (AdvertisementRegistrationMsg)_state;
    }
    set {
      _tag = value != null ? Tag.AdvertisementRegistrationMsg : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Reading this while AdvertisementRegistrationMsg is stored throws; the two do not share a tag
  /// despite the common prefix.
  /// </summary>
  public AdvertisementMsg AdvertisementMsg {
    get {
      if (_tag != Tag.AdvertisementMsg) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"AdvertisementMsg\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (AdvertisementMsg)_state;
    }
    set {
      _tag = value != null ? Tag.AdvertisementMsg : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// After msg.Ping = p, GetTag() is Tag.Ping and GetState() is p; no other field of this class
  /// changes.
  /// </summary>
  public Ping Ping {
    get {
      if (_tag != Tag.Ping) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"Ping\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (Ping)_state;
    }
    set {
      _tag = value != null ? Tag.Ping : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// The getter decides by the tag alone and does not inspect the runtime type of _state.
  /// </summary>
  public DenyGameStart DenyGameStart {
    get {
      if (_tag != Tag.DenyGameStart) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"DenyGameStart\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (DenyGameStart)_state;
    }
    set {
      _tag = value != null ? Tag.DenyGameStart : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// The Raw and User accelerometer members have separate tags; storing one makes the other's
  /// getter throw.
  /// </summary>
  public DeviceAccelerometerValuesRaw DeviceAccelerometerValuesRaw {
    get {
      if (_tag != Tag.DeviceAccelerometerValuesRaw) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"DeviceAccelerometerValuesRaw\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (DeviceAccelerometerValuesRaw)_state;
    }
    set {
      _tag = value != null ? Tag.DeviceAccelerometerValuesRaw : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Example: msg.DeviceAccelerometerValuesUser = u, then msg.DeviceAccelerometerValuesRaw = null,
  /// leaves INVALID and discards u.
  /// </summary>
  public DeviceAccelerometerValuesUser DeviceAccelerometerValuesUser {
    get {
      if (_tag != Tag.DeviceAccelerometerValuesUser) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"DeviceAccelerometerValuesUser\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (DeviceAccelerometerValuesUser)_state;
    }
    set {
      _tag = value != null ? Tag.DeviceAccelerometerValuesUser : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// A single assignment switches from an accelerometer member to this one; the previous tag and
  /// value are overwritten together.
  /// </summary>
  public DeviceGyroValues DeviceGyroValues {
    get {
      if (_tag != Tag.DeviceGyroValues) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"DeviceGyroValues\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (DeviceGyroValues)_state;
    }
    set {
      _tag = value != null ? Tag.DeviceGyroValues : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Storing a value here and then reading IsDeviceIMUSupported throws, since each getter checks
  /// only its own tag.
  /// </summary>
  public EnableDeviceIMUData EnableDeviceIMUData {
    get {
      if (_tag != Tag.EnableDeviceIMUData) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"EnableDeviceIMUData\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (EnableDeviceIMUData)_state;
    }
    set {
      _tag = value != null ? Tag.EnableDeviceIMUData : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// A null assignment empties the whole message rather than storing a null of this type.
  /// </summary>
  public IsDeviceIMUSupported IsDeviceIMUSupported {
    get {
      if (_tag != Tag.IsDeviceIMUSupported) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"IsDeviceIMUSupported\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (IsDeviceIMUSupported)_state;
    }
    set {
      _tag = value != null ? Tag.IsDeviceIMUSupported : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Initialize(g) with g declared as GameToGame reaches the GameToGame branch and sets this tag;
  /// Initialize((object)g) does not.
  /// </summary>
  public GameToGame GameToGame {
    get {
      if (_tag != Tag.GameToGame) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"GameToGame\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (GameToGame)_state;
    }
    set {
      _tag = value != null ? Tag.GameToGame : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Only the last write, through any member property or Initialize, determines whether this getter
  /// returns or throws.
  /// </summary>
  public SetVizOrigin SetVizOrigin {
    get {
      if (_tag != Tag.SetVizOrigin) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"SetVizOrigin\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (SetVizOrigin)_state;
    }
    set {
      _tag = value != null ? Tag.SetVizOrigin : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Holding ImageChunk and reading ImageImuData throws naming ImageChunk; keeping both requires
  /// two message instances.
  /// </summary>
  public ImageChunk ImageChunk {
    get {
      if (_tag != Tag.ImageChunk) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"ImageChunk\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (ImageChunk)_state;
    }
    set {
      _tag = value != null ? Tag.ImageChunk : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// The cast after the tag check returns the object stored by this setter; there is no conversion
  /// from ImageChunk or any other member type.
  /// </summary>
  public ImageImuData ImageImuData {
    get {
      if (_tag != Tag.ImageImuData) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"ImageImuData\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (ImageImuData)_state;
    }
    set {
      _tag = value != null ? Tag.ImageImuData : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Example: msg.CameraCalibration = c; msg.GetTag() == Tag.CameraCalibration, and msg.IMURequest
  /// then throws naming CameraCalibration.
  /// </summary>
  public CameraCalibration CameraCalibration {
    get {
      if (_tag != Tag.CameraCalibration) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"CameraCalibration\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (CameraCalibration)_state;
    }
    set {
      _tag = value != null ? Tag.CameraCalibration : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Shares the single state field with IMUTemperature and every other member; the two getters are
  /// told apart only by the tag.
  /// </summary>
  public IMURequest IMURequest {
    get {
      if (_tag != Tag.IMURequest) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"IMURequest\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (IMURequest)_state;
    }
    set {
      _tag = value != null ? Tag.IMURequest : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// The property type is the RobotInterface IMUTemperature, the same fully qualified type the
  /// Initialize branch tests, so both write paths give this tag.
  /// </summary>
  public Cyvavio.Cozmo.RobotInterface.IMUTemperature IMUTemperature {
    get {
      if (_tag != Tag.IMUTemperature) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"IMUTemperature\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (Cyvavio.Cozmo.RobotInterface.IMUTemperature)_state;
    }
    set {
      _tag = value != null ? Tag.IMUTemperature : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Typed with the fully qualified request type; the tag name omits the namespace, and the
  /// exception text shows only that short name.
  /// </summary>
  public Cyvavio.Util.CyvavioLab.ActivateExperimentRequest ActivateExperimentRequest {
    get {
      if (_tag != Tag.ActivateExperimentRequest) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"ActivateExperimentRequest\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (Cyvavio.Util.CyvavioLab.ActivateExperimentRequest)_state;
    }
    set {
      _tag = value != null ? Tag.ActivateExperimentRequest : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Separate from the request member even though both types share a namespace; holding the request
  /// and reading this throws.
  /// </summary>
  public Cyvavio.Util.CyvavioLab.ActivateExperimentResponse ActivateExperimentResponse {
    get {
      if (_tag != Tag.ActivateExperimentResponse) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"ActivateExperimentResponse\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (Cyvavio.Util.CyvavioLab.ActivateExperimentResponse)_state;
    }
    set {
      _tag = value != null ? Tag.ActivateExperimentResponse : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// After msg.StartControllerTestMode = m, GetState() returns m as object with no tag check,
  /// whereas this getter checks the tag first.
  /// </summary>
  public StartControllerTestMode StartControllerTestMode {
    get {
      if (_tag != Tag.StartControllerTestMode) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"StartControllerTestMode\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (StartControllerTestMode)_state;
    }
    set {
      _tag = value != null ? Tag.StartControllerTestMode : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// A non-null assignment alone makes this getter readable; no earlier Initialize call is
  /// required, since the setter writes both fields.
  /// </summary>
  public RawPWM RawPWM {
    get {
      if (_tag != Tag.RawPWM) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"RawPWM\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (RawPWM)_state;
    }
    set {
      _tag = value != null ? Tag.RawPWM : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Has its own tag separate from UiDeviceConnectionWrongVersion; storing this makes the
  /// WrongVersion getter throw naming UiDeviceConnectionSuccess.
  /// </summary>
  public UiDeviceConnectionSuccess UiDeviceConnectionSuccess {
    get {
      if (_tag != Tag.UiDeviceConnectionSuccess) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"UiDeviceConnectionSuccess\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (UiDeviceConnectionSuccess)_state;
    }
    set {
      _tag = value != null ? Tag.UiDeviceConnectionSuccess : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Example: Initialize(c) with c declared ConnectToRobot sets this tag, and a following
  /// msg.ConnectToUiDevice read throws naming ConnectToRobot.
  /// </summary>
  public ConnectToRobot ConnectToRobot {
    get {
      if (_tag != Tag.ConnectToRobot) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"ConnectToRobot\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (ConnectToRobot)_state;
    }
    set {
      _tag = value != null ? Tag.ConnectToRobot : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Distinct from DisconnectFromUiDevice; assigning either one replaces the other in _state.
  /// </summary>
  public ConnectToUiDevice ConnectToUiDevice {
    get {
      if (_tag != Tag.ConnectToUiDevice) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"ConnectToUiDevice\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (ConnectToUiDevice)_state;
    }
    set {
      _tag = value != null ? Tag.ConnectToUiDevice : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// A null assignment here yields INVALID, so this setter cannot record a null
  /// DisconnectFromUiDevice member.
  /// </summary>
  public DisconnectFromUiDevice DisconnectFromUiDevice {
    get {
      if (_tag != Tag.DisconnectFromUiDevice) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"DisconnectFromUiDevice\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (DisconnectFromUiDevice)_state;
    }
    set {
      _tag = value != null ? Tag.DisconnectFromUiDevice : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Reading this on a message that holds nothing throws with INVALID in the text.
  /// </summary>
  public StartEngine StartEngine {
    get {
      if (_tag != Tag.StartEngine) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"StartEngine\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (StartEngine)_state;
    }
    set {
      _tag = value != null ? Tag.StartEngine : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Returns whatever object was assigned, provided the tag matches; it does not inspect or
  /// validate the value's fields.
  /// </summary>
  public ReliableTransportRunMode ReliableTransportRunMode {
    get {
      if (_tag != Tag.ReliableTransportRunMode) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"ReliableTransportRunMode\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (ReliableTransportRunMode)_state;
    }
    set {
      _tag = value != null ? Tag.ReliableTransportRunMode : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Has a separate tag from SetFeatureToggle; a message holds one or the other, not both.
  /// </summary>
  public RequestFeatureToggles RequestFeatureToggles {
    get {
      if (_tag != Tag.RequestFeatureToggles) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"RequestFeatureToggles\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (RequestFeatureToggles)_state;
    }
    set {
      _tag = value != null ? Tag.RequestFeatureToggles : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Example: msg.RequestFeatureToggles = r; msg.SetFeatureToggle = t; the tag is now
  /// SetFeatureToggle and this message no longer refers to r.
  /// </summary>
  public SetFeatureToggle SetFeatureToggle {
    get {
      if (_tag != Tag.SetFeatureToggle) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"SetFeatureToggle\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (SetFeatureToggle)_state;
    }
    set {
      _tag = value != null ? Tag.SetFeatureToggle : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// The start and cancel members have separate tags; reading CancelIdleTimeout after this
  /// assignment throws naming StartIdleTimeout.
  /// </summary>
  public StartIdleTimeout StartIdleTimeout {
    get {
      if (_tag != Tag.StartIdleTimeout) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"StartIdleTimeout\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (StartIdleTimeout)_state;
    }
    set {
      _tag = value != null ? Tag.StartIdleTimeout : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Assigning here after StartIdleTimeout replaces it; the union keeps only the latest write.
  /// </summary>
  public CancelIdleTimeout CancelIdleTimeout {
    get {
      if (_tag != Tag.CancelIdleTimeout) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"CancelIdleTimeout\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (CancelIdleTimeout)_state;
    }
    set {
      _tag = value != null ? Tag.CancelIdleTimeout : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// The tag moves to SetGameBeingPaused only for a non-null value; null takes it to INVALID.
  /// </summary>
  public SetGameBeingPaused SetGameBeingPaused {
    get {
      if (_tag != Tag.SetGameBeingPaused) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"SetGameBeingPaused\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (SetGameBeingPaused)_state;
    }
    set {
      _tag = value != null ? Tag.SetGameBeingPaused : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Initialize&lt;RequestLocale&gt;(null) gives this tag with a null state, so in that case this
  /// getter returns null instead of throwing.
  /// </summary>
  public RequestLocale RequestLocale {
    get {
      if (_tag != Tag.RequestLocale) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"RequestLocale\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (RequestLocale)_state;
    }
    set {
      _tag = value != null ? Tag.RequestLocale : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// GetTag() == Tag.RequestDataCollectionOption is exactly the condition under which this getter
  /// returns instead of throwing.
  /// </summary>
  public RequestDataCollectionOption RequestDataCollectionOption {
    get {
      if (_tag != Tag.RequestDataCollectionOption) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"RequestDataCollectionOption\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (RequestDataCollectionOption)_state;
    }
    set {
      _tag = value != null ? Tag.RequestDataCollectionOption : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Overwrites any stored member on assignment; read the previous one through GetState() first if
  /// it is still needed.
  /// </summary>
  public SetRobotDisconnectReason SetRobotDisconnectReason {
    get {
      if (_tag != Tag.SetRobotDisconnectReason) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"SetRobotDisconnectReason\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (SetRobotDisconnectReason)_state;
    }
    set {
      _tag = value != null ? Tag.SetRobotDisconnectReason : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Has a separate tag from ResetFirmware; storing this and reading ResetFirmware throws naming
  /// UpdateFirmware.
  /// </summary>
  public UpdateFirmware UpdateFirmware {
    get {
      if (_tag != Tag.UpdateFirmware) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"UpdateFirmware\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (UpdateFirmware)_state;
    }
    set {
      _tag = value != null ? Tag.UpdateFirmware : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Example: msg.ResetFirmware = r; msg.UpdateFirmware = null; now both getters throw, each naming
  /// INVALID.
  /// </summary>
  public ResetFirmware ResetFirmware {
    get {
      if (_tag != Tag.ResetFirmware) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"ResetFirmware\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (ResetFirmware)_state;
    }
    set {
      _tag = value != null ? Tag.ResetFirmware : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// DriveWheels and DriveArc each have their own tag; assigning one replaces the other.
  /// </summary>
  public DriveWheels DriveWheels {
    get {
      if (_tag != Tag.DriveWheels) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"DriveWheels\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (DriveWheels)_state;
    }
    set {
      _tag = value != null ? Tag.DriveWheels : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// After msg.DriveWheels = w; msg.DriveArc = a; reading DriveWheels throws naming DriveArc, since
  /// only the last assignment survives.
  /// </summary>
  public DriveArc DriveArc {
    get {
      if (_tag != Tag.DriveArc) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"DriveArc\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (DriveArc)_state;
    }
    set {
      _tag = value != null ? Tag.DriveArc : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Reading this throws unless the last write was a non-null MoveHead assignment or an Initialize
  /// call with T = MoveHead.
  /// </summary>
  public MoveHead MoveHead {
    get {
      if (_tag != Tag.MoveHead) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"MoveHead\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (MoveHead)_state;
    }
    set {
      _tag = value != null ? Tag.MoveHead : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// MoveLift and MoveHead share _state; the tag tells which one it holds, and each getter checks
  /// only its own.
  /// </summary>
  public MoveLift MoveLift {
    get {
      if (_tag != Tag.MoveLift) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"MoveLift\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (MoveLift)_state;
    }
    set {
      _tag = value != null ? Tag.MoveLift : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// The getter throws before the cast, so an object of another member type is never cast here.
  /// </summary>
  public EnableLiftPower EnableLiftPower {
    get {
      if (_tag != Tag.EnableLiftPower) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"EnableLiftPower\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (EnableLiftPower)_state;
    }
    set {
      _tag = value != null ? Tag.EnableLiftPower : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Has a distinct tag from EnableStopOnCliff; reading one while the other is stored throws.
  /// </summary>
  public EnableCliffSensor EnableCliffSensor {
    get {
      if (_tag != Tag.EnableCliffSensor) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"EnableCliffSensor\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (EnableCliffSensor)_state;
    }
    set {
      _tag = value != null ? Tag.EnableCliffSensor : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Example: Initialize(e) with e declared EnableStopOnCliff sets this tag after failing every
  /// earlier comparison, including EnableCliffSensor.
  /// </summary>
  public EnableStopOnCliff EnableStopOnCliff {
    get {
      if (_tag != Tag.EnableStopOnCliff) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"EnableStopOnCliff\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (EnableStopOnCliff)_state;
    }
    set {
      _tag = value != null ? Tag.EnableStopOnCliff : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Storing this and reading GetBlockTapFilterStatus throws naming EnableBlockTapFilter; the two
  /// are separate members.
  /// </summary>
  public EnableBlockTapFilter EnableBlockTapFilter {
    get {
      if (_tag != Tag.EnableBlockTapFilter) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"EnableBlockTapFilter\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (EnableBlockTapFilter)_state;
    }
    set {
      _tag = value != null ? Tag.EnableBlockTapFilter : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// A non-null assignment replaces EnableBlockTapFilter, or any other member, in the same call.
  /// </summary>
  public GetBlockTapFilterStatus GetBlockTapFilterStatus {
    get {
      if (_tag != Tag.GetBlockTapFilterStatus) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"GetBlockTapFilterStatus\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (GetBlockTapFilterStatus)_state;
    }
    set {
      _tag = value != null ? Tag.GetBlockTapFilterStatus : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Assigning null does not store an empty StopAllMotors; it empties the message, and this getter
  /// then throws naming INVALID.
  /// </summary>
  public StopAllMotors StopAllMotors {
    get {
      if (_tag != Tag.StopAllMotors) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"StopAllMotors\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (StopAllMotors)_state;
    }
    set {
      _tag = value != null ? Tag.StopAllMotors : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Returns the stored object only while the tag is ControllerGains; GetState() returns it
  /// whatever the tag.
  /// </summary>
  public ControllerGains ControllerGains {
    get {
      if (_tag != Tag.ControllerGains) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"ControllerGains\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (ControllerGains)_state;
    }
    set {
      _tag = value != null ? Tag.ControllerGains : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Distinct from the RollObject member; storing RollActionParams makes the RollObject getter
  /// throw.
  /// </summary>
  public RollActionParams RollActionParams {
    get {
      if (_tag != Tag.RollActionParams) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"RollActionParams\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (RollActionParams)_state;
    }
    set {
      _tag = value != null ? Tag.RollActionParams : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// For a non-null p, Initialize(p) with p declared SetMotionModelParams and this setter give the
  /// same tag.
  /// </summary>
  public SetMotionModelParams SetMotionModelParams {
    get {
      if (_tag != Tag.SetMotionModelParams) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"SetMotionModelParams\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (SetMotionModelParams)_state;
    }
    set {
      _tag = value != null ? Tag.SetMotionModelParams : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Has a separate tag from SetRobotAudioOutputSource; the single _state field holds only one of
  /// them at a time.
  /// </summary>
  public SetRobotVolume SetRobotVolume {
    get {
      if (_tag != Tag.SetRobotVolume) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"SetRobotVolume\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (SetRobotVolume)_state;
    }
    set {
      _tag = value != null ? Tag.SetRobotVolume : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Example: msg.SetRobotVolume = v; msg.SetRobotAudioOutputSource = s; GetState() now returns s
  /// and the SetRobotVolume getter throws.
  /// </summary>
  public SetRobotAudioOutputSource SetRobotAudioOutputSource {
    get {
      if (_tag != Tag.SetRobotAudioOutputSource) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"SetRobotAudioOutputSource\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (SetRobotAudioOutputSource)_state;
    }
    set {
      _tag = value != null ? Tag.SetRobotAudioOutputSource : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Readable only after a non-null assignment here or the matching Initialize call; any later
  /// write to another member makes it unreadable again.
  /// </summary>
  public ForceDelocalizeRobot ForceDelocalizeRobot {
    get {
      if (_tag != Tag.ForceDelocalizeRobot) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"ForceDelocalizeRobot\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (ForceDelocalizeRobot)_state;
    }
    set {
      _tag = value != null ? Tag.ForceDelocalizeRobot : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Separate from RequestRobotRestoreData; storing one and reading the other throws.
  /// </summary>
  public RestoreRobotFromBackup RestoreRobotFromBackup {
    get {
      if (_tag != Tag.RestoreRobotFromBackup) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"RestoreRobotFromBackup\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (RestoreRobotFromBackup)_state;
    }
    set {
      _tag = value != null ? Tag.RestoreRobotFromBackup : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// A null assignment gives INVALID rather than this tag, so this setter cannot leave a null
  /// RequestRobotRestoreData member.
  /// </summary>
  public RequestRobotRestoreData RequestRobotRestoreData {
    get {
      if (_tag != Tag.RequestRobotRestoreData) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"RequestRobotRestoreData\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (RequestRobotRestoreData)_state;
    }
    set {
      _tag = value != null ? Tag.RequestRobotRestoreData : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Assignment replaces whatever was stored; the previous tag and object are overwritten and
  /// cannot be recovered from this message.
  /// </summary>
  public WipeRobotGameData WipeRobotGameData {
    get {
      if (_tag != Tag.WipeRobotGameData) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"WipeRobotGameData\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (WipeRobotGameData)_state;
    }
    set {
      _tag = value != null ? Tag.WipeRobotGameData : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Initialize&lt;RequestUnlockDataFromBackup&gt;(null) gives this tag with a null state; the
  /// setter given null gives INVALID instead.
  /// </summary>
  public RequestUnlockDataFromBackup RequestUnlockDataFromBackup {
    get {
      if (_tag != Tag.RequestUnlockDataFromBackup) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"RequestUnlockDataFromBackup\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (RequestUnlockDataFromBackup)_state;
    }
    set {
      _tag = value != null ? Tag.RequestUnlockDataFromBackup : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Has a separate tag from CancelActionByIdTag; holding CancelAction and reading the other throws
  /// naming CancelAction.
  /// </summary>
  public CancelAction CancelAction {
    get {
      if (_tag != Tag.CancelAction) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"CancelAction\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (CancelAction)_state;
    }
    set {
      _tag = value != null ? Tag.CancelAction : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Example: msg.CancelActionByIdTag = c; GetTag() returns Tag.CancelActionByIdTag, and
  /// msg.CancelAction throws.
  /// </summary>
  public CancelActionByIdTag CancelActionByIdTag {
    get {
      if (_tag != Tag.CancelActionByIdTag) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"CancelActionByIdTag\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (CancelActionByIdTag)_state;
    }
    set {
      _tag = value != null ? Tag.CancelActionByIdTag : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// QueueSingleAction and QueueCompoundAction are distinct members; the tag alone tells which one
  /// _state holds.
  /// </summary>
  public QueueSingleAction QueueSingleAction {
    get {
      if (_tag != Tag.QueueSingleAction) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"QueueSingleAction\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (QueueSingleAction)_state;
    }
    set {
      _tag = value != null ? Tag.QueueSingleAction : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Assigning here replaces a stored QueueSingleAction; only the compound value remains after the
  /// call.
  /// </summary>
  public QueueCompoundAction QueueCompoundAction {
    get {
      if (_tag != Tag.QueueCompoundAction) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"QueueCompoundAction\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (QueueCompoundAction)_state;
    }
    set {
      _tag = value != null ? Tag.QueueCompoundAction : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Because the tag is checked before the cast, a mismatch surfaces as InvalidOperationException
  /// naming the stored member rather than as a cast error.
  /// </summary>
  public RedirectViz RedirectViz {
    get {
      if (_tag != Tag.RedirectViz) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"RedirectViz\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (RedirectViz)_state;
    }
    set {
      _tag = value != null ? Tag.RedirectViz : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Separate from ImageChunk and SetRobotImageSendMode; each image-related member has its own tag
  /// in the shared field.
  /// </summary>
  public ImageRequest ImageRequest {
    get {
      if (_tag != Tag.ImageRequest) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"ImageRequest\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (ImageRequest)_state;
    }
    set {
      _tag = value != null ? Tag.ImageRequest : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Example: msg.ImageRequest = r; msg.SetRobotImageSendMode = m; reading ImageRequest now throws
  /// naming SetRobotImageSendMode.
  /// </summary>
  public SetRobotImageSendMode SetRobotImageSendMode {
    get {
      if (_tag != Tag.SetRobotImageSendMode) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"SetRobotImageSendMode\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (SetRobotImageSendMode)_state;
    }
    set {
      _tag = value != null ? Tag.SetRobotImageSendMode : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Readable only while the tag is SaveImages; SaveRobotState, despite the similar name, has its
  /// own tag.
  /// </summary>
  public SaveImages SaveImages {
    get {
      if (_tag != Tag.SaveImages) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"SaveImages\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (SaveImages)_state;
    }
    set {
      _tag = value != null ? Tag.SaveImages : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// A null assignment here clears the message to INVALID, whatever it held before.
  /// </summary>
  public EnableColorImages EnableColorImages {
    get {
      if (_tag != Tag.EnableColorImages) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"EnableColorImages\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (EnableColorImages)_state;
    }
    set {
      _tag = value != null ? Tag.EnableColorImages : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Storing this replaces a SaveImages value, if one was held, in the same single _state field.
  /// </summary>
  public SaveRobotState SaveRobotState {
    get {
      if (_tag != Tag.SaveRobotState) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"SaveRobotState\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (SaveRobotState)_state;
    }
    set {
      _tag = value != null ? Tag.SaveRobotState : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Throws on a message built by the parameterless constructor until something is stored.
  /// </summary>
  public EnableDisplay EnableDisplay {
    get {
      if (_tag != Tag.EnableDisplay) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"EnableDisplay\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (EnableDisplay)_state;
    }
    set {
      _tag = value != null ? Tag.EnableDisplay : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Initialize(e) with e declared ExecuteTestPlan and this setter give the same tag for a non-null
  /// e; they diverge only on null.
  /// </summary>
  public ExecuteTestPlan ExecuteTestPlan {
    get {
      if (_tag != Tag.ExecuteTestPlan) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"ExecuteTestPlan\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (ExecuteTestPlan)_state;
    }
    set {
      _tag = value != null ? Tag.ExecuteTestPlan : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// Example: msg.PlannerRunMode = p; msg.GetTag() returns Tag.PlannerRunMode; assigning
  /// msg.ExecuteTestPlan = null afterwards leaves INVALID and discards p.
  /// </summary>
  public PlannerRunMode PlannerRunMode {
    get {
      if (_tag != Tag.PlannerRunMode) {
        throw new InvalidOperationException(string.Format("Cannot access union member \"PlannerRunMode\" when a value of type {0} is stored.", _tag.ToString()));
      }
      return (PlannerRunMode)_state;
    }
    set {
      _tag = value != null ? Tag.PlannerRunMode : Tag.INVALID;
      _state = value;
    }
  }
} // end class MessageGameToEngine
} // end namespace Cyvavio.Cozmo.ExternalInterface
