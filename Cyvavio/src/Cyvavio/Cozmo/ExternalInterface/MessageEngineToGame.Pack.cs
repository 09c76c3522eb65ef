/*
 * Serializes a MessageEngineToGame union into a BinaryWriter. Pack asks GetTag which member is
 * active and writes that tag as one byte. It then hands the writer to the matching member's own
 * Pack, so that member's fields follow directly after the tag byte. GetTag is read once for the
 * byte and again to pick the branch, so both reads must agree for the stream to be decodable. A
 * null member throws InvalidOperationException with the tag byte already written, and a tag with
 * no case produces only that byte; the writer is neither flushed nor closed here, so the caller
 * keeps ownership of it.
 */
using System;

namespace Cyvavio.Cozmo.ExternalInterface
{
  public partial class MessageEngineToGame {
    /// <summary>
    /// Output for one call is the tag byte followed by exactly one payload, from the member GetTag
    /// selects. Other members that happen to be set are not written, so the tag alone decides what
    /// reaches the stream. A null writer fails at the first Write, before any byte is produced.
    /// Calling Pack repeatedly on the same writer lays messages end to end, each starting with its
    /// own tag byte.
    /// </summary>
    public void Pack(System.IO.BinaryWriter writer) {
      // The double cast narrows the tag to a single byte, so only tag values 0 to 255 survive
      // intact: a value of 7 is written as 0x07, while 256 would arrive as 0 in the default
      // unchecked context. It is written before the switch so that a reader can learn the payload
      // type before it decodes the payload bytes.
      writer.Write((Byte)(int)(this.GetTag()));
      // GetTag is evaluated a second time here, and the branch it selects must match the byte just
      // written, so the active member must not change between the two calls. The order of the
      // cases in this switch has no effect on the output, since C# matches each case by value.
      switch (this.GetTag()) {
        // Any new tag added to the enum needs its own case like this one. Without it the default
        // branch would emit only the tag byte and no payload, and nothing would signal that the
        // payload was missing.
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.UiDeviceConnected:
          {
            // Unqualified UiDeviceConnected reads the same member as this.UiDeviceConnected on the
            // next line, because nothing local shadows it. The guard raises
            // InvalidOperationException in place of the NullReferenceException that the Pack call
            // would throw on null. Every branch shares the same exception message text, whatever
            // the member.
            if (UiDeviceConnected == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            // The member writes its own fields through the same writer, immediately after the tag
            // byte. Its byte layout is whatever its own Pack defines, and this method adds no
            // length prefix or separator around it.
            this.UiDeviceConnected.Pack(writer);
            // Every case ends in break because C# forbids falling through from one non-empty case
            // into the next. Removing a break is a compile error, not a silent merge of two
            // payloads.
            break;
          }
        // Tracing one call with the tag set to AudioCallback: the writer receives the tag byte
        // from above, this branch is taken, and AudioCallback.Pack appends its fields. Nothing
        // else is written by this method after that.
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.AudioCallback:
          {
            // If AudioCallback is null, the exception fires after the tag byte was handed to the
            // writer. A caller that catches it and keeps using the same stream is left with one
            // orphan byte ahead of the next message.
            if (AudioCallback == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.AudioCallback.Pack(writer);
            break;
          }
        // AdvertisementRegistrationMsg and AdvertisementMsg, just below, are separate tags with
        // separate tag bytes. Which of the two a reader decodes depends only on that byte.
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.AdvertisementRegistrationMsg:
          {
            // The guard and the Pack call must name the same member. If one is renamed without the
            // other, the check would guard a different member than the one actually written.
            if (this.AdvertisementRegistrationMsg == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.AdvertisementRegistrationMsg.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.AdvertisementMsg:
          {
            if (this.AdvertisementMsg == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.AdvertisementMsg.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.Ping:
          {
            if (this.Ping == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            // The total written for this tag is one byte plus whatever Ping.Pack writes. For
            // example, if that Pack writes 8 bytes, the writer advances by 9 in all.
            this.Ping.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.DenyGameStart:
          {
            // Exceptions raised inside a member's Pack are not caught anywhere in this method. A
            // failure partway through leaves the tag byte and part of the payload in the writer.
            if (this.DenyGameStart == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.DenyGameStart.Pack(writer);
            break;
          }
        // DeviceAccelerometerValuesRaw and DeviceAccelerometerValuesUser, next, are distinct tags,
        // so each gets its own tag byte. A reader tells them apart by that byte alone, because
        // nothing else in this method marks which one was written.
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.DeviceAccelerometerValuesRaw:
          {
            if (this.DeviceAccelerometerValuesRaw == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.DeviceAccelerometerValuesRaw.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.DeviceAccelerometerValuesUser:
          {
            if (this.DeviceAccelerometerValuesUser == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.DeviceAccelerometerValuesUser.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.DeviceGyroValues:
          {
            // Apart from the null test, no other check is made here: the member's contents are
            // written as they stand. Any range rules on its fields belong to DeviceGyroValues.Pack
            // or to the code that filled the member, not to this switch.
            if (this.DeviceGyroValues == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.DeviceGyroValues.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.EnableDeviceIMUData:
          {
            if (this.EnableDeviceIMUData == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.EnableDeviceIMUData.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.IsDeviceIMUSupported:
          {
            if (this.IsDeviceIMUSupported == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.IsDeviceIMUSupported.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.GameToGame:
          {
            // GameToGame without this. resolves to the same member that the next line packs. The
            // mix of qualified and unqualified names across these branches makes no difference to
            // the output.
            if (GameToGame == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.GameToGame.Pack(writer);
            break;
          }
        // The object-related tags start here, but their order in the source is not their order on
        // the wire. Only the numeric tag value of the one selected member is written.
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.ObjectAvailable:
          {
            if (this.ObjectAvailable == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.ObjectAvailable.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.ObjectConnectionState:
          {
            if (this.ObjectConnectionState == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.ObjectConnectionState.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.ObjectConnectionStateToRobot:
          {
            if (this.ObjectConnectionStateToRobot == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.ObjectConnectionStateToRobot.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.ObjectMoved:
          {
            // ObjectMoved and ObjectStoppedMoving, below, are separate tags and separate members.
            // Sending both means two Pack calls, with the tag changed between them, and two tag
            // bytes in the stream.
            if (this.ObjectMoved == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.ObjectMoved.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.ObjectStoppedMoving:
          {
            if (this.ObjectStoppedMoving == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.ObjectStoppedMoving.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.ObjectUpAxisChanged:
          {
            if (this.ObjectUpAxisChanged == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.ObjectUpAxisChanged.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.ObjectTappedFiltered:
          {
            if (this.ObjectTappedFiltered == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.ObjectTappedFiltered.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.ObjectTapped:
          {
            if (this.ObjectTapped == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.ObjectTapped.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.ObjectPowerLevel:
          {
            if (this.ObjectPowerLevel == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.ObjectPowerLevel.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.ObjectAccel:
          {
            if (this.ObjectAccel == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.ObjectAccel.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.FactoryTestResultEntry:
          {
            if (this.FactoryTestResultEntry == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.FactoryTestResultEntry.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.ImageChunk:
          {
            // Pack writes the member in one call and puts no size limit of its own on it. The
            // number of bytes after the tag is whatever ImageChunk.Pack produces. Because no
            // length is written here, a reader must be able to find the payload's end from the
            // payload itself.
            if (this.ImageChunk == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.ImageChunk.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.ImageImuData:
          {
            if (this.ImageImuData == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.ImageImuData.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.CameraCalibration:
          {
            if (this.CameraCalibration == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.CameraCalibration.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.IMURequest:
          {
            if (this.IMURequest == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.IMURequest.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.IMUTemperature:
          {
            // As with the other unqualified checks, a null here throws before IMUTemperature.Pack
            // runs. For this tag the stream then holds only the tag byte and no partial payload.
            if (IMUTemperature == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.IMUTemperature.Pack(writer);
            break;
          }
        /// Used to load a user enrolled face saved in a previous session
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.LoadedKnownFace:
          {
            // A null LoadedKnownFace is rejected even though its tag was chosen. No tag has an
            // empty encoding for a missing member, so the caller must set the member whenever it
            // sets this tag.
            if (LoadedKnownFace == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.LoadedKnownFace.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotRenamedEnrolledFace:
          {
            if (this.RobotRenamedEnrolledFace == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotRenamedEnrolledFace.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.MotorCalibration:
          {
            if (MotorCalibration == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.MotorCalibration.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.MotorAutoEnabled:
          {
            if (MotorAutoEnabled == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.MotorAutoEnabled.Pack(writer);
            break;
          }
        // ActivateExperimentRequest and ActivateExperimentResponse, below, travel under different
        // tag bytes even though both pass through this one Pack method. Nothing in the output
        // separates requests from responses except the tag.
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.ActivateExperimentRequest:
          {
            if (this.ActivateExperimentRequest == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.ActivateExperimentRequest.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.ActivateExperimentResponse:
          {
            if (this.ActivateExperimentResponse == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.ActivateExperimentResponse.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.CliffEvent:
          {
            if (this.CliffEvent == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.CliffEvent.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.PotentialCliff:
          {
            if (this.PotentialCliff == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.PotentialCliff.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.CarryStateUpdate:
          {
            if (this.CarryStateUpdate == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.CarryStateUpdate.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.SetBodyRadioMode:
          {
            if (this.SetBodyRadioMode == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.SetBodyRadioMode.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.AnimationState:
          {
            if (AnimationState == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.AnimationState.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.UiDeviceAvailable:
          {
            if (this.UiDeviceAvailable == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.UiDeviceAvailable.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotConnectionResponse:
          {
            if (this.RobotConnectionResponse == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotConnectionResponse.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotDisconnected:
          {
            if (this.RobotDisconnected == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotDisconnected.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.EngineRobotCLADVersionMismatch:
          {
            // The tag by itself never lets this method write a message:
            // EngineRobotCLADVersionMismatch must be non-null, like every other member, or the
            // call throws.
            if (this.EngineRobotCLADVersionMismatch == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.EngineRobotCLADVersionMismatch.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.ObjectUnavailable:
          {
            if (this.ObjectUnavailable == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.ObjectUnavailable.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.FeatureToggles:
          {
            if (this.FeatureToggles == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.FeatureToggles.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.GoingToSleep:
          {
            if (this.GoingToSleep == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.GoingToSleep.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.EngineLoadingDataStatus:
          {
            if (this.EngineLoadingDataStatus == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.EngineLoadingDataStatus.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.CurrentCameraParams:
          {
            if (this.CurrentCameraParams == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.CurrentCameraParams.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.PerRobotSettings:
          {
            if (this.PerRobotSettings == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.PerRobotSettings.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotState:
          {
            // Pack keeps no state of its own between calls. Each RobotState message written here
            // is therefore complete on its own and does not depend on earlier messages written to
            // the same writer.
            if (this.RobotState == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotState.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotDelocalized:
          {
            if (this.RobotDelocalized == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotDelocalized.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotPoked:
          {
            if (this.RobotPoked == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotPoked.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotStopped:
          {
            if (this.RobotStopped == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotStopped.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotOffTreadsStateChanged:
          {
            if (this.RobotOffTreadsStateChanged == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotOffTreadsStateChanged.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotCliffEventFinished:
          {
            if (this.RobotCliffEventFinished == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotCliffEventFinished.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotOnChargerPlatformEvent:
          {
            if (this.RobotOnChargerPlatformEvent == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotOnChargerPlatformEvent.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotHiccupsChanged:
          {
            if (this.RobotHiccupsChanged == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotHiccupsChanged.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.ChargerEvent:
          {
            if (this.ChargerEvent == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.ChargerEvent.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.FallingStarted:
          {
            if (this.FallingStarted == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.FallingStarted.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.FallingStopped:
          {
            if (this.FallingStopped == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.FallingStopped.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.UnexpectedMovement:
          {
            if (this.UnexpectedMovement == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.UnexpectedMovement.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RestoreRobotStatus:
          {
            if (this.RestoreRobotStatus == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RestoreRobotStatus.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RestoreRobotOptions:
          {
            if (this.RestoreRobotOptions == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RestoreRobotOptions.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.DebugString:
          {
            // Debug-named tags take the same path as all the others. This method applies no
            // filtering, so they are written whenever GetTag selects them.
            if (this.DebugString == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.DebugString.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.DebugAnimationString:
          {
            if (this.DebugAnimationString == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.DebugAnimationString.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.DebugPerformanceTick:
          {
            if (this.DebugPerformanceTick == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.DebugPerformanceTick.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.PerfMetricStatus:
          {
            if (this.PerfMetricStatus == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.PerfMetricStatus.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotProcessedImage:
          {
            if (this.RobotProcessedImage == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotProcessedImage.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotObservedObject:
          {
            if (this.RobotObservedObject == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotObservedObject.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotObservedPossibleObject:
          {
            if (this.RobotObservedPossibleObject == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotObservedPossibleObject.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotObservedFace:
          {
            if (this.RobotObservedFace == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotObservedFace.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotChangedObservedFaceID:
          {
            if (this.RobotChangedObservedFaceID == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotChangedObservedFaceID.Pack(writer);
            break;
          }
        /// Sent out whenever we see a pet
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotObservedPet:
          {
            if (this.RobotObservedPet == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotObservedPet.Pack(writer);
            break;
          }
        /// Sent out whenever we make an observation via our vision processing. Observation can be of things we don't have position information for
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotObservedMotion:
          {
            if (this.RobotObservedMotion == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotObservedMotion.Pack(writer);
            break;
          }
        /// Sent out whenever a laser point is seen
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotObservedLaserPoint:
          {
            if (this.RobotObservedLaserPoint == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotObservedLaserPoint.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotDeletedFace:
          {
            if (this.RobotDeletedFace == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotDeletedFace.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotDeletedLocatedObject:
          {
            if (this.RobotDeletedLocatedObject == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotDeletedLocatedObject.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotDeletedAllCustomObjects:
          {
            // RobotDeletedAllCustomObjects, RobotDeletedFixedCustomObjects and
            // RobotDeletedCustomMarkerObjects are three cases with three tag bytes. Which one
            // reaches the wire depends only on GetTag.
            if (this.RobotDeletedAllCustomObjects == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotDeletedAllCustomObjects.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotDeletedFixedCustomObjects:
          {
            if (this.RobotDeletedFixedCustomObjects == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotDeletedFixedCustomObjects.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotDeletedCustomMarkerObjects:
          {
            if (this.RobotDeletedCustomMarkerObjects == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotDeletedCustomMarkerObjects.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.CreatedFixedCustomObject:
          {
            if (this.CreatedFixedCustomObject == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.CreatedFixedCustomObject.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.DefinedCustomObject:
          {
            if (this.DefinedCustomObject == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.DefinedCustomObject.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotMarkedObjectPoseUnknown:
          {
            if (this.RobotMarkedObjectPoseUnknown == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotMarkedObjectPoseUnknown.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.LocatedObjectStates:
          {
            // LocatedObjectStates and ConnectedObjectStates, next, are written by separate Pack
            // calls. One call carries only one of them, even if both members are set.
            if (this.LocatedObjectStates == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.LocatedObjectStates.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.ConnectedObjectStates:
          {
            if (this.ConnectedObjectStates == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.ConnectedObjectStates.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotReadToolCode:
          {
            // RobotReadToolCode is checked without this. and packed with it; both name the same
            // instance member, so the check and the write agree.
            if (RobotReadToolCode == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotReadToolCode.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.FaceEnrollmentCompleted:
          {
            if (this.FaceEnrollmentCompleted == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.FaceEnrollmentCompleted.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotErasedEnrolledFace:
          {
            if (this.RobotErasedEnrolledFace == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotErasedEnrolledFace.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotErasedAllEnrolledFaces:
          {
            if (this.RobotErasedAllEnrolledFaces == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotErasedAllEnrolledFaces.Pack(writer);
            break;
          }
        /// Action completion messages
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotCompletedFactoryDotTest:
          {
            if (this.RobotCompletedFactoryDotTest == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotCompletedFactoryDotTest.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotCompletedAction:
          {
            if (this.RobotCompletedAction == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            // The payload follows the tag byte directly with nothing between them. The first byte
            // after the tag is therefore the first byte that RobotCompletedAction.Pack writes.
            this.RobotCompletedAction.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.BlockPickedUp:
          {
            if (this.BlockPickedUp == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.BlockPickedUp.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.BlockPlaced:
          {
            if (this.BlockPlaced == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.BlockPlaced.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.AnimationAvailable:
          {
            if (this.AnimationAvailable == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.AnimationAvailable.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.AnimationGroupAvailable:
          {
            if (this.AnimationGroupAvailable == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.AnimationGroupAvailable.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.AnimationAborted:
          {
            if (this.AnimationAborted == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.AnimationAborted.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.AnimationEvent:
          {
            if (this.AnimationEvent == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.AnimationEvent.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.MoodState:
          {
            // MoodState here and NeedsState in the next case are tested unqualified. This changes
            // only the spelling, not which member is checked or what is written.
            if (MoodState == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.MoodState.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.NeedsState:
          {
            if (NeedsState == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.NeedsState.Pack(writer);
            break;
          }
        /// Sent whenever the robot pause state changes for any need
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.NeedsPauseState:
          {
            // NeedsPauseState and NeedsPauseStates, next, differ by one letter but are separate
            // tags with separate members. The guard and the Pack call in each branch must name the
            // same one.
            if (this.NeedsPauseState == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.NeedsPauseState.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.NeedsPauseStates:
          {
            if (NeedsPauseStates == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.NeedsPauseStates.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.FreeplaySparksAwarded:
          {
            if (this.FreeplaySparksAwarded == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.FreeplaySparksAwarded.Pack(writer);
            break;
          }
        /// Star/mission messages
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.StarLevelCompleted:
          {
            if (this.StarLevelCompleted == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.StarLevelCompleted.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.StarUnlocked:
          {
            if (this.StarUnlocked == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.StarUnlocked.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.StarStatus:
          {
            if (this.StarStatus == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.StarStatus.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.WantsNeedsOnboarding:
          {
            if (this.WantsNeedsOnboarding == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.WantsNeedsOnboarding.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.SongsList:
          {
            // A null SongsList stops the whole message. Unlike some encodings, no empty list is
            // substituted, so the caller must supply an object even when it carries no entries.
            if (SongsList == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.SongsList.Pack(writer);
            break;
          }
        /// Sent after load to compare save time with current time to notify player about robot while they were away
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RobotChangedFromLastSession:
          {
            if (this.RobotChangedFromLastSession == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RobotChangedFromLastSession.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RequestSetUnlockResult:
          {
            if (this.RequestSetUnlockResult == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RequestSetUnlockResult.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.UnlockStatus:
          {
            if (this.UnlockStatus == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.UnlockStatus.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.UnlockedDefaults:
          {
            // UnlockedDefaults follows the same rule as every branch: null throws after the tag
            // byte, and non-null writes its fields through the shared writer.
            if (UnlockedDefaults == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.UnlockedDefaults.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.InventoryStatus:
          {
            if (this.InventoryStatus == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.InventoryStatus.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RequestDefaultSparks:
          {
            if (this.RequestDefaultSparks == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RequestDefaultSparks.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.InitDebugConsoleVarMessage:
          {
            // InitDebugConsoleVarMessage is checked unqualified, but the result is the same as the
            // this.-qualified checks in the neighbouring cases.
            if (InitDebugConsoleVarMessage == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.InitDebugConsoleVarMessage.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.JsonDasLogMessage:
          {
            // JsonDasLogMessage and JsonDasLogAllSentMessage, next, are separate tags. A reader
            // chooses between their payload types by the tag byte alone.
            if (this.JsonDasLogMessage == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.JsonDasLogMessage.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.JsonDasLogAllSentMessage:
          {
            if (this.JsonDasLogAllSentMessage == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.JsonDasLogAllSentMessage.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.VerifyDebugConsoleFuncMessage:
          {
            if (this.VerifyDebugConsoleFuncMessage == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.VerifyDebugConsoleFuncMessage.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.VerifyDebugConsoleVarMessage:
          {
            if (this.VerifyDebugConsoleVarMessage == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.VerifyDebugConsoleVarMessage.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.DebugAppendConsoleLogLine:
          {
            if (this.DebugAppendConsoleLogLine == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.DebugAppendConsoleLogLine.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.LatencyMessage:
          {
            // Pack adds no timestamp or sequence number of its own. Whatever LatencyMessage
            // carries comes entirely from its own fields.
            if (this.LatencyMessage == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.LatencyMessage.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.DeviceDataMessage:
          {
            if (this.DeviceDataMessage == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.DeviceDataMessage.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.BlockTapFilterStatus:
          {
            if (this.BlockTapFilterStatus == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.BlockTapFilterStatus.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.UpdateEngineState:
          {
            // UpdateEngineState is tested unqualified here. If a local or parameter of that name
            // were ever introduced in this method, it would be tested instead of the member.
            if (UpdateEngineState == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.UpdateEngineState.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.EngineErrorCodeMessage:
          {
            if (this.EngineErrorCodeMessage == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.EngineErrorCodeMessage.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.CubeLightsStateTransition:
          {
            if (this.CubeLightsStateTransition == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.CubeLightsStateTransition.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.BlockPoolDataMessage:
          {
            // The null test on BlockPoolDataMessage happens before any payload byte is written. A
            // throw here cannot leave half a BlockPoolDataMessage in the stream, only the tag
            // byte.
            if (BlockPoolDataMessage == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.BlockPoolDataMessage.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.NVStorageOpResult:
          {
            if (this.NVStorageOpResult == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.NVStorageOpResult.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.FirmwareUpdateProgress:
          {
            // FirmwareUpdateProgress and FirmwareUpdateComplete, next, are separate tags.
            // Reporting progress and then completion takes two Pack calls, with the active member
            // switched between them.
            if (this.FirmwareUpdateProgress == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.FirmwareUpdateProgress.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.FirmwareUpdateComplete:
          {
            if (this.FirmwareUpdateComplete == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.FirmwareUpdateComplete.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RequestGameStart:
          {
            if (this.RequestGameStart == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RequestGameStart.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.HardSparkStartedByEngine:
          {
            // HardSparkStartedByEngine and HardSparkEndedByEngine are independent cases. This
            // method does not check that a start was written before an end.
            if (this.HardSparkStartedByEngine == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.HardSparkStartedByEngine.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.HardSparkEndedByEngine:
          {
            if (this.HardSparkEndedByEngine == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.HardSparkEndedByEngine.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.SdkConnectionStatus:
          {
            if (this.SdkConnectionStatus == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.SdkConnectionStatus.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.SdkStatus:
          {
            if (this.SdkStatus == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.SdkStatus.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.BehaviorTransition:
          {
            if (this.BehaviorTransition == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.BehaviorTransition.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.ReactionTriggerTransition:
          {
            if (this.ReactionTriggerTransition == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.ReactionTriggerTransition.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RespondAllBehaviorsList:
          {
            if (this.RespondAllBehaviorsList == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RespondAllBehaviorsList.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.RespondReactionTriggerMap:
          {
            if (this.RespondReactionTriggerMap == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.RespondReactionTriggerMap.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.BehaviorObjectiveAchieved:
          {
            if (this.BehaviorObjectiveAchieved == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.BehaviorObjectiveAchieved.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.PyramidPreReqState:
          {
            if (this.PyramidPreReqState == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.PyramidPreReqState.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.GuardDogStart:
          {
            // GuardDogStart and GuardDogEnd likewise pair only by name. Each Pack call writes one
            // of them with no check on what was written before.
            if (this.GuardDogStart == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.GuardDogStart.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.GuardDogEnd:
          {
            if (this.GuardDogEnd == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.GuardDogEnd.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.OnboardingState:
          {
            if (this.OnboardingState == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.OnboardingState.Pack(writer);
            break;
          }
        /// Sent directly after connecting to a framebuffer to initialize the buffer and give the game a
        /// chance to clear out the buffer from prior sessions.
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.MemoryMapMessageBegin:
          {
            if (this.MemoryMapMessageBegin == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            // Begin, message and end are three separate tags, and each Pack call writes exactly
            // one of them. Any sequence therefore needs several calls in the order the caller
            // chooses, since this method neither tracks nor enforces that order.
            this.MemoryMapMessageBegin.Pack(writer);
            break;
          }
        /// Add the display information to the memory buffer
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.MemoryMapMessage:
          {
            if (this.MemoryMapMessage == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            // This branch writes one MemoryMapMessage per call. Nothing here counts or limits how
            // many are written between a begin and an end.
            this.MemoryMapMessage.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.MemoryMapMessageEnd:
          {
            if (this.MemoryMapMessageEnd == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.MemoryMapMessageEnd.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.SupportInfo:
          {
            if (this.SupportInfo == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.SupportInfo.Pack(writer);
            break;
          }
        /// Feeding SFX Stage Update
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.FeedingSFXStageUpdate:
          {
            if (this.FeedingSFXStageUpdate == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.FeedingSFXStageUpdate.Pack(writer);
            break;
          }
        /// Return device language
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.ResponseLocale:
          {
            if (this.ResponseLocale == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.ResponseLocale.Pack(writer);
            break;
          }
        /// Clear out notification cache
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.ClearNotificationCache:
          {
            if (this.ClearNotificationCache == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            // ClearNotificationCache, CacheNotificationToSchedule and NotificationTextKeys have
            // different purposes, but this method treats them identically. Each gets its tag byte,
            // a null check and the member's own Pack.
            this.ClearNotificationCache.Pack(writer);
            break;
          }
        /// Cache notifications for scheduling
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.CacheNotificationToSchedule:
          {
            if (this.CacheNotificationToSchedule == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.CacheNotificationToSchedule.Pack(writer);
            break;
          }
        /// Get Notification keys and default values
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.NotificationTextKeys:
          {
            if (this.NotificationTextKeys == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.NotificationTextKeys.Pack(writer);
            break;
          }
        case Cyvavio.Cozmo.ExternalInterface.MessageEngineToGame.Tag.EndOfMessage:
          {
            // EndOfMessage is packed like any other tag: its tag byte followed by its member's
            // fields. It gets no special handling here, such as stopping further writes to the
            // writer.
            if (EndOfMessage == null)
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            this.EndOfMessage.Pack(writer);
            break;
          }
        // Tags with no case, including any value outside the named set, reach here and end the
        // method after the tag byte alone. No exception signals that the payload was skipped.
        default: break;
      }
    }
  }
}
