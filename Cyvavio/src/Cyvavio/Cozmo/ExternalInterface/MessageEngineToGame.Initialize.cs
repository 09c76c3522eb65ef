/*
 * Stores a typed payload together with a matching tag, and reads a message back from a raw stream.
 * Initialize saves the payload in _state, then picks a Tag member by comparing the generic type
 * argument against a fixed list of message types. It returns the same instance so the call can be
 * used inline. Unpack wraps a Stream in a BinaryReader and passes it to the reader overload of
 * Unpack on this class, which shares the _state and _tag fields. Initialize always writes both
 * fields together: a listed type gets its own tag, and any other type resets the pair to a null
 * payload and Tag.INVALID.
 */
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface
{
  public partial class MessageEngineToGame
  {
    /// <summary>
    /// The tag is chosen from the compile-time type argument T, never from the runtime type of the
    /// value. For example, a RobotState payload passed through a variable typed as object makes T
    /// object, so no branch matches and the message ends up INVALID with a null payload. The
    /// comparisons use exact type identity, so a class derived from a listed type also falls
    /// through to INVALID. The value itself is not inspected: a null argument with a listed T still
    /// records that T's tag, with _state left null.
    /// </summary>
    public MessageEngineToGame Initialize<T>(T state)
    {
      // The payload is assigned before the type is known. The final else branch clears it again,
      // so an unlisted type never leaves a value stored next to an INVALID tag.
      _state = state;
      // Each test compares Type objects with ==, which is exact identity, and the first match ends
      // the chain. A type near the bottom, such as EndOfMessage, is compared against every earlier
      // entry before it matches. Only the number of comparisons depends on order, so reordering
      // branches is harmless as long as no two branches test the same type.
      if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.UiDeviceConnected)) {
        // Tag member names follow the type names one to one. A new message type needs both a Tag
        // member and a branch here; without the branch, Initialize for that type quietly produces
        // INVALID instead of failing.
        _tag = Tag.UiDeviceConnected;
      }
      else if (typeof(T) == typeof(Cyvavio.AudioEngine.Multiplexer.AudioCallback)) {
        // This type lives in the Cyvavio.AudioEngine.Multiplexer namespace, not with most entries.
        // The fully qualified name is what selects it, so a same-named type elsewhere would not
        // match.
        _tag = Tag.AudioCallback;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.AdvertisementRegistrationMsg)) {
        _tag = Tag.AdvertisementRegistrationMsg;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.AdvertisementMsg)) {
        _tag = Tag.AdvertisementMsg;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.Ping)) {
        _tag = Tag.Ping;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.DenyGameStart)) {
        // DenyGameStart and RequestGameStart, further down, are separate types with separate tags.
        // Each is matched only by its own type argument.
        _tag = Tag.DenyGameStart;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.DeviceAccelerometerValuesRaw)) {
        // The Raw and User accelerometer value types are distinct, so each maps to its own tag
        // even though the names differ only in the suffix.
        _tag = Tag.DeviceAccelerometerValuesRaw;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.DeviceAccelerometerValuesUser)) {
        _tag = Tag.DeviceAccelerometerValuesUser;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.DeviceGyroValues)) {
        _tag = Tag.DeviceGyroValues;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.EnableDeviceIMUData)) {
        _tag = Tag.EnableDeviceIMUData;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.IsDeviceIMUSupported)) {
        _tag = Tag.IsDeviceIMUSupported;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.GameToGame)) {
        _tag = Tag.GameToGame;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.ObjectAvailable)) {
        _tag = Tag.ObjectAvailable;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ObjectConnectionState)) {
        _tag = Tag.ObjectConnectionState;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ObjectConnectionStateToRobot)) {
        _tag = Tag.ObjectConnectionStateToRobot;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ObjectMoved)) {
        _tag = Tag.ObjectMoved;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ObjectStoppedMoving)) {
        _tag = Tag.ObjectStoppedMoving;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ObjectUpAxisChanged)) {
        _tag = Tag.ObjectUpAxisChanged;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ObjectTappedFiltered)) {
        // ObjectTappedFiltered and ObjectTapped are different types with different tags. Because
        // matching is exact, their order here does not affect which one is chosen.
        _tag = Tag.ObjectTappedFiltered;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ObjectTapped)) {
        _tag = Tag.ObjectTapped;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ObjectPowerLevel)) {
        _tag = Tag.ObjectPowerLevel;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ObjectAccel)) {
        _tag = Tag.ObjectAccel;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.FactoryTestResultEntry)) {
        _tag = Tag.FactoryTestResultEntry;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.ImageChunk)) {
        _tag = Tag.ImageChunk;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.ImageImuData)) {
        _tag = Tag.ImageImuData;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.CameraCalibration)) {
        _tag = Tag.CameraCalibration;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.IMURequest)) {
        _tag = Tag.IMURequest;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.RobotInterface.IMUTemperature)) {
        _tag = Tag.IMUTemperature;
      }
      else if (typeof(T) == typeof(Cyvavio.Vision.LoadedKnownFace)) {
        _tag = Tag.LoadedKnownFace;
      }
      else if (typeof(T) == typeof(Cyvavio.Vision.RobotRenamedEnrolledFace)) {
        _tag = Tag.RobotRenamedEnrolledFace;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.MotorCalibration)) {
        _tag = Tag.MotorCalibration;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.MotorAutoEnabled)) {
        _tag = Tag.MotorAutoEnabled;
      }
      else if (typeof(T) == typeof(Cyvavio.Util.CyvavioLab.ActivateExperimentRequest)) {
        _tag = Tag.ActivateExperimentRequest;
      }
      else if (typeof(T) == typeof(Cyvavio.Util.CyvavioLab.ActivateExperimentResponse)) {
        _tag = Tag.ActivateExperimentResponse;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.CliffEvent)) {
        _tag = Tag.CliffEvent;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.PotentialCliff)) {
        _tag = Tag.PotentialCliff;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.CarryStateUpdate)) {
        _tag = Tag.CarryStateUpdate;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.SetBodyRadioMode)) {
        _tag = Tag.SetBodyRadioMode;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.RobotInterface.AnimationState)) {
        _tag = Tag.AnimationState;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.UiDeviceAvailable)) {
        _tag = Tag.UiDeviceAvailable;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotConnectionResponse)) {
        _tag = Tag.RobotConnectionResponse;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotDisconnected)) {
        _tag = Tag.RobotDisconnected;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.EngineRobotCLADVersionMismatch)) {
        _tag = Tag.EngineRobotCLADVersionMismatch;
      }
      else if (typeof(T) == typeof(ObjectUnavailable)) {
        _tag = Tag.ObjectUnavailable;
      }
      else if (typeof(T) == typeof(FeatureToggles)) {
        _tag = Tag.FeatureToggles;
      }
      else if (typeof(T) == typeof(GoingToSleep)) {
        _tag = Tag.GoingToSleep;
      }
      else if (typeof(T) == typeof(EngineLoadingDataStatus)) {
        _tag = Tag.EngineLoadingDataStatus;
      }
      else if (typeof(T) == typeof(CurrentCameraParams)) {
        _tag = Tag.CurrentCameraParams;
      }
      else if (typeof(T) == typeof(PerRobotSettings)) {
        _tag = Tag.PerRobotSettings;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotState)) {
        _tag = Tag.RobotState;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotDelocalized)) {
        _tag = Tag.RobotDelocalized;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotPoked)) {
        _tag = Tag.RobotPoked;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotStopped)) {
        _tag = Tag.RobotStopped;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotOffTreadsStateChanged)) {
        _tag = Tag.RobotOffTreadsStateChanged;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotCliffEventFinished)) {
        _tag = Tag.RobotCliffEventFinished;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotOnChargerPlatformEvent)) {
        _tag = Tag.RobotOnChargerPlatformEvent;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotHiccupsChanged)) {
        _tag = Tag.RobotHiccupsChanged;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.ChargerEvent)) {
        _tag = Tag.ChargerEvent;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.FallingStarted)) {
        _tag = Tag.FallingStarted;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.FallingStopped)) {
        _tag = Tag.FallingStopped;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.UnexpectedMovement)) {
        _tag = Tag.UnexpectedMovement;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RestoreRobotStatus)) {
        _tag = Tag.RestoreRobotStatus;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RestoreRobotOptions)) {
        _tag = Tag.RestoreRobotOptions;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.DebugString)) {
        _tag = Tag.DebugString;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.DebugAnimationString)) {
        _tag = Tag.DebugAnimationString;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.DebugPerformanceTick)) {
        _tag = Tag.DebugPerformanceTick;
      }
      else if (typeof(T) == typeof(PerfMetricStatus)) {
        _tag = Tag.PerfMetricStatus;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotProcessedImage)) {
        _tag = Tag.RobotProcessedImage;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotObservedObject)) {
        _tag = Tag.RobotObservedObject;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotObservedPossibleObject)) {
        _tag = Tag.RobotObservedPossibleObject;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotObservedFace)) {
        _tag = Tag.RobotObservedFace;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotChangedObservedFaceID)) {
        _tag = Tag.RobotChangedObservedFaceID;
      }
      else if (typeof(T) == typeof(RobotObservedPet)) {
        _tag = Tag.RobotObservedPet;
      }
      else if (typeof(T) == typeof(RobotObservedMotion)) {
        _tag = Tag.RobotObservedMotion;
      }
      else if (typeof(T) == typeof(RobotObservedLaserPoint)) {
        _tag = Tag.RobotObservedLaserPoint;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotDeletedFace)) {
        _tag = Tag.RobotDeletedFace;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotDeletedLocatedObject)) {
        _tag = Tag.RobotDeletedLocatedObject;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotDeletedAllCustomObjects)) {
        _tag = Tag.RobotDeletedAllCustomObjects;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotDeletedFixedCustomObjects)) {
        _tag = Tag.RobotDeletedFixedCustomObjects;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotDeletedCustomMarkerObjects)) {
        _tag = Tag.RobotDeletedCustomMarkerObjects;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.CreatedFixedCustomObject)) {
        _tag = Tag.CreatedFixedCustomObject;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.DefinedCustomObject)) {
        _tag = Tag.DefinedCustomObject;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotMarkedObjectPoseUnknown)) {
        _tag = Tag.RobotMarkedObjectPoseUnknown;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.LocatedObjectStates)) {
        _tag = Tag.LocatedObjectStates;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.ConnectedObjectStates)) {
        _tag = Tag.ConnectedObjectStates;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotReadToolCode)) {
        _tag = Tag.RobotReadToolCode;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.FaceEnrollmentCompleted)) {
        _tag = Tag.FaceEnrollmentCompleted;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotErasedEnrolledFace)) {
        _tag = Tag.RobotErasedEnrolledFace;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotErasedAllEnrolledFaces)) {
        _tag = Tag.RobotErasedAllEnrolledFaces;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotCompletedFactoryDotTest)) {
        _tag = Tag.RobotCompletedFactoryDotTest;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotCompletedAction)) {
        _tag = Tag.RobotCompletedAction;
      }
      else if (typeof(T) == typeof(BlockPickedUp)) {
        _tag = Tag.BlockPickedUp;
      }
      else if (typeof(T) == typeof(BlockPlaced)) {
        _tag = Tag.BlockPlaced;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.AnimationAvailable)) {
        _tag = Tag.AnimationAvailable;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.AnimationGroupAvailable)) {
        _tag = Tag.AnimationGroupAvailable;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.AnimationAborted)) {
        _tag = Tag.AnimationAborted;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.AnimationEvent)) {
        _tag = Tag.AnimationEvent;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.MoodState)) {
        _tag = Tag.MoodState;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.NeedsState)) {
        _tag = Tag.NeedsState;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.NeedsPauseState)) {
        // NeedsPauseState and NeedsPauseStates differ only by a trailing letter but are distinct
        // types with distinct tags. Passing the wrong one yields the other tag, not INVALID.
        _tag = Tag.NeedsPauseState;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.NeedsPauseStates)) {
        _tag = Tag.NeedsPauseStates;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.FreeplaySparksAwarded)) {
        _tag = Tag.FreeplaySparksAwarded;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.StarLevelCompleted)) {
        _tag = Tag.StarLevelCompleted;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.StarUnlocked)) {
        _tag = Tag.StarUnlocked;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.StarStatus)) {
        _tag = Tag.StarStatus;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.WantsNeedsOnboarding)) {
        _tag = Tag.WantsNeedsOnboarding;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.SongsList)) {
        _tag = Tag.SongsList;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RobotChangedFromLastSession)) {
        _tag = Tag.RobotChangedFromLastSession;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RequestSetUnlockResult)) {
        _tag = Tag.RequestSetUnlockResult;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.UnlockStatus)) {
        _tag = Tag.UnlockStatus;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.UnlockedDefaults)) {
        _tag = Tag.UnlockedDefaults;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.InventoryStatus)) {
        _tag = Tag.InventoryStatus;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RequestDefaultSparks)) {
        _tag = Tag.RequestDefaultSparks;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.InitDebugConsoleVarMessage)) {
        // These debug console entries are ordinary branches. Nothing in this method treats them
        // differently from the other message types.
        _tag = Tag.InitDebugConsoleVarMessage;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.JsonDasLogMessage)) {
        _tag = Tag.JsonDasLogMessage;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.JsonDasLogAllSentMessage)) {
        _tag = Tag.JsonDasLogAllSentMessage;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.VerifyDebugConsoleFuncMessage)) {
        _tag = Tag.VerifyDebugConsoleFuncMessage;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.VerifyDebugConsoleVarMessage)) {
        _tag = Tag.VerifyDebugConsoleVarMessage;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.DebugAppendConsoleLogLine)) {
        _tag = Tag.DebugAppendConsoleLogLine;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.LatencyMessage)) {
        _tag = Tag.LatencyMessage;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.DeviceDataMessage)) {
        _tag = Tag.DeviceDataMessage;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.BlockTapFilterStatus)) {
        _tag = Tag.BlockTapFilterStatus;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.UpdateEngineState)) {
        _tag = Tag.UpdateEngineState;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.EngineErrorCodeMessage)) {
        _tag = Tag.EngineErrorCodeMessage;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.CubeLightsStateTransition)) {
        _tag = Tag.CubeLightsStateTransition;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.BlockPoolDataMessage)) {
        _tag = Tag.BlockPoolDataMessage;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.NVStorageOpResult)) {
        _tag = Tag.NVStorageOpResult;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.FirmwareUpdateProgress)) {
        _tag = Tag.FirmwareUpdateProgress;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.FirmwareUpdateComplete)) {
        _tag = Tag.FirmwareUpdateComplete;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RequestGameStart)) {
        _tag = Tag.RequestGameStart;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.HardSparkStartedByEngine)) {
        _tag = Tag.HardSparkStartedByEngine;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.HardSparkEndedByEngine)) {
        _tag = Tag.HardSparkEndedByEngine;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.SdkConnectionStatus)) {
        _tag = Tag.SdkConnectionStatus;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.SdkStatus)) {
        _tag = Tag.SdkStatus;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.BehaviorTransition)) {
        _tag = Tag.BehaviorTransition;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.ReactionTriggerTransition)) {
        _tag = Tag.ReactionTriggerTransition;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RespondAllBehaviorsList)) {
        _tag = Tag.RespondAllBehaviorsList;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.RespondReactionTriggerMap)) {
        _tag = Tag.RespondReactionTriggerMap;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.BehaviorObjectiveAchieved)) {
        _tag = Tag.BehaviorObjectiveAchieved;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.PyramidPreReqState)) {
        _tag = Tag.PyramidPreReqState;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.GuardDogStart)) {
        _tag = Tag.GuardDogStart;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.GuardDogEnd)) {
        _tag = Tag.GuardDogEnd;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.OnboardingState)) {
        _tag = Tag.OnboardingState;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.MemoryMapMessageBegin)) {
        // The begin, body and end types are tagged independently. This method only labels a single
        // payload and imposes no order in which they are sent.
        _tag = Tag.MemoryMapMessageBegin;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.MemoryMapMessage)) {
        _tag = Tag.MemoryMapMessage;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.MemoryMapMessageEnd)) {
        _tag = Tag.MemoryMapMessageEnd;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.SupportInfo)) {
        _tag = Tag.SupportInfo;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.FeedingSFXStageUpdate)) {
        _tag = Tag.FeedingSFXStageUpdate;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.ResponseLocale)) {
        _tag = Tag.ResponseLocale;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.ClearNotificationCache)) {
        _tag = Tag.ClearNotificationCache;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.CacheNotificationToSchedule)) {
        _tag = Tag.CacheNotificationToSchedule;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.NotificationTextKeys)) {
        _tag = Tag.NotificationTextKeys;
      }
      else if (typeof(T) == typeof(Cyvavio.Cozmo.ExternalInterface.EndOfMessage)) {
        // EndOfMessage is the last listed type. Any T that reaches past this test is unrecognised.
        _tag = Tag.EndOfMessage;
      }
      else {
        // The payload must be cleared here because it was already stored at the top of the method.
        // Otherwise an unlisted type would leave a value in _state while _tag says INVALID.
        _state = null;
        _tag = Tag.INVALID;
      }
      // The same instance is returned, not a copy, so any earlier _state and _tag on this object
      // are replaced by this call.
      return this;
    }
    /// <summary>
    /// Reading starts at the stream's current position. The BinaryReader constructor throws for a
    /// null or unreadable stream. The reader uses its default UTF-8 encoding for any text that the
    /// overload reads.
    /// </summary>
    public void Unpack(Stream stream)
    {
      // The reader is never disposed, so the caller's stream stays open after this returns;
      // disposing a BinaryReader closes its underlying stream by default. The caller keeps
      // ownership of the stream and must close it.
      BinaryReader reader = new BinaryReader(stream);
      // All decoding, including whatever it sets in _state and _tag, happens in the BinaryReader
      // overload. This method only adapts a Stream to that call.
      Unpack(reader);
    }
  }
} // end namespace Cyvavio.Cozmo.ExternalInterface
