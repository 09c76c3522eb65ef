/*
 * Decodes one engine-to-game message from a binary stream, and gives callers holding a Stream a
 * way into the packing path. Unpack reads a single leading byte as the message Tag. It then hands
 * the same BinaryReader to the constructor of that tag's payload type, so the payload bytes must
 * follow the tag byte directly. The decoded payload is stored in the member named after the tag,
 * and the tag is recorded last in _tag. Pack(Stream) only wraps the stream in a BinaryWriter and
 * forwards to the Pack(BinaryWriter) overload, where the encoding itself lives.
 */
namespace Cyvavio.Cozmo.ExternalInterface {
public partial class MessageEngineToGame{
  /// <summary>
  /// Consumes one message per call: the tag byte plus whatever the chosen payload constructor
  /// reads, leaving the reader at the next message. It keeps no state between calls, so a caller
  /// decoding a run of messages calls it once per message and reads the result before the next call
  /// overwrites _tag. If the reader has no byte left, ReadByte throws EndOfStreamException before
  /// anything in this object changes.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader)
  {
    // Casting a byte to Tag never fails in C#, even for a value that names no Tag member; such
    // values reach the default case below. Because only one byte is read, this decoding can tell
    // apart at most 256 tag values.
    Tag tag = (Tag)reader.ReadByte();
    // Every case follows one pattern: construct the payload from the reader so its constructor
    // consumes the payload bytes, then assign it to the member whose name matches the tag. For
    // example, if the byte read equals the value of Tag.Ping, only the Ping constructor runs and
    // only the Ping member is assigned by this method.
    switch (tag)
    {
      case Tag.UiDeviceConnected:
      {
        // The payload constructor reads from the same reader, so it starts at the byte right after
        // the tag. If the bytes do not match what the constructor expects, the result is wrong
        // values or a read exception, since this method does no check of its own.
        UiDeviceConnected = new Cyvavio.Cozmo.ExternalInterface.UiDeviceConnected(reader);
        break;
      }
      case Tag.AudioCallback:
      {
        // This payload type comes from the audio engine multiplexer namespace rather than
        // ExternalInterface, and its own constructor alone decides how many bytes it takes from
        // the reader.
        AudioCallback = new Cyvavio.AudioEngine.Multiplexer.AudioCallback(reader);
        break;
      }
      case Tag.AdvertisementRegistrationMsg:
      {
        AdvertisementRegistrationMsg = new Cyvavio.Cozmo.ExternalInterface.AdvertisementRegistrationMsg(reader);
        break;
      }
      case Tag.AdvertisementMsg:
      {
        AdvertisementMsg = new Cyvavio.Cozmo.ExternalInterface.AdvertisementMsg(reader);
        break;
      }
      case Tag.Ping:
      {
        Ping = new Cyvavio.Cozmo.ExternalInterface.Ping(reader);
        break;
      }
      case Tag.DenyGameStart:
      {
        DenyGameStart = new Cyvavio.Cozmo.ExternalInterface.DenyGameStart(reader);
        break;
      }
      case Tag.DeviceAccelerometerValuesRaw:
      {
        DeviceAccelerometerValuesRaw = new Cyvavio.Cozmo.ExternalInterface.DeviceAccelerometerValuesRaw(reader);
        break;
      }
      case Tag.DeviceAccelerometerValuesUser:
      {
        DeviceAccelerometerValuesUser = new Cyvavio.Cozmo.ExternalInterface.DeviceAccelerometerValuesUser(reader);
        break;
      }
      case Tag.DeviceGyroValues:
      {
        DeviceGyroValues = new Cyvavio.Cozmo.ExternalInterface.DeviceGyroValues(reader);
        break;
      }
      case Tag.EnableDeviceIMUData:
      {
        EnableDeviceIMUData = new Cyvavio.Cozmo.ExternalInterface.EnableDeviceIMUData(reader);
        break;
      }
      case Tag.IsDeviceIMUSupported:
      {
        // This member is filled from an incoming message like the others; Unpack only stores it
        // and does not act on it.
        IsDeviceIMUSupported = new Cyvavio.Cozmo.ExternalInterface.IsDeviceIMUSupported(reader);
        break;
      }
      case Tag.GameToGame:
      {
        GameToGame = new Cyvavio.Cozmo.ExternalInterface.GameToGame(reader);
        break;
      }
      case Tag.ObjectAvailable:
      {
        ObjectAvailable = new Cyvavio.Cozmo.ExternalInterface.ObjectAvailable(reader);
        break;
      }
      case Tag.ObjectConnectionState:
      {
        // From here through ObjectAccel the payload types live in the Cyvavio.Cozmo namespace
        // instead of ExternalInterface. A change to their reader constructors therefore changes
        // what this decoder consumes for these tags.
        ObjectConnectionState = new Cyvavio.Cozmo.ObjectConnectionState(reader);
        break;
      }
      case Tag.ObjectConnectionStateToRobot:
      {
        ObjectConnectionStateToRobot = new Cyvavio.Cozmo.ObjectConnectionStateToRobot(reader);
        break;
      }
      case Tag.ObjectMoved:
      {
        ObjectMoved = new Cyvavio.Cozmo.ObjectMoved(reader);
        break;
      }
      case Tag.ObjectStoppedMoving:
      {
        ObjectStoppedMoving = new Cyvavio.Cozmo.ObjectStoppedMoving(reader);
        break;
      }
      case Tag.ObjectUpAxisChanged:
      {
        ObjectUpAxisChanged = new Cyvavio.Cozmo.ObjectUpAxisChanged(reader);
        break;
      }
      case Tag.ObjectTappedFiltered:
      {
        // ObjectTappedFiltered and ObjectTapped are separate tags with separate types, so decoding
        // one never fills the other, and a handler must check which member matches the recorded
        // tag.
        ObjectTappedFiltered = new Cyvavio.Cozmo.ObjectTappedFiltered(reader);
        break;
      }
      case Tag.ObjectTapped:
      {
        ObjectTapped = new Cyvavio.Cozmo.ObjectTapped(reader);
        break;
      }
      case Tag.ObjectPowerLevel:
      {
        ObjectPowerLevel = new Cyvavio.Cozmo.ObjectPowerLevel(reader);
        break;
      }
      case Tag.ObjectAccel:
      {
        ObjectAccel = new Cyvavio.Cozmo.ObjectAccel(reader);
        break;
      }
      case Tag.FactoryTestResultEntry:
      {
        FactoryTestResultEntry = new Cyvavio.Cozmo.FactoryTestResultEntry(reader);
        break;
      }
      case Tag.ImageChunk:
      {
        // Each chunk arrives as its own message and is decoded alone. This method does not join
        // chunks, so putting an image back together is left to code that collects ImageChunk
        // values across calls.
        ImageChunk = new Cyvavio.Cozmo.ExternalInterface.ImageChunk(reader);
        break;
      }
      case Tag.ImageImuData:
      {
        ImageImuData = new Cyvavio.Cozmo.ExternalInterface.ImageImuData(reader);
        break;
      }
      case Tag.CameraCalibration:
      {
        CameraCalibration = new Cyvavio.Cozmo.ExternalInterface.CameraCalibration(reader);
        break;
      }
      case Tag.IMURequest:
      {
        IMURequest = new Cyvavio.Cozmo.ExternalInterface.IMURequest(reader);
        break;
      }
      case Tag.IMUTemperature:
      {
        // IMUTemperature, and AnimationState further down, use RobotInterface types, so these
        // payloads are laid out as those types' reader constructors define.
        IMUTemperature = new Cyvavio.Cozmo.RobotInterface.IMUTemperature(reader);
        break;
      }
      case Tag.LoadedKnownFace:
      {
        // The two face cases here use types from Cyvavio.Vision, while the other face messages
        // further down use ExternalInterface types of their own.
        LoadedKnownFace = new Cyvavio.Vision.LoadedKnownFace(reader);
        break;
      }
      case Tag.RobotRenamedEnrolledFace:
      {
        RobotRenamedEnrolledFace = new Cyvavio.Vision.RobotRenamedEnrolledFace(reader);
        break;
      }
      case Tag.MotorCalibration:
      {
        MotorCalibration = new Cyvavio.Cozmo.MotorCalibration(reader);
        break;
      }
      case Tag.MotorAutoEnabled:
      {
        MotorAutoEnabled = new Cyvavio.Cozmo.MotorAutoEnabled(reader);
        break;
      }
      case Tag.ActivateExperimentRequest:
      {
        // These two request and response types come from the CyvavioLab namespace. They are
        // decoded here like any other payload.
        ActivateExperimentRequest = new Cyvavio.Util.CyvavioLab.ActivateExperimentRequest(reader);
        break;
      }
      case Tag.ActivateExperimentResponse:
      {
        ActivateExperimentResponse = new Cyvavio.Util.CyvavioLab.ActivateExperimentResponse(reader);
        break;
      }
      case Tag.CliffEvent:
      {
        // CliffEvent and PotentialCliff use Cyvavio.Cozmo types, separate from the
        // ExternalInterface RobotCliffEventFinished decoded further down.
        CliffEvent = new Cyvavio.Cozmo.CliffEvent(reader);
        break;
      }
      case Tag.PotentialCliff:
      {
        PotentialCliff = new Cyvavio.Cozmo.PotentialCliff(reader);
        break;
      }
      case Tag.CarryStateUpdate:
      {
        CarryStateUpdate = new Cyvavio.Cozmo.ExternalInterface.CarryStateUpdate(reader);
        break;
      }
      case Tag.SetBodyRadioMode:
      {
        SetBodyRadioMode = new Cyvavio.Cozmo.ExternalInterface.SetBodyRadioMode(reader);
        break;
      }
      case Tag.AnimationState:
      {
        AnimationState = new Cyvavio.Cozmo.RobotInterface.AnimationState(reader);
        break;
      }
      case Tag.UiDeviceAvailable:
      {
        UiDeviceAvailable = new Cyvavio.Cozmo.ExternalInterface.UiDeviceAvailable(reader);
        break;
      }
      case Tag.RobotConnectionResponse:
      {
        RobotConnectionResponse = new Cyvavio.Cozmo.ExternalInterface.RobotConnectionResponse(reader);
        break;
      }
      case Tag.RobotDisconnected:
      {
        RobotDisconnected = new Cyvavio.Cozmo.ExternalInterface.RobotDisconnected(reader);
        break;
      }
      case Tag.EngineRobotCLADVersionMismatch:
      {
        // The mismatch report is only decoded and stored here; this method takes no other action
        // on it.
        EngineRobotCLADVersionMismatch = new Cyvavio.Cozmo.ExternalInterface.EngineRobotCLADVersionMismatch(reader);
        break;
      }
      case Tag.ObjectUnavailable:
      {
        ObjectUnavailable = new Cyvavio.Cozmo.ExternalInterface.ObjectUnavailable(reader);
        break;
      }
      case Tag.FeatureToggles:
      {
        FeatureToggles = new Cyvavio.Cozmo.ExternalInterface.FeatureToggles(reader);
        break;
      }
      case Tag.GoingToSleep:
      {
        GoingToSleep = new Cyvavio.Cozmo.ExternalInterface.GoingToSleep(reader);
        break;
      }
      case Tag.EngineLoadingDataStatus:
      {
        EngineLoadingDataStatus = new Cyvavio.Cozmo.ExternalInterface.EngineLoadingDataStatus(reader);
        break;
      }
      case Tag.CurrentCameraParams:
      {
        CurrentCameraParams = new Cyvavio.Cozmo.ExternalInterface.CurrentCameraParams(reader);
        break;
      }
      case Tag.PerRobotSettings:
      {
        PerRobotSettings = new Cyvavio.Cozmo.ExternalInterface.PerRobotSettings(reader);
        break;
      }
      case Tag.RobotState:
      {
        // A new RobotState object is built on every call, so code that kept a reference to an
        // earlier one still sees that earlier message's values rather than the new ones.
        RobotState = new Cyvavio.Cozmo.ExternalInterface.RobotState(reader);
        break;
      }
      case Tag.RobotDelocalized:
      {
        RobotDelocalized = new Cyvavio.Cozmo.ExternalInterface.RobotDelocalized(reader);
        break;
      }
      case Tag.RobotPoked:
      {
        RobotPoked = new Cyvavio.Cozmo.ExternalInterface.RobotPoked(reader);
        break;
      }
      case Tag.RobotStopped:
      {
        RobotStopped = new Cyvavio.Cozmo.ExternalInterface.RobotStopped(reader);
        break;
      }
      case Tag.RobotOffTreadsStateChanged:
      {
        RobotOffTreadsStateChanged = new Cyvavio.Cozmo.ExternalInterface.RobotOffTreadsStateChanged(reader);
        break;
      }
      case Tag.RobotCliffEventFinished:
      {
        RobotCliffEventFinished = new Cyvavio.Cozmo.ExternalInterface.RobotCliffEventFinished(reader);
        break;
      }
      case Tag.RobotOnChargerPlatformEvent:
      {
        RobotOnChargerPlatformEvent = new Cyvavio.Cozmo.ExternalInterface.RobotOnChargerPlatformEvent(reader);
        break;
      }
      case Tag.RobotHiccupsChanged:
      {
        RobotHiccupsChanged = new Cyvavio.Cozmo.ExternalInterface.RobotHiccupsChanged(reader);
        break;
      }
      case Tag.ChargerEvent:
      {
        ChargerEvent = new Cyvavio.Cozmo.ExternalInterface.ChargerEvent(reader);
        break;
      }
      case Tag.FallingStarted:
      {
        FallingStarted = new Cyvavio.Cozmo.ExternalInterface.FallingStarted(reader);
        break;
      }
      case Tag.FallingStopped:
      {
        FallingStopped = new Cyvavio.Cozmo.ExternalInterface.FallingStopped(reader);
        break;
      }
      case Tag.UnexpectedMovement:
      {
        UnexpectedMovement = new Cyvavio.Cozmo.ExternalInterface.UnexpectedMovement(reader);
        break;
      }
      case Tag.RestoreRobotStatus:
      {
        RestoreRobotStatus = new Cyvavio.Cozmo.ExternalInterface.RestoreRobotStatus(reader);
        break;
      }
      case Tag.RestoreRobotOptions:
      {
        RestoreRobotOptions = new Cyvavio.Cozmo.ExternalInterface.RestoreRobotOptions(reader);
        break;
      }
      case Tag.DebugString:
      {
        DebugString = new Cyvavio.Cozmo.ExternalInterface.DebugString(reader);
        break;
      }
      case Tag.DebugAnimationString:
      {
        DebugAnimationString = new Cyvavio.Cozmo.ExternalInterface.DebugAnimationString(reader);
        break;
      }
      case Tag.DebugPerformanceTick:
      {
        DebugPerformanceTick = new Cyvavio.Cozmo.ExternalInterface.DebugPerformanceTick(reader);
        break;
      }
      case Tag.PerfMetricStatus:
      {
        PerfMetricStatus = new Cyvavio.Cozmo.ExternalInterface.PerfMetricStatus(reader);
        break;
      }
      case Tag.RobotProcessedImage:
      {
        RobotProcessedImage = new Cyvavio.Cozmo.ExternalInterface.RobotProcessedImage(reader);
        break;
      }
      case Tag.RobotObservedObject:
      {
        RobotObservedObject = new Cyvavio.Cozmo.ExternalInterface.RobotObservedObject(reader);
        break;
      }
      case Tag.RobotObservedPossibleObject:
      {
        RobotObservedPossibleObject = new Cyvavio.Cozmo.ExternalInterface.RobotObservedPossibleObject(reader);
        break;
      }
      case Tag.RobotObservedFace:
      {
        RobotObservedFace = new Cyvavio.Cozmo.ExternalInterface.RobotObservedFace(reader);
        break;
      }
      case Tag.RobotChangedObservedFaceID:
      {
        RobotChangedObservedFaceID = new Cyvavio.Cozmo.ExternalInterface.RobotChangedObservedFaceID(reader);
        break;
      }
      case Tag.RobotObservedPet:
      {
        RobotObservedPet = new Cyvavio.Cozmo.ExternalInterface.RobotObservedPet(reader);
        break;
      }
      case Tag.RobotObservedMotion:
      {
        RobotObservedMotion = new Cyvavio.Cozmo.ExternalInterface.RobotObservedMotion(reader);
        break;
      }
      case Tag.RobotObservedLaserPoint:
      {
        RobotObservedLaserPoint = new Cyvavio.Cozmo.ExternalInterface.RobotObservedLaserPoint(reader);
        break;
      }
      case Tag.RobotDeletedFace:
      {
        RobotDeletedFace = new Cyvavio.Cozmo.ExternalInterface.RobotDeletedFace(reader);
        break;
      }
      case Tag.RobotDeletedLocatedObject:
      {
        RobotDeletedLocatedObject = new Cyvavio.Cozmo.ExternalInterface.RobotDeletedLocatedObject(reader);
        break;
      }
      case Tag.RobotDeletedAllCustomObjects:
      {
        // The delete messages for custom objects are three distinct tags, each with its own type.
        // A handler must look at which tag was recorded rather than treat them as one message.
        RobotDeletedAllCustomObjects = new Cyvavio.Cozmo.ExternalInterface.RobotDeletedAllCustomObjects(reader);
        break;
      }
      case Tag.RobotDeletedFixedCustomObjects:
      {
        RobotDeletedFixedCustomObjects = new Cyvavio.Cozmo.ExternalInterface.RobotDeletedFixedCustomObjects(reader);
        break;
      }
      case Tag.RobotDeletedCustomMarkerObjects:
      {
        RobotDeletedCustomMarkerObjects = new Cyvavio.Cozmo.ExternalInterface.RobotDeletedCustomMarkerObjects(reader);
        break;
      }
      case Tag.CreatedFixedCustomObject:
      {
        CreatedFixedCustomObject = new Cyvavio.Cozmo.ExternalInterface.CreatedFixedCustomObject(reader);
        break;
      }
      case Tag.DefinedCustomObject:
      {
        DefinedCustomObject = new Cyvavio.Cozmo.ExternalInterface.DefinedCustomObject(reader);
        break;
      }
      case Tag.RobotMarkedObjectPoseUnknown:
      {
        RobotMarkedObjectPoseUnknown = new Cyvavio.Cozmo.ExternalInterface.RobotMarkedObjectPoseUnknown(reader);
        break;
      }
      case Tag.LocatedObjectStates:
      {
        // Any count or list inside this payload and the next one is read by its own constructor,
        // so this method never knows in advance how many bytes a payload will take.
        LocatedObjectStates = new Cyvavio.Cozmo.ExternalInterface.LocatedObjectStates(reader);
        break;
      }
      case Tag.ConnectedObjectStates:
      {
        ConnectedObjectStates = new Cyvavio.Cozmo.ExternalInterface.ConnectedObjectStates(reader);
        break;
      }
      case Tag.RobotReadToolCode:
      {
        RobotReadToolCode = new Cyvavio.Cozmo.ExternalInterface.RobotReadToolCode(reader);
        break;
      }
      case Tag.FaceEnrollmentCompleted:
      {
        FaceEnrollmentCompleted = new Cyvavio.Cozmo.ExternalInterface.FaceEnrollmentCompleted(reader);
        break;
      }
      case Tag.RobotErasedEnrolledFace:
      {
        RobotErasedEnrolledFace = new Cyvavio.Cozmo.ExternalInterface.RobotErasedEnrolledFace(reader);
        break;
      }
      case Tag.RobotErasedAllEnrolledFaces:
      {
        RobotErasedAllEnrolledFaces = new Cyvavio.Cozmo.ExternalInterface.RobotErasedAllEnrolledFaces(reader);
        break;
      }
      case Tag.RobotCompletedFactoryDotTest:
      {
        RobotCompletedFactoryDotTest = new Cyvavio.Cozmo.ExternalInterface.RobotCompletedFactoryDotTest(reader);
        break;
      }
      case Tag.RobotCompletedAction:
      {
        RobotCompletedAction = new Cyvavio.Cozmo.ExternalInterface.RobotCompletedAction(reader);
        break;
      }
      case Tag.BlockPickedUp:
      {
        BlockPickedUp = new Cyvavio.Cozmo.ExternalInterface.BlockPickedUp(reader);
        break;
      }
      case Tag.BlockPlaced:
      {
        BlockPlaced = new Cyvavio.Cozmo.ExternalInterface.BlockPlaced(reader);
        break;
      }
      case Tag.AnimationAvailable:
      {
        AnimationAvailable = new Cyvavio.Cozmo.ExternalInterface.AnimationAvailable(reader);
        break;
      }
      case Tag.AnimationGroupAvailable:
      {
        AnimationGroupAvailable = new Cyvavio.Cozmo.ExternalInterface.AnimationGroupAvailable(reader);
        break;
      }
      case Tag.AnimationAborted:
      {
        AnimationAborted = new Cyvavio.Cozmo.ExternalInterface.AnimationAborted(reader);
        break;
      }
      case Tag.AnimationEvent:
      {
        AnimationEvent = new Cyvavio.Cozmo.ExternalInterface.AnimationEvent(reader);
        break;
      }
      case Tag.MoodState:
      {
        MoodState = new Cyvavio.Cozmo.ExternalInterface.MoodState(reader);
        break;
      }
      case Tag.NeedsState:
      {
        NeedsState = new Cyvavio.Cozmo.ExternalInterface.NeedsState(reader);
        break;
      }
      case Tag.NeedsPauseState:
      {
        // NeedsPauseState and NeedsPauseStates are distinct tags with distinct types, and decoding
        // one leaves the other member as this method found it.
        NeedsPauseState = new Cyvavio.Cozmo.ExternalInterface.NeedsPauseState(reader);
        break;
      }
      case Tag.NeedsPauseStates:
      {
        NeedsPauseStates = new Cyvavio.Cozmo.ExternalInterface.NeedsPauseStates(reader);
        break;
      }
      case Tag.FreeplaySparksAwarded:
      {
        FreeplaySparksAwarded = new Cyvavio.Cozmo.ExternalInterface.FreeplaySparksAwarded(reader);
        break;
      }
      case Tag.StarLevelCompleted:
      {
        StarLevelCompleted = new Cyvavio.Cozmo.ExternalInterface.StarLevelCompleted(reader);
        break;
      }
      case Tag.StarUnlocked:
      {
        StarUnlocked = new Cyvavio.Cozmo.ExternalInterface.StarUnlocked(reader);
        break;
      }
      case Tag.StarStatus:
      {
        StarStatus = new Cyvavio.Cozmo.ExternalInterface.StarStatus(reader);
        break;
      }
      case Tag.WantsNeedsOnboarding:
      {
        WantsNeedsOnboarding = new Cyvavio.Cozmo.ExternalInterface.WantsNeedsOnboarding(reader);
        break;
      }
      case Tag.SongsList:
      {
        SongsList = new Cyvavio.Cozmo.ExternalInterface.SongsList(reader);
        break;
      }
      case Tag.RobotChangedFromLastSession:
      {
        RobotChangedFromLastSession = new Cyvavio.Cozmo.ExternalInterface.RobotChangedFromLastSession(reader);
        break;
      }
      case Tag.RequestSetUnlockResult:
      {
        RequestSetUnlockResult = new Cyvavio.Cozmo.ExternalInterface.RequestSetUnlockResult(reader);
        break;
      }
      case Tag.UnlockStatus:
      {
        UnlockStatus = new Cyvavio.Cozmo.ExternalInterface.UnlockStatus(reader);
        break;
      }
      case Tag.UnlockedDefaults:
      {
        UnlockedDefaults = new Cyvavio.Cozmo.ExternalInterface.UnlockedDefaults(reader);
        break;
      }
      case Tag.InventoryStatus:
      {
        InventoryStatus = new Cyvavio.Cozmo.ExternalInterface.InventoryStatus(reader);
        break;
      }
      case Tag.RequestDefaultSparks:
      {
        RequestDefaultSparks = new Cyvavio.Cozmo.ExternalInterface.RequestDefaultSparks(reader);
        break;
      }
      case Tag.InitDebugConsoleVarMessage:
      {
        InitDebugConsoleVarMessage = new Cyvavio.Cozmo.ExternalInterface.InitDebugConsoleVarMessage(reader);
        break;
      }
      case Tag.JsonDasLogMessage:
      {
        JsonDasLogMessage = new Cyvavio.Cozmo.ExternalInterface.JsonDasLogMessage(reader);
        break;
      }
      case Tag.JsonDasLogAllSentMessage:
      {
        JsonDasLogAllSentMessage = new Cyvavio.Cozmo.ExternalInterface.JsonDasLogAllSentMessage(reader);
        break;
      }
      case Tag.VerifyDebugConsoleFuncMessage:
      {
        VerifyDebugConsoleFuncMessage = new Cyvavio.Cozmo.ExternalInterface.VerifyDebugConsoleFuncMessage(reader);
        break;
      }
      case Tag.VerifyDebugConsoleVarMessage:
      {
        VerifyDebugConsoleVarMessage = new Cyvavio.Cozmo.ExternalInterface.VerifyDebugConsoleVarMessage(reader);
        break;
      }
      case Tag.DebugAppendConsoleLogLine:
      {
        DebugAppendConsoleLogLine = new Cyvavio.Cozmo.ExternalInterface.DebugAppendConsoleLogLine(reader);
        break;
      }
      case Tag.LatencyMessage:
      {
        LatencyMessage = new Cyvavio.Cozmo.ExternalInterface.LatencyMessage(reader);
        break;
      }
      case Tag.DeviceDataMessage:
      {
        DeviceDataMessage = new Cyvavio.Cozmo.ExternalInterface.DeviceDataMessage(reader);
        break;
      }
      case Tag.BlockTapFilterStatus:
      {
        BlockTapFilterStatus = new Cyvavio.Cozmo.ExternalInterface.BlockTapFilterStatus(reader);
        break;
      }
      case Tag.UpdateEngineState:
      {
        UpdateEngineState = new Cyvavio.Cozmo.ExternalInterface.UpdateEngineState(reader);
        break;
      }
      case Tag.EngineErrorCodeMessage:
      {
        EngineErrorCodeMessage = new Cyvavio.Cozmo.ExternalInterface.EngineErrorCodeMessage(reader);
        break;
      }
      case Tag.CubeLightsStateTransition:
      {
        CubeLightsStateTransition = new Cyvavio.Cozmo.ExternalInterface.CubeLightsStateTransition(reader);
        break;
      }
      case Tag.BlockPoolDataMessage:
      {
        BlockPoolDataMessage = new Cyvavio.Cozmo.ExternalInterface.BlockPoolDataMessage(reader);
        break;
      }
      case Tag.NVStorageOpResult:
      {
        NVStorageOpResult = new Cyvavio.Cozmo.ExternalInterface.NVStorageOpResult(reader);
        break;
      }
      case Tag.FirmwareUpdateProgress:
      {
        FirmwareUpdateProgress = new Cyvavio.Cozmo.ExternalInterface.FirmwareUpdateProgress(reader);
        break;
      }
      case Tag.FirmwareUpdateComplete:
      {
        FirmwareUpdateComplete = new Cyvavio.Cozmo.ExternalInterface.FirmwareUpdateComplete(reader);
        break;
      }
      case Tag.RequestGameStart:
      {
        RequestGameStart = new Cyvavio.Cozmo.ExternalInterface.RequestGameStart(reader);
        break;
      }
      case Tag.HardSparkStartedByEngine:
      {
        HardSparkStartedByEngine = new Cyvavio.Cozmo.ExternalInterface.HardSparkStartedByEngine(reader);
        break;
      }
      case Tag.HardSparkEndedByEngine:
      {
        HardSparkEndedByEngine = new Cyvavio.Cozmo.ExternalInterface.HardSparkEndedByEngine(reader);
        break;
      }
      case Tag.SdkConnectionStatus:
      {
        SdkConnectionStatus = new Cyvavio.Cozmo.ExternalInterface.SdkConnectionStatus(reader);
        break;
      }
      case Tag.SdkStatus:
      {
        SdkStatus = new Cyvavio.Cozmo.ExternalInterface.SdkStatus(reader);
        break;
      }
      case Tag.BehaviorTransition:
      {
        BehaviorTransition = new Cyvavio.Cozmo.ExternalInterface.BehaviorTransition(reader);
        break;
      }
      case Tag.ReactionTriggerTransition:
      {
        ReactionTriggerTransition = new Cyvavio.Cozmo.ExternalInterface.ReactionTriggerTransition(reader);
        break;
      }
      case Tag.RespondAllBehaviorsList:
      {
        RespondAllBehaviorsList = new Cyvavio.Cozmo.ExternalInterface.RespondAllBehaviorsList(reader);
        break;
      }
      case Tag.RespondReactionTriggerMap:
      {
        RespondReactionTriggerMap = new Cyvavio.Cozmo.ExternalInterface.RespondReactionTriggerMap(reader);
        break;
      }
      case Tag.BehaviorObjectiveAchieved:
      {
        BehaviorObjectiveAchieved = new Cyvavio.Cozmo.ExternalInterface.BehaviorObjectiveAchieved(reader);
        break;
      }
      case Tag.PyramidPreReqState:
      {
        PyramidPreReqState = new Cyvavio.Cozmo.ExternalInterface.PyramidPreReqState(reader);
        break;
      }
      case Tag.GuardDogStart:
      {
        GuardDogStart = new Cyvavio.Cozmo.ExternalInterface.GuardDogStart(reader);
        break;
      }
      case Tag.GuardDogEnd:
      {
        GuardDogEnd = new Cyvavio.Cozmo.ExternalInterface.GuardDogEnd(reader);
        break;
      }
      case Tag.OnboardingState:
      {
        OnboardingState = new Cyvavio.Cozmo.ExternalInterface.OnboardingState(reader);
        break;
      }
      case Tag.MemoryMapMessageBegin:
      {
        // MemoryMapMessageBegin, MemoryMapMessage and MemoryMapMessageEnd are each decoded as a
        // separate call to Unpack. Since this method keeps no state between calls, tracking where
        // such a sequence begins and ends falls to the caller.
        MemoryMapMessageBegin = new Cyvavio.Cozmo.ExternalInterface.MemoryMapMessageBegin(reader);
        break;
      }
      case Tag.MemoryMapMessage:
      {
        MemoryMapMessage = new Cyvavio.Cozmo.ExternalInterface.MemoryMapMessage(reader);
        break;
      }
      case Tag.MemoryMapMessageEnd:
      {
        MemoryMapMessageEnd = new Cyvavio.Cozmo.ExternalInterface.MemoryMapMessageEnd(reader);
        break;
      }
      case Tag.SupportInfo:
      {
        SupportInfo = new Cyvavio.Cozmo.ExternalInterface.SupportInfo(reader);
        break;
      }
      case Tag.FeedingSFXStageUpdate:
      {
        FeedingSFXStageUpdate = new Cyvavio.Cozmo.ExternalInterface.FeedingSFXStageUpdate(reader);
        break;
      }
      case Tag.ResponseLocale:
      {
        ResponseLocale = new Cyvavio.Cozmo.ExternalInterface.ResponseLocale(reader);
        break;
      }
      case Tag.ClearNotificationCache:
      {
        ClearNotificationCache = new Cyvavio.Cozmo.ExternalInterface.ClearNotificationCache(reader);
        break;
      }
      case Tag.CacheNotificationToSchedule:
      {
        CacheNotificationToSchedule = new Cyvavio.Cozmo.ExternalInterface.CacheNotificationToSchedule(reader);
        break;
      }
      case Tag.NotificationTextKeys:
      {
        NotificationTextKeys = new Cyvavio.Cozmo.ExternalInterface.NotificationTextKeys(reader);
        break;
      }
      case Tag.EndOfMessage:
      {
        // EndOfMessage is decoded and stored like any other payload; Unpack does not end a read
        // loop or look for it, so handling it is left to the caller.
        EndOfMessage = new Cyvavio.Cozmo.ExternalInterface.EndOfMessage(reader);
        break;
      }
      default:
      {
        // An unrecognized tag reads no payload bytes and assigns no member, yet execution still
        // goes on to the _tag assignment below. The reader is left just past the tag byte, in
        // front of any payload bytes for that tag, which this method does not consume.
        break;
      }
    }
    // This runs only after the switch, so _tag records the byte read even in the default case. If
    // a payload constructor throws, the exception leaves this line unreached and _tag keeps its
    // earlier value.
    _tag = tag;
  }
  /// <summary>
  /// Lets callers that hold only a Stream pack this message; the encoding itself is done by the
  /// Pack(BinaryWriter) overload.
  /// </summary>
  public void Pack(System.IO.Stream stream)
  {
    // The writer is never disposed here. Disposing a BinaryWriter closes its stream by default, so
    // the stream stays open and usable by the caller after Pack returns.
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    // Forwards to the BinaryWriter overload so both Pack entry points share one encoding path and
    // produce the same bytes for the same message.
    Pack(writer);
  }
}
}
