/*
 * Decodes one game-to-engine message from a binary stream into this instance. A single leading
 * byte selects the message kind. The same BinaryReader is then handed to the constructor of the
 * matching payload type, which reads the rest of the message. Unpack stores the constructed
 * payload through the member named after the tag and finally records the tag in _tag. No length
 * prefix is read, so the reader must sit exactly at the start of a message. The bytes the payload
 * constructor consumes decide where the next read from the same stream begins.
 */
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface {
  public partial class MessageGameToEngine {

    /// <summary>
    /// Reads one tagged message from reader, advancing its position by one byte for the tag plus
    /// whatever the chosen payload constructor consumes. For example, if that constructor reads a
    /// single four-byte value, one call advances the stream by five bytes. The reader is neither
    /// created nor closed here, so its lifetime stays with the caller. Successive calls on one
    /// reader must follow stream order, because each call starts where the previous payload ended.
    /// </summary>
    public void Unpack(System.IO.BinaryReader reader) {
      // ReadByte returns a value from 0 to 255. It throws EndOfStreamException when no byte is
      // left, and a null reader fails here too, so in those cases nothing on this instance
      // changes. The cast to Tag does not fail even for a byte value that no Tag member has; such
      // a value simply matches no case below.
      MessageGameToEngine.Tag type = (MessageGameToEngine.Tag)reader.ReadByte();

      // The switch has no default branch. C# matches an enum switch by value, so the order of the
      // case labels has no effect on which one runs, and duplicate labels are rejected at compile
      // time.
      switch (type) {
        case MessageGameToEngine.Tag.UiDeviceConnectionWrongVersion:
          // Each case has this shape: construct the payload type from the same reader, so it
          // starts at the byte right after the tag, then store it through the member named like
          // the tag. If the constructor throws, the assignment is skipped, and the bytes it
          // already read stay consumed because nothing rewinds the reader.
          this.UiDeviceConnectionWrongVersion = new UiDeviceConnectionWrongVersion(reader);
          // C# forbids falling through from a non-empty case, so every case ends with break, which
          // sends control to the _tag assignment after the switch.
          break;

        case MessageGameToEngine.Tag.PostAudioEvent:
          // This payload type is written with its full namespace, Cyvavio.AudioEngine.Multiplexer,
          // while the member keeps the short name of the tag. The cases through
          // PostAudioMusicState use that same namespace, so a change to those types' byte layout
          // changes what these cases consume.
          this.PostAudioEvent = new Cyvavio.AudioEngine.Multiplexer.PostAudioEvent(reader);
          break;

        case MessageGameToEngine.Tag.StopAllAudioEvents:
          this.StopAllAudioEvents = new Cyvavio.AudioEngine.Multiplexer.StopAllAudioEvents(reader);
          break;

        case MessageGameToEngine.Tag.PostAudioGameState:
          this.PostAudioGameState = new Cyvavio.AudioEngine.Multiplexer.PostAudioGameState(reader);
          break;

        case MessageGameToEngine.Tag.PostAudioSwitchState:
          this.PostAudioSwitchState = new Cyvavio.AudioEngine.Multiplexer.PostAudioSwitchState(reader);
          break;

        case MessageGameToEngine.Tag.PostAudioParameter:
          this.PostAudioParameter = new Cyvavio.AudioEngine.Multiplexer.PostAudioParameter(reader);
          break;

        case MessageGameToEngine.Tag.PostAudioMusicState:
          this.PostAudioMusicState = new Cyvavio.AudioEngine.Multiplexer.PostAudioMusicState(reader);
          break;

        case MessageGameToEngine.Tag.AlignWithObject:
          // From here on, payload types are written by short name and resolve through the
          // enclosing namespaces. Only three later cases spell out another namespace.
          this.AlignWithObject = new AlignWithObject(reader);
          break;

        case MessageGameToEngine.Tag.CalibrateMotors:
          // In cases like this one, the case label, the member and the constructed type all share
          // one spelling. The compiler binds each of them separately, so renaming any one of the
          // three means editing this case as well.
          this.CalibrateMotors = new CalibrateMotors(reader);
          break;

        case MessageGameToEngine.Tag.DisplayFaceImage:
          this.DisplayFaceImage = new DisplayFaceImage(reader);
          break;

        case MessageGameToEngine.Tag.DisplayProceduralFace:
          this.DisplayProceduralFace = new DisplayProceduralFace(reader);
          break;

        case MessageGameToEngine.Tag.DriveOffChargerContacts:
          this.DriveOffChargerContacts = new DriveOffChargerContacts(reader);
          break;

        case MessageGameToEngine.Tag.DriveStraight:
          // Worked trace: the first byte of a buffer holds the value of Tag.DriveStraight.
          // ReadByte returns it, the cast yields Tag.DriveStraight and this case runs. The
          // DriveStraight constructor continues from the second byte, and its result is stored in
          // the DriveStraight member. After the switch, _tag is set to Tag.DriveStraight.
          this.DriveStraight = new DriveStraight(reader);
          break;

        case MessageGameToEngine.Tag.FlipBlock:
          this.FlipBlock = new FlipBlock(reader);
          break;

        case MessageGameToEngine.Tag.GotoObject:
          this.GotoObject = new GotoObject(reader);
          break;

        case MessageGameToEngine.Tag.GotoPose:
          this.GotoPose = new GotoPose(reader);
          break;

        case MessageGameToEngine.Tag.MountCharger:
          this.MountCharger = new MountCharger(reader);
          break;

        case MessageGameToEngine.Tag.PanAndTilt:
          this.PanAndTilt = new PanAndTilt(reader);
          break;

        case MessageGameToEngine.Tag.PickupObject:
          this.PickupObject = new PickupObject(reader);
          break;

        case MessageGameToEngine.Tag.PlaceObjectOnGround:
          this.PlaceObjectOnGround = new PlaceObjectOnGround(reader);
          break;

        case MessageGameToEngine.Tag.PlaceObjectOnGroundHere:
          this.PlaceObjectOnGroundHere = new PlaceObjectOnGroundHere(reader);
          break;

        case MessageGameToEngine.Tag.PlaceOnObject:
          this.PlaceOnObject = new PlaceOnObject(reader);
          break;

        case MessageGameToEngine.Tag.PlaceRelObject:
          // Neighbouring tags such as PlaceObjectOnGround, PlaceObjectOnGroundHere and
          // PlaceOnObject each have their own case and payload type. Decoding one of them writes
          // no other member in this method.
          this.PlaceRelObject = new PlaceRelObject(reader);
          break;

        case MessageGameToEngine.Tag.PlayAnimation:
          this.PlayAnimation = new PlayAnimation(reader);
          break;

        case MessageGameToEngine.Tag.PlayAnimationTrigger:
          this.PlayAnimationTrigger = new PlayAnimationTrigger(reader);
          break;

        case MessageGameToEngine.Tag.PlayAnimation_DEV:
          // Names containing underscores, such as PlayAnimation_DEV, are spelled identically for
          // the tag, the member and the type. This case therefore needs no handling beyond that of
          // its neighbours.
          this.PlayAnimation_DEV = new PlayAnimation_DEV(reader);
          break;

        case MessageGameToEngine.Tag.PlayCubeAnimationTrigger:
          this.PlayCubeAnimationTrigger = new PlayCubeAnimationTrigger(reader);
          break;

        case MessageGameToEngine.Tag.PlayNeedsGetOutAnimIfNeeded:
          this.PlayNeedsGetOutAnimIfNeeded = new PlayNeedsGetOutAnimIfNeeded(reader);
          break;

        case MessageGameToEngine.Tag.PopAWheelie:
          this.PopAWheelie = new PopAWheelie(reader);
          break;

        case MessageGameToEngine.Tag.FacePlant:
          this.FacePlant = new FacePlant(reader);
          break;

        case MessageGameToEngine.Tag.ReadToolCode:
          this.ReadToolCode = new ReadToolCode(reader);
          break;

        case MessageGameToEngine.Tag.RealignWithObject:
          this.RealignWithObject = new RealignWithObject(reader);
          break;

        case MessageGameToEngine.Tag.RollObject:
          this.RollObject = new RollObject(reader);
          break;

        case MessageGameToEngine.Tag.SayText:
          // SayText and SayTextWithIntent are separate tags. Which payload type gets built depends
          // only on the tag byte, never on the payload's contents, because the payload is read
          // only after the case has been chosen.
          this.SayText = new SayText(reader);
          break;

        case MessageGameToEngine.Tag.SayTextWithIntent:
          this.SayTextWithIntent = new SayTextWithIntent(reader);
          break;

        case MessageGameToEngine.Tag.SearchForNearbyObject:
          this.SearchForNearbyObject = new SearchForNearbyObject(reader);
          break;

        case MessageGameToEngine.Tag.SetHeadAngle:
          this.SetHeadAngle = new SetHeadAngle(reader);
          break;

        case MessageGameToEngine.Tag.SetLiftHeight:
          this.SetLiftHeight = new SetLiftHeight(reader);
          break;

        case MessageGameToEngine.Tag.TrackToFace:
          this.TrackToFace = new TrackToFace(reader);
          break;

        case MessageGameToEngine.Tag.TrackToObject:
          this.TrackToObject = new TrackToObject(reader);
          break;

        case MessageGameToEngine.Tag.TrackToLaserPoint:
          this.TrackToLaserPoint = new TrackToLaserPoint(reader);
          break;

        case MessageGameToEngine.Tag.TrackToPet:
          // The method writes this instance's members and advances the shared reader. Two calls
          // running at once on the same reader or the same instance would therefore interleave
          // their reads and writes.
          this.TrackToPet = new TrackToPet(reader);
          break;

        case MessageGameToEngine.Tag.TraverseObject:
          this.TraverseObject = new TraverseObject(reader);
          break;

        case MessageGameToEngine.Tag.TurnInPlace:
          this.TurnInPlace = new TurnInPlace(reader);
          break;

        case MessageGameToEngine.Tag.TurnInPlaceAtSpeed:
          this.TurnInPlaceAtSpeed = new TurnInPlaceAtSpeed(reader);
          break;

        case MessageGameToEngine.Tag.TurnTowardsFace:
          this.TurnTowardsFace = new TurnTowardsFace(reader);
          break;

        case MessageGameToEngine.Tag.TurnTowardsImagePoint:
          this.TurnTowardsImagePoint = new TurnTowardsImagePoint(reader);
          break;

        case MessageGameToEngine.Tag.TurnTowardsLastFacePose:
          this.TurnTowardsLastFacePose = new TurnTowardsLastFacePose(reader);
          break;

        case MessageGameToEngine.Tag.TurnTowardsObject:
          this.TurnTowardsObject = new TurnTowardsObject(reader);
          break;

        case MessageGameToEngine.Tag.TurnTowardsPose:
          this.TurnTowardsPose = new TurnTowardsPose(reader);
          break;

        case MessageGameToEngine.Tag.VisuallyVerifyFace:
          this.VisuallyVerifyFace = new VisuallyVerifyFace(reader);
          break;

        case MessageGameToEngine.Tag.VisuallyVerifyObject:
          this.VisuallyVerifyObject = new VisuallyVerifyObject(reader);
          break;

        case MessageGameToEngine.Tag.VisuallyVerifyNoObjectAtPose:
          this.VisuallyVerifyNoObjectAtPose = new VisuallyVerifyNoObjectAtPose(reader);
          break;

        case MessageGameToEngine.Tag.Wait:
          // Nothing here seeks or peeks, so the reader's position only moves forward. Once a case
          // has chosen a type, the bytes it reads cannot be decoded again as a different type
          // within the same call.
          this.Wait = new Wait(reader);
          break;

        case MessageGameToEngine.Tag.WaitForImages:
          this.WaitForImages = new WaitForImages(reader);
          break;

        case MessageGameToEngine.Tag.AdvertisementRegistrationMsg:
          this.AdvertisementRegistrationMsg = new AdvertisementRegistrationMsg(reader);
          break;

        case MessageGameToEngine.Tag.AdvertisementMsg:
          this.AdvertisementMsg = new AdvertisementMsg(reader);
          break;

        case MessageGameToEngine.Tag.Ping:
          // Every message is decoded through its own constructor, however few fields it may carry.
          // The number of bytes read after the tag is whatever the Ping constructor reads, which
          // may be none.
          this.Ping = new Ping(reader);
          break;

        case MessageGameToEngine.Tag.DenyGameStart:
          this.DenyGameStart = new DenyGameStart(reader);
          break;

        case MessageGameToEngine.Tag.DeviceAccelerometerValuesRaw:
          this.DeviceAccelerometerValuesRaw = new DeviceAccelerometerValuesRaw(reader);
          break;

        case MessageGameToEngine.Tag.DeviceAccelerometerValuesUser:
          this.DeviceAccelerometerValuesUser = new DeviceAccelerometerValuesUser(reader);
          break;

        case MessageGameToEngine.Tag.DeviceGyroValues:
          // BinaryReader reads multi-byte primitives such as floats and integers in little-endian
          // order. Payload constructors that read through it inherit that byte order, whatever
          // platform this runs on.
          this.DeviceGyroValues = new DeviceGyroValues(reader);
          break;

        case MessageGameToEngine.Tag.EnableDeviceIMUData:
          this.EnableDeviceIMUData = new EnableDeviceIMUData(reader);
          break;

        case MessageGameToEngine.Tag.IsDeviceIMUSupported:
          this.IsDeviceIMUSupported = new IsDeviceIMUSupported(reader);
          break;

        case MessageGameToEngine.Tag.GameToGame:
          this.GameToGame = new GameToGame(reader);
          break;

        case MessageGameToEngine.Tag.SetVizOrigin:
          this.SetVizOrigin = new SetVizOrigin(reader);
          break;

        case MessageGameToEngine.Tag.ImageChunk:
          // If a payload type holds variable-length data, its constructor must read the count and
          // the items. This method never handles sizes, which is why every case can look the same.
          this.ImageChunk = new ImageChunk(reader);
          break;

        case MessageGameToEngine.Tag.ImageImuData:
          this.ImageImuData = new ImageImuData(reader);
          break;

        case MessageGameToEngine.Tag.CameraCalibration:
          this.CameraCalibration = new CameraCalibration(reader);
          break;

        case MessageGameToEngine.Tag.IMURequest:
          this.IMURequest = new IMURequest(reader);
          break;

        case MessageGameToEngine.Tag.IMUTemperature:
          // IMUTemperature is taken from Cyvavio.Cozmo.RobotInterface rather than from this
          // namespace. Its tag still belongs to this message's Tag enum, so it is decoded exactly
          // like the local types.
          this.IMUTemperature = new Cyvavio.Cozmo.RobotInterface.IMUTemperature(reader);
          break;

        case MessageGameToEngine.Tag.ActivateExperimentRequest:
          // ActivateExperimentRequest and ActivateExperimentResponse both come from
          // Cyvavio.Util.CyvavioLab but have distinct tags. Each byte decodes into its own member
          // only, and neither case writes the other's member.
          this.ActivateExperimentRequest = new Cyvavio.Util.CyvavioLab.ActivateExperimentRequest(reader);
          break;

        case MessageGameToEngine.Tag.ActivateExperimentResponse:
          this.ActivateExperimentResponse = new Cyvavio.Util.CyvavioLab.ActivateExperimentResponse(reader);
          break;

        case MessageGameToEngine.Tag.StartControllerTestMode:
          this.StartControllerTestMode = new StartControllerTestMode(reader);
          break;

        case MessageGameToEngine.Tag.RawPWM:
          this.RawPWM = new RawPWM(reader);
          break;

        case MessageGameToEngine.Tag.UiDeviceConnectionSuccess:
          this.UiDeviceConnectionSuccess = new UiDeviceConnectionSuccess(reader);
          break;

        case MessageGameToEngine.Tag.ConnectToRobot:
          this.ConnectToRobot = new ConnectToRobot(reader);
          break;

        case MessageGameToEngine.Tag.ConnectToUiDevice:
          this.ConnectToUiDevice = new ConnectToUiDevice(reader);
          break;

        case MessageGameToEngine.Tag.DisconnectFromUiDevice:
          this.DisconnectFromUiDevice = new DisconnectFromUiDevice(reader);
          break;

        case MessageGameToEngine.Tag.StartEngine:
          // Each case builds a fresh payload instance from the stream rather than filling in an
          // object that already exists. A call therefore never merges new data with data from an
          // earlier call.
          this.StartEngine = new StartEngine(reader);
          break;

        case MessageGameToEngine.Tag.ReliableTransportRunMode:
          this.ReliableTransportRunMode = new ReliableTransportRunMode(reader);
          break;

        case MessageGameToEngine.Tag.RequestFeatureToggles:
          this.RequestFeatureToggles = new RequestFeatureToggles(reader);
          break;

        case MessageGameToEngine.Tag.SetFeatureToggle:
          this.SetFeatureToggle = new SetFeatureToggle(reader);
          break;

        case MessageGameToEngine.Tag.StartIdleTimeout:
          this.StartIdleTimeout = new StartIdleTimeout(reader);
          break;

        case MessageGameToEngine.Tag.CancelIdleTimeout:
          this.CancelIdleTimeout = new CancelIdleTimeout(reader);
          break;

        case MessageGameToEngine.Tag.SetGameBeingPaused:
          // Because _tag is written after the switch, a caller that inspects the tag after a
          // successful call sees the tag whose case just ran. This holds regardless of what the
          // member assignment in that case did.
          this.SetGameBeingPaused = new SetGameBeingPaused(reader);
          break;

        case MessageGameToEngine.Tag.RequestLocale:
          this.RequestLocale = new RequestLocale(reader);
          break;

        case MessageGameToEngine.Tag.RequestDataCollectionOption:
          this.RequestDataCollectionOption = new RequestDataCollectionOption(reader);
          break;

        case MessageGameToEngine.Tag.SetRobotDisconnectReason:
          this.SetRobotDisconnectReason = new SetRobotDisconnectReason(reader);
          break;

        case MessageGameToEngine.Tag.UpdateFirmware:
          this.UpdateFirmware = new UpdateFirmware(reader);
          break;

        case MessageGameToEngine.Tag.ResetFirmware:
          this.ResetFirmware = new ResetFirmware(reader);
          break;

        case MessageGameToEngine.Tag.DriveWheels:
          this.DriveWheels = new DriveWheels(reader);
          break;

        case MessageGameToEngine.Tag.DriveArc:
          this.DriveArc = new DriveArc(reader);
          break;

        case MessageGameToEngine.Tag.MoveHead:
          this.MoveHead = new MoveHead(reader);
          break;

        case MessageGameToEngine.Tag.MoveLift:
          this.MoveLift = new MoveLift(reader);
          break;

        case MessageGameToEngine.Tag.EnableLiftPower:
          this.EnableLiftPower = new EnableLiftPower(reader);
          break;

        case MessageGameToEngine.Tag.EnableCliffSensor:
          this.EnableCliffSensor = new EnableCliffSensor(reader);
          break;

        case MessageGameToEngine.Tag.EnableStopOnCliff:
          // No version or length is read, so the sender and this code must agree on each tag's
          // payload layout. A mismatch is not detected here. It leaves the reader at the wrong
          // offset, and every following Unpack on that stream reads from there.
          this.EnableStopOnCliff = new EnableStopOnCliff(reader);
          break;

        case MessageGameToEngine.Tag.EnableBlockTapFilter:
          this.EnableBlockTapFilter = new EnableBlockTapFilter(reader);
          break;

        case MessageGameToEngine.Tag.GetBlockTapFilterStatus:
          this.GetBlockTapFilterStatus = new GetBlockTapFilterStatus(reader);
          break;

        case MessageGameToEngine.Tag.StopAllMotors:
          this.StopAllMotors = new StopAllMotors(reader);
          break;

        case MessageGameToEngine.Tag.ControllerGains:
          this.ControllerGains = new ControllerGains(reader);
          break;

        case MessageGameToEngine.Tag.RollActionParams:
          this.RollActionParams = new RollActionParams(reader);
          break;

        case MessageGameToEngine.Tag.SetMotionModelParams:
          this.SetMotionModelParams = new SetMotionModelParams(reader);
          break;

        case MessageGameToEngine.Tag.SetRobotVolume:
          this.SetRobotVolume = new SetRobotVolume(reader);
          break;

        case MessageGameToEngine.Tag.SetRobotAudioOutputSource:
          this.SetRobotAudioOutputSource = new SetRobotAudioOutputSource(reader);
          break;

        case MessageGameToEngine.Tag.ForceDelocalizeRobot:
          this.ForceDelocalizeRobot = new ForceDelocalizeRobot(reader);
          break;

        case MessageGameToEngine.Tag.RestoreRobotFromBackup:
          this.RestoreRobotFromBackup = new RestoreRobotFromBackup(reader);
          break;

        case MessageGameToEngine.Tag.RequestRobotRestoreData:
          this.RequestRobotRestoreData = new RequestRobotRestoreData(reader);
          break;

        case MessageGameToEngine.Tag.WipeRobotGameData:
          this.WipeRobotGameData = new WipeRobotGameData(reader);
          break;

        case MessageGameToEngine.Tag.RequestUnlockDataFromBackup:
          this.RequestUnlockDataFromBackup = new RequestUnlockDataFromBackup(reader);
          break;

        case MessageGameToEngine.Tag.CancelAction:
          // CancelAction and CancelActionByIdTag are distinct tags with distinct payload types.
          // Which one runs is fixed by the byte alone.
          this.CancelAction = new CancelAction(reader);
          break;

        case MessageGameToEngine.Tag.CancelActionByIdTag:
          this.CancelActionByIdTag = new CancelActionByIdTag(reader);
          break;

        case MessageGameToEngine.Tag.QueueSingleAction:
          // QueueSingleAction and QueueCompoundAction are decoded like every other case. Anything
          // nested inside them is read by their constructors, not by this switch.
          this.QueueSingleAction = new QueueSingleAction(reader);
          break;

        case MessageGameToEngine.Tag.QueueCompoundAction:
          this.QueueCompoundAction = new QueueCompoundAction(reader);
          break;

        case MessageGameToEngine.Tag.RedirectViz:
          this.RedirectViz = new RedirectViz(reader);
          break;

        case MessageGameToEngine.Tag.ImageRequest:
          this.ImageRequest = new ImageRequest(reader);
          break;

        case MessageGameToEngine.Tag.SetRobotImageSendMode:
          this.SetRobotImageSendMode = new SetRobotImageSendMode(reader);
          break;

        case MessageGameToEngine.Tag.SaveImages:
          this.SaveImages = new SaveImages(reader);
          break;

        case MessageGameToEngine.Tag.EnableColorImages:
          this.EnableColorImages = new EnableColorImages(reader);
          break;

        case MessageGameToEngine.Tag.SaveRobotState:
          this.SaveRobotState = new SaveRobotState(reader);
          break;

        case MessageGameToEngine.Tag.EnableDisplay:
          this.EnableDisplay = new EnableDisplay(reader);
          break;

        case MessageGameToEngine.Tag.ExecuteTestPlan:
          this.ExecuteTestPlan = new ExecuteTestPlan(reader);
          break;

        case MessageGameToEngine.Tag.PlannerRunMode:
          this.PlannerRunMode = new PlannerRunMode(reader);
          break;

        case MessageGameToEngine.Tag.SelectNextObject:
          this.SelectNextObject = new SelectNextObject(reader);
          break;

        case MessageGameToEngine.Tag.SetRobotCarryingObject:
          this.SetRobotCarryingObject = new SetRobotCarryingObject(reader);
          break;

        case MessageGameToEngine.Tag.DeleteAllCustomObjects:
          this.DeleteAllCustomObjects = new DeleteAllCustomObjects(reader);
          break;

        case MessageGameToEngine.Tag.DeleteCustomMarkerObjects:
          this.DeleteCustomMarkerObjects = new DeleteCustomMarkerObjects(reader);
          break;

        case MessageGameToEngine.Tag.DeleteFixedCustomObjects:
          this.DeleteFixedCustomObjects = new DeleteFixedCustomObjects(reader);
          break;

        case MessageGameToEngine.Tag.UndefineAllCustomMarkerObjects:
          // A tag is decoded the same way whether it comes first in a stream or after many other
          // messages. No state from an earlier call affects which case runs.
          this.UndefineAllCustomMarkerObjects = new UndefineAllCustomMarkerObjects(reader);
          break;

        case MessageGameToEngine.Tag.CreateFixedCustomObject:
          this.CreateFixedCustomObject = new CreateFixedCustomObject(reader);
          break;

        case MessageGameToEngine.Tag.DefineCustomBox:
          this.DefineCustomBox = new DefineCustomBox(reader);
          break;

        case MessageGameToEngine.Tag.DefineCustomCube:
          this.DefineCustomCube = new DefineCustomCube(reader);
          break;

        case MessageGameToEngine.Tag.DefineCustomWall:
          this.DefineCustomWall = new DefineCustomWall(reader);
          break;

        case MessageGameToEngine.Tag.VisionWhileMoving:
          this.VisionWhileMoving = new VisionWhileMoving(reader);
          break;

        case MessageGameToEngine.Tag.SetFaceToEnroll:
          this.SetFaceToEnroll = new SetFaceToEnroll(reader);
          break;

        case MessageGameToEngine.Tag.CancelFaceEnrollment:
          this.CancelFaceEnrollment = new CancelFaceEnrollment(reader);
          break;

        case MessageGameToEngine.Tag.EraseEnrolledFaceByID:
          this.EraseEnrolledFaceByID = new EraseEnrolledFaceByID(reader);
          break;

        case MessageGameToEngine.Tag.EraseAllEnrolledFaces:
          this.EraseAllEnrolledFaces = new EraseAllEnrolledFaces(reader);
          break;

        case MessageGameToEngine.Tag.EnableVisionMode:
          this.EnableVisionMode = new EnableVisionMode(reader);
          break;

        case MessageGameToEngine.Tag.UpdateEnrolledFaceByID:
          this.UpdateEnrolledFaceByID = new UpdateEnrolledFaceByID(reader);
          break;

        case MessageGameToEngine.Tag.VisionRunMode:
          this.VisionRunMode = new VisionRunMode(reader);
          break;

        case MessageGameToEngine.Tag.SaveFaceAlbumToFile:
          this.SaveFaceAlbumToFile = new SaveFaceAlbumToFile(reader);
          break;

        case MessageGameToEngine.Tag.LoadFaceAlbumFromFile:
          this.LoadFaceAlbumFromFile = new LoadFaceAlbumFromFile(reader);
          break;

        case MessageGameToEngine.Tag.SetMemoryMapRenderEnabled:
          this.SetMemoryMapRenderEnabled = new SetMemoryMapRenderEnabled(reader);
          break;

        case MessageGameToEngine.Tag.SetMemoryMapBroadcastFrequency_sec:
          // Each call writes only the member whose tag matched. To learn which member holds the
          // decoded payload, use the tag recorded in _tag rather than probing the members.
          this.SetMemoryMapBroadcastFrequency_sec = new SetMemoryMapBroadcastFrequency_sec(reader);
          break;

        case MessageGameToEngine.Tag.ActivateHighLevelActivity:
          this.ActivateHighLevelActivity = new ActivateHighLevelActivity(reader);
          break;

        case MessageGameToEngine.Tag.ExecuteBehaviorByExecutableType:
          this.ExecuteBehaviorByExecutableType = new ExecuteBehaviorByExecutableType(reader);
          break;

        case MessageGameToEngine.Tag.ExecuteBehaviorByID:
          this.ExecuteBehaviorByID = new ExecuteBehaviorByID(reader);
          break;

        case MessageGameToEngine.Tag.SetLiftLoadTestAsRunnable:
          this.SetLiftLoadTestAsRunnable = new SetLiftLoadTestAsRunnable(reader);
          break;

        case MessageGameToEngine.Tag.BehaviorManagerMessage:
          this.BehaviorManagerMessage = new BehaviorManagerMessage(reader);
          break;

        case MessageGameToEngine.Tag.CanCozmoRequestGame:
          this.CanCozmoRequestGame = new CanCozmoRequestGame(reader);
          break;

        case MessageGameToEngine.Tag.SetOverrideGameRequestWeights:
          this.SetOverrideGameRequestWeights = new SetOverrideGameRequestWeights(reader);
          break;

        case MessageGameToEngine.Tag.AbortPath:
          this.AbortPath = new AbortPath(reader);
          break;

        case MessageGameToEngine.Tag.AbortAll:
          this.AbortAll = new AbortAll(reader);
          break;

        case MessageGameToEngine.Tag.StartTestMode:
          this.StartTestMode = new StartTestMode(reader);
          break;

        case MessageGameToEngine.Tag.RequestAllBehaviorsList:
          this.RequestAllBehaviorsList = new RequestAllBehaviorsList(reader);
          break;

        case MessageGameToEngine.Tag.RequestReactionTriggerMap:
          this.RequestReactionTriggerMap = new RequestReactionTriggerMap(reader);
          break;

        case MessageGameToEngine.Tag.ExecuteReactionTrigger:
          this.ExecuteReactionTrigger = new ExecuteReactionTrigger(reader);
          break;

        case MessageGameToEngine.Tag.DisableReactionsWithLock:
          this.DisableReactionsWithLock = new DisableReactionsWithLock(reader);
          break;

        case MessageGameToEngine.Tag.RemoveDisableReactionsLock:
          this.RemoveDisableReactionsLock = new RemoveDisableReactionsLock(reader);
          break;

        case MessageGameToEngine.Tag.DisableAllReactionsWithLock:
          this.DisableAllReactionsWithLock = new DisableAllReactionsWithLock(reader);
          break;

        case MessageGameToEngine.Tag.SetDefaultHeadAndLiftState:
          this.SetDefaultHeadAndLiftState = new SetDefaultHeadAndLiftState(reader);
          break;

        case MessageGameToEngine.Tag.SetSparkedMusicState:
          this.SetSparkedMusicState = new SetSparkedMusicState(reader);
          break;

        case MessageGameToEngine.Tag.NotifyOverfeedingShouldTriggerHiccups:
          this.NotifyOverfeedingShouldTriggerHiccups = new NotifyOverfeedingShouldTriggerHiccups(reader);
          break;

        case MessageGameToEngine.Tag.RequestPyramidPreReqState:
          this.RequestPyramidPreReqState = new RequestPyramidPreReqState(reader);
          break;

        case MessageGameToEngine.Tag.NotifyCozmoWakeup:
          this.NotifyCozmoWakeup = new NotifyCozmoWakeup(reader);
          break;

        case MessageGameToEngine.Tag.RequestLocatedObjectStates:
          this.RequestLocatedObjectStates = new RequestLocatedObjectStates(reader);
          break;

        case MessageGameToEngine.Tag.RequestConnectedObjects:
          this.RequestConnectedObjects = new RequestConnectedObjects(reader);
          break;

        case MessageGameToEngine.Tag.DrawPoseMarker:
          this.DrawPoseMarker = new DrawPoseMarker(reader);
          break;

        case MessageGameToEngine.Tag.ErasePoseMarker:
          this.ErasePoseMarker = new ErasePoseMarker(reader);
          break;

        case MessageGameToEngine.Tag.VisualizeQuad:
          this.VisualizeQuad = new VisualizeQuad(reader);
          break;

        case MessageGameToEngine.Tag.EraseQuad:
          this.EraseQuad = new EraseQuad(reader);
          break;

        case MessageGameToEngine.Tag.ReplayLastAnimation:
          this.ReplayLastAnimation = new ReplayLastAnimation(reader);
          break;

        case MessageGameToEngine.Tag.PushIdleAnimation:
          this.PushIdleAnimation = new PushIdleAnimation(reader);
          break;

        case MessageGameToEngine.Tag.RemoveIdleAnimation:
          this.RemoveIdleAnimation = new RemoveIdleAnimation(reader);
          break;

        case MessageGameToEngine.Tag.ReadFaceAnimationDir:
          this.ReadFaceAnimationDir = new ReadFaceAnimationDir(reader);
          break;

        case MessageGameToEngine.Tag.ReadAnimationFile:
          // If the stream ends partway through a payload, the read inside the constructor fails,
          // typically with EndOfStreamException from BinaryReader. By then the tag byte and any
          // payload bytes already read have been consumed.
          this.ReadAnimationFile = new ReadAnimationFile(reader);
          break;

        case MessageGameToEngine.Tag.RequestAvailableAnimations:
          this.RequestAvailableAnimations = new RequestAvailableAnimations(reader);
          break;

        case MessageGameToEngine.Tag.RequestAvailableAnimationGroups:
          this.RequestAvailableAnimationGroups = new RequestAvailableAnimationGroups(reader);
          break;

        case MessageGameToEngine.Tag.SetLiveIdleAnimationParameters:
          this.SetLiveIdleAnimationParameters = new SetLiveIdleAnimationParameters(reader);
          break;

        case MessageGameToEngine.Tag.PushDrivingAnimations:
          this.PushDrivingAnimations = new PushDrivingAnimations(reader);
          break;

        case MessageGameToEngine.Tag.RemoveDrivingAnimations:
          this.RemoveDrivingAnimations = new RemoveDrivingAnimations(reader);
          break;

        case MessageGameToEngine.Tag.SetHeadlight:
          this.SetHeadlight = new SetHeadlight(reader);
          break;

        case MessageGameToEngine.Tag.SetActiveObjectLEDs:
          this.SetActiveObjectLEDs = new SetActiveObjectLEDs(reader);
          break;

        case MessageGameToEngine.Tag.SetAllActiveObjectLEDs:
          this.SetAllActiveObjectLEDs = new SetAllActiveObjectLEDs(reader);
          break;

        case MessageGameToEngine.Tag.SetBackpackLEDs:
          this.SetBackpackLEDs = new SetBackpackLEDs(reader);
          break;

        case MessageGameToEngine.Tag.EnableLightStates:
          this.EnableLightStates = new EnableLightStates(reader);
          break;

        case MessageGameToEngine.Tag.EnableCubeSleep:
          this.EnableCubeSleep = new EnableCubeSleep(reader);
          break;

        case MessageGameToEngine.Tag.EnableCubeLightsStateTransitionMessages:
          this.EnableCubeLightsStateTransitionMessages = new EnableCubeLightsStateTransitionMessages(reader);
          break;

        case MessageGameToEngine.Tag.FlashCurrentLightsState:
          this.FlashCurrentLightsState = new FlashCurrentLightsState(reader);
          break;

        case MessageGameToEngine.Tag.PlayCubeAnim:
          this.PlayCubeAnim = new PlayCubeAnim(reader);
          break;

        case MessageGameToEngine.Tag.StopCubeAnim:
          this.StopCubeAnim = new StopCubeAnim(reader);
          break;

        case MessageGameToEngine.Tag.StreamObjectAccel:
          this.StreamObjectAccel = new StreamObjectAccel(reader);
          break;

        case MessageGameToEngine.Tag.TransitionToNextOnboardingState:
          this.TransitionToNextOnboardingState = new TransitionToNextOnboardingState(reader);
          break;

        case MessageGameToEngine.Tag.MoodMessage:
          this.MoodMessage = new MoodMessage(reader);
          break;

        case MessageGameToEngine.Tag.ReplaceNotesInSong:
          this.ReplaceNotesInSong = new ReplaceNotesInSong(reader);
          break;

        case MessageGameToEngine.Tag.GetNeedsState:
          // Get and Set messages on the same subject, such as GetNeedsPauseState and
          // SetNeedsPauseState below, have their own tags and payload types. Nothing in this
          // method pairs them.
          this.GetNeedsState = new GetNeedsState(reader);
          break;

        case MessageGameToEngine.Tag.ForceSetNeedsLevels:
          this.ForceSetNeedsLevels = new ForceSetNeedsLevels(reader);
          break;

        case MessageGameToEngine.Tag.ForceSetDamagedParts:
          this.ForceSetDamagedParts = new ForceSetDamagedParts(reader);
          break;

        case MessageGameToEngine.Tag.RegisterOnboardingComplete:
          this.RegisterOnboardingComplete = new RegisterOnboardingComplete(reader);
          break;

        case MessageGameToEngine.Tag.SetNeedsPauseState:
          this.SetNeedsPauseState = new SetNeedsPauseState(reader);
          break;

        case MessageGameToEngine.Tag.GetNeedsPauseState:
          this.GetNeedsPauseState = new GetNeedsPauseState(reader);
          break;

        case MessageGameToEngine.Tag.SetNeedsPauseStates:
          this.SetNeedsPauseStates = new SetNeedsPauseStates(reader);
          break;

        case MessageGameToEngine.Tag.GetNeedsPauseStates:
          this.GetNeedsPauseStates = new GetNeedsPauseStates(reader);
          break;

        case MessageGameToEngine.Tag.SetNeedsActionWhitelist:
          this.SetNeedsActionWhitelist = new SetNeedsActionWhitelist(reader);
          break;

        case MessageGameToEngine.Tag.RegisterNeedsActionCompleted:
          this.RegisterNeedsActionCompleted = new RegisterNeedsActionCompleted(reader);
          break;

        case MessageGameToEngine.Tag.GetWantsNeedsOnboarding:
          this.GetWantsNeedsOnboarding = new GetWantsNeedsOnboarding(reader);
          break;

        case MessageGameToEngine.Tag.WipeRobotNeedsData:
          this.WipeRobotNeedsData = new WipeRobotNeedsData(reader);
          break;

        case MessageGameToEngine.Tag.WipeDeviceNeedsData:
          this.WipeDeviceNeedsData = new WipeDeviceNeedsData(reader);
          break;

        case MessageGameToEngine.Tag.GetStarStatus:
          this.GetStarStatus = new GetStarStatus(reader);
          break;

        case MessageGameToEngine.Tag.GetSongsList:
          this.GetSongsList = new GetSongsList(reader);
          break;

        case MessageGameToEngine.Tag.NotificationsManagerReady:
          this.NotificationsManagerReady = new NotificationsManagerReady(reader);
          break;

        case MessageGameToEngine.Tag.RequestNotificationTextKeys:
          this.RequestNotificationTextKeys = new RequestNotificationTextKeys(reader);
          break;

        case MessageGameToEngine.Tag.RequestSetUnlock:
          this.RequestSetUnlock = new RequestSetUnlock(reader);
          break;

        case MessageGameToEngine.Tag.InventoryRequestAdd:
          this.InventoryRequestAdd = new InventoryRequestAdd(reader);
          break;

        case MessageGameToEngine.Tag.InventoryRequestSet:
          this.InventoryRequestSet = new InventoryRequestSet(reader);
          break;

        case MessageGameToEngine.Tag.InventoryRequestGet:
          this.InventoryRequestGet = new InventoryRequestGet(reader);
          break;

        case MessageGameToEngine.Tag.RequestDeviceData:
          this.RequestDeviceData = new RequestDeviceData(reader);
          break;

        case MessageGameToEngine.Tag.SetDebugConsoleVarMessage:
          // These tags, like all the others, arrive as a single byte. A Tag member whose value
          // were above 255 could never be produced by the ReadByte cast and so could never reach
          // its case.
          this.SetDebugConsoleVarMessage = new SetDebugConsoleVarMessage(reader);
          break;

        case MessageGameToEngine.Tag.RunDebugConsoleFuncMessage:
          this.RunDebugConsoleFuncMessage = new RunDebugConsoleFuncMessage(reader);
          break;

        case MessageGameToEngine.Tag.GetDebugConsoleVarMessage:
          this.GetDebugConsoleVarMessage = new GetDebugConsoleVarMessage(reader);
          break;

        case MessageGameToEngine.Tag.GetAllDebugConsoleVarMessage:
          this.GetAllDebugConsoleVarMessage = new GetAllDebugConsoleVarMessage(reader);
          break;

        case MessageGameToEngine.Tag.GetJsonDasLogsMessage:
          this.GetJsonDasLogsMessage = new GetJsonDasLogsMessage(reader);
          break;

        case MessageGameToEngine.Tag.SetEnableSpeedChooser:
          this.SetEnableSpeedChooser = new SetEnableSpeedChooser(reader);
          break;

        case MessageGameToEngine.Tag.LogRawCliffData:
          this.LogRawCliffData = new LogRawCliffData(reader);
          break;

        case MessageGameToEngine.Tag.PerfMetricCommand:
          this.PerfMetricCommand = new PerfMetricCommand(reader);
          break;

        case MessageGameToEngine.Tag.PerfMetricGetStatus:
          this.PerfMetricGetStatus = new PerfMetricGetStatus(reader);
          break;

        case MessageGameToEngine.Tag.BlockPoolEnabledMessage:
          this.BlockPoolEnabledMessage = new BlockPoolEnabledMessage(reader);
          break;

        case MessageGameToEngine.Tag.BlockSelectedMessage:
          this.BlockSelectedMessage = new BlockSelectedMessage(reader);
          break;

        case MessageGameToEngine.Tag.GetBlockPoolMessage:
          this.GetBlockPoolMessage = new GetBlockPoolMessage(reader);
          break;

        case MessageGameToEngine.Tag.SendAvailableObjects:
          // Adding a Tag member requires a matching case here. Without one, that tag is read and
          // recorded in _tag but otherwise ignored, no member is set, and its payload bytes stay
          // unread in the stream for the next call.
          this.SendAvailableObjects = new SendAvailableObjects(reader);
          break;

        case MessageGameToEngine.Tag.BlockPoolResetMessage:
          this.BlockPoolResetMessage = new BlockPoolResetMessage(reader);
          break;

        case MessageGameToEngine.Tag.SaveCalibrationImage:
          this.SaveCalibrationImage = new SaveCalibrationImage(reader);
          break;

        case MessageGameToEngine.Tag.ClearCalibrationImages:
          this.ClearCalibrationImages = new ClearCalibrationImages(reader);
          break;

        case MessageGameToEngine.Tag.ComputeCameraCalibration:
          this.ComputeCameraCalibration = new ComputeCameraCalibration(reader);
          break;

        case MessageGameToEngine.Tag.ContinueFreeplayFromIdle:
          this.ContinueFreeplayFromIdle = new ContinueFreeplayFromIdle(reader);
          break;

        case MessageGameToEngine.Tag.EnableDroneMode:
          this.EnableDroneMode = new EnableDroneMode(reader);
          break;

        case MessageGameToEngine.Tag.EnterSdkMode:
          this.EnterSdkMode = new EnterSdkMode(reader);
          break;

        case MessageGameToEngine.Tag.ExitSdkMode:
          this.ExitSdkMode = new ExitSdkMode(reader);
          break;

        case MessageGameToEngine.Tag.SetStopRobotOnSdkDisconnect:
          this.SetStopRobotOnSdkDisconnect = new SetStopRobotOnSdkDisconnect(reader);
          break;

        case MessageGameToEngine.Tag.StopRobotForSdk:
          this.StopRobotForSdk = new StopRobotForSdk(reader);
          break;

        case MessageGameToEngine.Tag.SetShouldAutoConnectToCubesAtStart:
          this.SetShouldAutoConnectToCubesAtStart = new SetShouldAutoConnectToCubesAtStart(reader);
          break;

        case MessageGameToEngine.Tag.SetShouldAutoDisconnectFromCubesAtEnd:
          this.SetShouldAutoDisconnectFromCubesAtEnd = new SetShouldAutoDisconnectFromCubesAtEnd(reader);
          break;

        case MessageGameToEngine.Tag.TransferFile:
          this.TransferFile = new TransferFile(reader);
          break;

        case MessageGameToEngine.Tag.NVStorageEraseEntry:
          // The NVStorage cases are consecutive but independent. Each reads its own payload
          // layout, and their order in the source has no effect on decoding.
          this.NVStorageEraseEntry = new NVStorageEraseEntry(reader);
          break;

        case MessageGameToEngine.Tag.NVStorageWipeAll:
          this.NVStorageWipeAll = new NVStorageWipeAll(reader);
          break;

        case MessageGameToEngine.Tag.NVStorageWriteEntry:
          this.NVStorageWriteEntry = new NVStorageWriteEntry(reader);
          break;

        case MessageGameToEngine.Tag.NVStorageClearPartialPendingWriteEntry:
          this.NVStorageClearPartialPendingWriteEntry = new NVStorageClearPartialPendingWriteEntry(reader);
          break;

        case MessageGameToEngine.Tag.NVStorageReadEntry:
          this.NVStorageReadEntry = new NVStorageReadEntry(reader);
          break;

        case MessageGameToEngine.Tag.SetCameraSettings:
          this.SetCameraSettings = new SetCameraSettings(reader);
          break;

        case MessageGameToEngine.Tag.RequestRobotSettings:
          // This is the last case. After its break, control reaches the same _tag assignment as
          // every other case, and as a tag that matched nothing.
          this.RequestRobotSettings = new RequestRobotSettings(reader);
          break;
      }

      // _tag is written only after the switch has completed. If a payload constructor throws, this
      // line is skipped and _tag keeps its earlier value. If the byte matched no case, _tag still
      // takes that value, so later code that branches on it must cope with a tag for which no
      // member was set.
      this._tag = type;
    }
  }
}
