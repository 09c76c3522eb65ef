/*
 * Computes how many bytes a message takes when it holds one member chosen by its tag. The getter
 * reads the tag once and switches on it to pick the single member that tag names. It adds that
 * member's own Size to a fixed base of 1. Each case first requires that member to be non-null and
 * throws InvalidOperationException if it is not, so a size is reported only when the selected
 * member is set. Nothing is stored: every read of Size redoes the dispatch, and a tag with no case
 * here gives just the base of 1.
 */
using System;
namespace Cyvavio {
  namespace Cozmo {
    namespace ExternalInterface {
      public partial class MessageGameToEngine {
        /// <summary>
        /// Read-only and recomputed on every access. The result depends only on what GetTag()
        /// returns and on the member that tag selects, so changing either one between two reads
        /// changes the value. The getter writes to nothing on the message.
        /// </summary>
        public int Size {
          get {
            // The base of 1 is counted for every tag before any member is added, so the smallest
            // value this getter can return is 1. For example, a tag whose member reports a Size of
            // 6 yields 7.
            int bytes = 1;
            // GetTag() is called once, and that value drives the whole switch. There is no default
            // branch. A tag value that matches none of the cases skips the switch, and the getter
            // returns the base of 1 without reading any member or throwing.
            switch (GetTag()) {
              // Every case below takes the same three steps as this one: reject a null member, add
              // that member's Size, then break. The label is a value of MessageGameToEngine.Tag,
              // and each case reads only the member with the matching name.
              case MessageGameToEngine.Tag.UiDeviceConnectionWrongVersion:
                // The null test comes before the Size read for a reason. Reading Size on a null
                // member would raise NullReferenceException; this branch raises
                // InvalidOperationException with a fixed message instead.
                if (this.UiDeviceConnectionWrongVersion == null) {
                  // Nothing in the getter catches this exception, so it leaves Size directly. The
                  // partial count in bytes is discarded, and the caller receives no number at all.
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                // The member's Size is added exactly as reported. A member reporting 0 gives a
                // message size of 1, and one reporting 20 gives 21.
                bytes += UiDeviceConnectionWrongVersion.Size;
                // break ends the case and jumps to the return. C# does not let control fall from
                // one non-empty case into the next, so each case must end with break (or a throw)
                // to compile.
                break;
              // Only the member named for the current tag is ever checked. A message tagged
              // PostAudioEvent is sized normally even if UiDeviceConnectionWrongVersion or any
              // other member is null.
              case MessageGameToEngine.Tag.PostAudioEvent:
                if (this.PostAudioEvent == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                // The test uses this.PostAudioEvent and the addition uses PostAudioEvent. Both
                // refer to the same member of this instance, so the object that was checked is the
                // one that is measured.
                bytes += PostAudioEvent.Size;
                break;
              // The null rule applies here as in every case, whatever the member contains. If
              // StopAllAudioEvents.Size is 0, the total stays at the base of 1. That is the same
              // value an unlisted tag produces, so the two outcomes cannot be told apart from Size
              // alone.
              case MessageGameToEngine.Tag.StopAllAudioEvents:
                if (this.StopAllAudioEvents == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += StopAllAudioEvents.Size;
                break;
              case MessageGameToEngine.Tag.PostAudioGameState:
                if (this.PostAudioGameState == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PostAudioGameState.Size;
                break;
              case MessageGameToEngine.Tag.PostAudioSwitchState:
                if (this.PostAudioSwitchState == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PostAudioSwitchState.Size;
                break;
              case MessageGameToEngine.Tag.PostAudioParameter:
                if (this.PostAudioParameter == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PostAudioParameter.Size;
                break;
              case MessageGameToEngine.Tag.PostAudioMusicState:
                if (this.PostAudioMusicState == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PostAudioMusicState.Size;
                break;
              // The order of the cases has no effect on the result. The switch matches the tag by
              // value, so this case could sit anywhere in the list and give the same count.
              case MessageGameToEngine.Tag.AlignWithObject:
                if (this.AlignWithObject == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += AlignWithObject.Size;
                break;
              case MessageGameToEngine.Tag.CalibrateMotors:
                if (this.CalibrateMotors == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += CalibrateMotors.Size;
                break;
              case MessageGameToEngine.Tag.DisplayFaceImage:
                if (this.DisplayFaceImage == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += DisplayFaceImage.Size;
                break;
              case MessageGameToEngine.Tag.DisplayProceduralFace:
                if (this.DisplayProceduralFace == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += DisplayProceduralFace.Size;
                break;
              case MessageGameToEngine.Tag.DriveOffChargerContacts:
                if (this.DriveOffChargerContacts == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += DriveOffChargerContacts.Size;
                break;
              case MessageGameToEngine.Tag.DriveStraight:
                if (this.DriveStraight == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += DriveStraight.Size;
                break;
              case MessageGameToEngine.Tag.FlipBlock:
                if (this.FlipBlock == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += FlipBlock.Size;
                break;
              case MessageGameToEngine.Tag.GotoObject:
                if (this.GotoObject == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += GotoObject.Size;
                break;
              // Trace: with the tag set to GotoPose and GotoPose.Size returning 30, bytes goes
              // from 1 to 31 here. The break then sends control straight to the return, which
              // yields 31.
              case MessageGameToEngine.Tag.GotoPose:
                if (this.GotoPose == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += GotoPose.Size;
                break;
              case MessageGameToEngine.Tag.MountCharger:
                if (this.MountCharger == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += MountCharger.Size;
                break;
              case MessageGameToEngine.Tag.PanAndTilt:
                if (this.PanAndTilt == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PanAndTilt.Size;
                break;
              case MessageGameToEngine.Tag.PickupObject:
                if (this.PickupObject == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PickupObject.Size;
                break;
              case MessageGameToEngine.Tag.PlaceObjectOnGround:
                if (this.PlaceObjectOnGround == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PlaceObjectOnGround.Size;
                break;
              case MessageGameToEngine.Tag.PlaceObjectOnGroundHere:
                if (this.PlaceObjectOnGroundHere == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PlaceObjectOnGroundHere.Size;
                break;
              case MessageGameToEngine.Tag.PlaceOnObject:
                if (this.PlaceOnObject == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PlaceOnObject.Size;
                break;
              case MessageGameToEngine.Tag.PlaceRelObject:
                if (this.PlaceRelObject == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PlaceRelObject.Size;
                break;
              // PlayAnimation has its own tag and member, separate from PlayAnimation_DEV further
              // down. A message tagged PlayAnimation reads only PlayAnimation, whatever the other
              // member holds.
              case MessageGameToEngine.Tag.PlayAnimation:
                if (this.PlayAnimation == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PlayAnimation.Size;
                break;
              case MessageGameToEngine.Tag.PlayAnimationTrigger:
                if (this.PlayAnimationTrigger == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PlayAnimationTrigger.Size;
                break;
              // The tag PlayAnimation_DEV selects only the PlayAnimation_DEV member. A set
              // PlayAnimation member is neither checked nor counted here.
              case MessageGameToEngine.Tag.PlayAnimation_DEV:
                if (this.PlayAnimation_DEV == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PlayAnimation_DEV.Size;
                break;
              case MessageGameToEngine.Tag.PlayCubeAnimationTrigger:
                if (this.PlayCubeAnimationTrigger == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PlayCubeAnimationTrigger.Size;
                break;
              case MessageGameToEngine.Tag.PlayNeedsGetOutAnimIfNeeded:
                if (this.PlayNeedsGetOutAnimIfNeeded == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PlayNeedsGetOutAnimIfNeeded.Size;
                break;
              case MessageGameToEngine.Tag.PopAWheelie:
                if (this.PopAWheelie == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PopAWheelie.Size;
                break;
              case MessageGameToEngine.Tag.FacePlant:
                if (this.FacePlant == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += FacePlant.Size;
                break;
              case MessageGameToEngine.Tag.ReadToolCode:
                if (this.ReadToolCode == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ReadToolCode.Size;
                break;
              case MessageGameToEngine.Tag.RealignWithObject:
                if (this.RealignWithObject == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RealignWithObject.Size;
                break;
              case MessageGameToEngine.Tag.RollObject:
                if (this.RollObject == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RollObject.Size;
                break;
              case MessageGameToEngine.Tag.SayText:
                if (this.SayText == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SayText.Size;
                break;
              case MessageGameToEngine.Tag.SayTextWithIntent:
                if (this.SayTextWithIntent == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SayTextWithIntent.Size;
                break;
              case MessageGameToEngine.Tag.SearchForNearbyObject:
                if (this.SearchForNearbyObject == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SearchForNearbyObject.Size;
                break;
              case MessageGameToEngine.Tag.SetHeadAngle:
                if (this.SetHeadAngle == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetHeadAngle.Size;
                break;
              case MessageGameToEngine.Tag.SetLiftHeight:
                if (this.SetLiftHeight == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetLiftHeight.Size;
                break;
              case MessageGameToEngine.Tag.TrackToFace:
                if (this.TrackToFace == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += TrackToFace.Size;
                break;
              case MessageGameToEngine.Tag.TrackToObject:
                if (this.TrackToObject == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += TrackToObject.Size;
                break;
              case MessageGameToEngine.Tag.TrackToLaserPoint:
                if (this.TrackToLaserPoint == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += TrackToLaserPoint.Size;
                break;
              case MessageGameToEngine.Tag.TrackToPet:
                if (this.TrackToPet == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += TrackToPet.Size;
                break;
              case MessageGameToEngine.Tag.TraverseObject:
                if (this.TraverseObject == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += TraverseObject.Size;
                break;
              case MessageGameToEngine.Tag.TurnInPlace:
                if (this.TurnInPlace == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += TurnInPlace.Size;
                break;
              case MessageGameToEngine.Tag.TurnInPlaceAtSpeed:
                if (this.TurnInPlaceAtSpeed == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += TurnInPlaceAtSpeed.Size;
                break;
              case MessageGameToEngine.Tag.TurnTowardsFace:
                if (this.TurnTowardsFace == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += TurnTowardsFace.Size;
                break;
              case MessageGameToEngine.Tag.TurnTowardsImagePoint:
                if (this.TurnTowardsImagePoint == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += TurnTowardsImagePoint.Size;
                break;
              case MessageGameToEngine.Tag.TurnTowardsLastFacePose:
                if (this.TurnTowardsLastFacePose == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += TurnTowardsLastFacePose.Size;
                break;
              case MessageGameToEngine.Tag.TurnTowardsObject:
                if (this.TurnTowardsObject == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += TurnTowardsObject.Size;
                break;
              case MessageGameToEngine.Tag.TurnTowardsPose:
                if (this.TurnTowardsPose == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += TurnTowardsPose.Size;
                break;
              case MessageGameToEngine.Tag.VisuallyVerifyFace:
                if (this.VisuallyVerifyFace == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += VisuallyVerifyFace.Size;
                break;
              case MessageGameToEngine.Tag.VisuallyVerifyObject:
                if (this.VisuallyVerifyObject == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += VisuallyVerifyObject.Size;
                break;
              case MessageGameToEngine.Tag.VisuallyVerifyNoObjectAtPose:
                if (this.VisuallyVerifyNoObjectAtPose == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += VisuallyVerifyNoObjectAtPose.Size;
                break;
              // Each case adds exactly one member, and adds it exactly once. If several members
              // happen to be non-null, only the one matching the tag contributes, so bytes never
              // sums two members.
              case MessageGameToEngine.Tag.Wait:
                if (this.Wait == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += Wait.Size;
                break;
              case MessageGameToEngine.Tag.WaitForImages:
                if (this.WaitForImages == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += WaitForImages.Size;
                break;
              case MessageGameToEngine.Tag.AdvertisementRegistrationMsg:
                if (this.AdvertisementRegistrationMsg == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += AdvertisementRegistrationMsg.Size;
                break;
              case MessageGameToEngine.Tag.AdvertisementMsg:
                if (this.AdvertisementMsg == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += AdvertisementMsg.Size;
                break;
              case MessageGameToEngine.Tag.Ping:
                if (this.Ping == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += Ping.Size;
                break;
              case MessageGameToEngine.Tag.DenyGameStart:
                if (this.DenyGameStart == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += DenyGameStart.Size;
                break;
              case MessageGameToEngine.Tag.DeviceAccelerometerValuesRaw:
                if (this.DeviceAccelerometerValuesRaw == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += DeviceAccelerometerValuesRaw.Size;
                break;
              case MessageGameToEngine.Tag.DeviceAccelerometerValuesUser:
                if (this.DeviceAccelerometerValuesUser == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += DeviceAccelerometerValuesUser.Size;
                break;
              case MessageGameToEngine.Tag.DeviceGyroValues:
                if (this.DeviceGyroValues == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += DeviceGyroValues.Size;
                break;
              case MessageGameToEngine.Tag.EnableDeviceIMUData:
                if (this.EnableDeviceIMUData == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += EnableDeviceIMUData.Size;
                break;
              case MessageGameToEngine.Tag.IsDeviceIMUSupported:
                if (this.IsDeviceIMUSupported == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += IsDeviceIMUSupported.Size;
                break;
              // The message text is the same in every case, so the exception alone does not say
              // which member was null. Calling GetTag() on the failing message identifies the case
              // that threw.
              case MessageGameToEngine.Tag.GameToGame:
                if (this.GameToGame == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += GameToGame.Size;
                break;
              case MessageGameToEngine.Tag.SetVizOrigin:
                if (this.SetVizOrigin == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetVizOrigin.Size;
                break;
              case MessageGameToEngine.Tag.ImageChunk:
                if (this.ImageChunk == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ImageChunk.Size;
                break;
              case MessageGameToEngine.Tag.ImageImuData:
                if (this.ImageImuData == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ImageImuData.Size;
                break;
              case MessageGameToEngine.Tag.CameraCalibration:
                if (this.CameraCalibration == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += CameraCalibration.Size;
                break;
              case MessageGameToEngine.Tag.IMURequest:
                if (this.IMURequest == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += IMURequest.Size;
                break;
              case MessageGameToEngine.Tag.IMUTemperature:
                if (this.IMUTemperature == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += IMUTemperature.Size;
                break;
              case MessageGameToEngine.Tag.ActivateExperimentRequest:
                if (this.ActivateExperimentRequest == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ActivateExperimentRequest.Size;
                break;
              case MessageGameToEngine.Tag.ActivateExperimentResponse:
                if (this.ActivateExperimentResponse == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ActivateExperimentResponse.Size;
                break;
              case MessageGameToEngine.Tag.StartControllerTestMode:
                if (this.StartControllerTestMode == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += StartControllerTestMode.Size;
                break;
              case MessageGameToEngine.Tag.RawPWM:
                if (this.RawPWM == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RawPWM.Size;
                break;
              case MessageGameToEngine.Tag.UiDeviceConnectionSuccess:
                if (this.UiDeviceConnectionSuccess == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += UiDeviceConnectionSuccess.Size;
                break;
              case MessageGameToEngine.Tag.ConnectToRobot:
                if (this.ConnectToRobot == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ConnectToRobot.Size;
                break;
              case MessageGameToEngine.Tag.ConnectToUiDevice:
                if (this.ConnectToUiDevice == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ConnectToUiDevice.Size;
                break;
              case MessageGameToEngine.Tag.DisconnectFromUiDevice:
                if (this.DisconnectFromUiDevice == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += DisconnectFromUiDevice.Size;
                break;
              case MessageGameToEngine.Tag.StartEngine:
                if (this.StartEngine == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += StartEngine.Size;
                break;
              case MessageGameToEngine.Tag.ReliableTransportRunMode:
                if (this.ReliableTransportRunMode == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ReliableTransportRunMode.Size;
                break;
              case MessageGameToEngine.Tag.RequestFeatureToggles:
                if (this.RequestFeatureToggles == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RequestFeatureToggles.Size;
                break;
              case MessageGameToEngine.Tag.SetFeatureToggle:
                if (this.SetFeatureToggle == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetFeatureToggle.Size;
                break;
              case MessageGameToEngine.Tag.StartIdleTimeout:
                if (this.StartIdleTimeout == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += StartIdleTimeout.Size;
                break;
              case MessageGameToEngine.Tag.CancelIdleTimeout:
                if (this.CancelIdleTimeout == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += CancelIdleTimeout.Size;
                break;
              case MessageGameToEngine.Tag.SetGameBeingPaused:
                if (this.SetGameBeingPaused == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetGameBeingPaused.Size;
                break;
              case MessageGameToEngine.Tag.RequestLocale:
                if (this.RequestLocale == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RequestLocale.Size;
                break;
              case MessageGameToEngine.Tag.RequestDataCollectionOption:
                if (this.RequestDataCollectionOption == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RequestDataCollectionOption.Size;
                break;
              case MessageGameToEngine.Tag.SetRobotDisconnectReason:
                if (this.SetRobotDisconnectReason == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetRobotDisconnectReason.Size;
                break;
              case MessageGameToEngine.Tag.UpdateFirmware:
                if (this.UpdateFirmware == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += UpdateFirmware.Size;
                break;
              case MessageGameToEngine.Tag.ResetFirmware:
                if (this.ResetFirmware == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ResetFirmware.Size;
                break;
              case MessageGameToEngine.Tag.DriveWheels:
                if (this.DriveWheels == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += DriveWheels.Size;
                break;
              case MessageGameToEngine.Tag.DriveArc:
                if (this.DriveArc == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += DriveArc.Size;
                break;
              case MessageGameToEngine.Tag.MoveHead:
                if (this.MoveHead == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += MoveHead.Size;
                break;
              case MessageGameToEngine.Tag.MoveLift:
                if (this.MoveLift == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += MoveLift.Size;
                break;
              case MessageGameToEngine.Tag.EnableLiftPower:
                if (this.EnableLiftPower == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += EnableLiftPower.Size;
                break;
              case MessageGameToEngine.Tag.EnableCliffSensor:
                if (this.EnableCliffSensor == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += EnableCliffSensor.Size;
                break;
              case MessageGameToEngine.Tag.EnableStopOnCliff:
                if (this.EnableStopOnCliff == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += EnableStopOnCliff.Size;
                break;
              // If the member's own Size getter throws, that exception also passes out of this
              // getter unchanged, because no case wraps the read in any handler.
              case MessageGameToEngine.Tag.EnableBlockTapFilter:
                if (this.EnableBlockTapFilter == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += EnableBlockTapFilter.Size;
                break;
              case MessageGameToEngine.Tag.GetBlockTapFilterStatus:
                if (this.GetBlockTapFilterStatus == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += GetBlockTapFilterStatus.Size;
                break;
              case MessageGameToEngine.Tag.StopAllMotors:
                if (this.StopAllMotors == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += StopAllMotors.Size;
                break;
              case MessageGameToEngine.Tag.ControllerGains:
                if (this.ControllerGains == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ControllerGains.Size;
                break;
              case MessageGameToEngine.Tag.RollActionParams:
                if (this.RollActionParams == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RollActionParams.Size;
                break;
              case MessageGameToEngine.Tag.SetMotionModelParams:
                if (this.SetMotionModelParams == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetMotionModelParams.Size;
                break;
              case MessageGameToEngine.Tag.SetRobotVolume:
                if (this.SetRobotVolume == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetRobotVolume.Size;
                break;
              case MessageGameToEngine.Tag.SetRobotAudioOutputSource:
                if (this.SetRobotAudioOutputSource == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetRobotAudioOutputSource.Size;
                break;
              case MessageGameToEngine.Tag.ForceDelocalizeRobot:
                if (this.ForceDelocalizeRobot == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ForceDelocalizeRobot.Size;
                break;
              case MessageGameToEngine.Tag.RestoreRobotFromBackup:
                if (this.RestoreRobotFromBackup == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RestoreRobotFromBackup.Size;
                break;
              case MessageGameToEngine.Tag.RequestRobotRestoreData:
                if (this.RequestRobotRestoreData == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RequestRobotRestoreData.Size;
                break;
              case MessageGameToEngine.Tag.WipeRobotGameData:
                if (this.WipeRobotGameData == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += WipeRobotGameData.Size;
                break;
              case MessageGameToEngine.Tag.RequestUnlockDataFromBackup:
                if (this.RequestUnlockDataFromBackup == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RequestUnlockDataFromBackup.Size;
                break;
              case MessageGameToEngine.Tag.CancelAction:
                if (this.CancelAction == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += CancelAction.Size;
                break;
              case MessageGameToEngine.Tag.CancelActionByIdTag:
                if (this.CancelActionByIdTag == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += CancelActionByIdTag.Size;
                break;
              case MessageGameToEngine.Tag.QueueSingleAction:
                if (this.QueueSingleAction == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += QueueSingleAction.Size;
                break;
              // The count depends only on the number QueueCompoundAction.Size returns. Anything
              // nested inside that member is counted by its own Size, so this getter never looks
              // more than one level deep.
              case MessageGameToEngine.Tag.QueueCompoundAction:
                if (this.QueueCompoundAction == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += QueueCompoundAction.Size;
                break;
              case MessageGameToEngine.Tag.RedirectViz:
                if (this.RedirectViz == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RedirectViz.Size;
                break;
              case MessageGameToEngine.Tag.ImageRequest:
                if (this.ImageRequest == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ImageRequest.Size;
                break;
              case MessageGameToEngine.Tag.SetRobotImageSendMode:
                if (this.SetRobotImageSendMode == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetRobotImageSendMode.Size;
                break;
              case MessageGameToEngine.Tag.SaveImages:
                if (this.SaveImages == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SaveImages.Size;
                break;
              case MessageGameToEngine.Tag.EnableColorImages:
                if (this.EnableColorImages == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += EnableColorImages.Size;
                break;
              case MessageGameToEngine.Tag.SaveRobotState:
                if (this.SaveRobotState == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SaveRobotState.Size;
                break;
              case MessageGameToEngine.Tag.EnableDisplay:
                if (this.EnableDisplay == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += EnableDisplay.Size;
                break;
              case MessageGameToEngine.Tag.ExecuteTestPlan:
                if (this.ExecuteTestPlan == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ExecuteTestPlan.Size;
                break;
              case MessageGameToEngine.Tag.PlannerRunMode:
                if (this.PlannerRunMode == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PlannerRunMode.Size;
                break;
              case MessageGameToEngine.Tag.SelectNextObject:
                if (this.SelectNextObject == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SelectNextObject.Size;
                break;
              case MessageGameToEngine.Tag.SetRobotCarryingObject:
                if (this.SetRobotCarryingObject == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetRobotCarryingObject.Size;
                break;
              case MessageGameToEngine.Tag.DeleteAllCustomObjects:
                if (this.DeleteAllCustomObjects == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += DeleteAllCustomObjects.Size;
                break;
              case MessageGameToEngine.Tag.DeleteCustomMarkerObjects:
                if (this.DeleteCustomMarkerObjects == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += DeleteCustomMarkerObjects.Size;
                break;
              case MessageGameToEngine.Tag.DeleteFixedCustomObjects:
                if (this.DeleteFixedCustomObjects == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += DeleteFixedCustomObjects.Size;
                break;
              case MessageGameToEngine.Tag.UndefineAllCustomMarkerObjects:
                if (this.UndefineAllCustomMarkerObjects == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += UndefineAllCustomMarkerObjects.Size;
                break;
              case MessageGameToEngine.Tag.CreateFixedCustomObject:
                if (this.CreateFixedCustomObject == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += CreateFixedCustomObject.Size;
                break;
              case MessageGameToEngine.Tag.DefineCustomBox:
                if (this.DefineCustomBox == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += DefineCustomBox.Size;
                break;
              case MessageGameToEngine.Tag.DefineCustomCube:
                if (this.DefineCustomCube == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += DefineCustomCube.Size;
                break;
              case MessageGameToEngine.Tag.DefineCustomWall:
                if (this.DefineCustomWall == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += DefineCustomWall.Size;
                break;
              case MessageGameToEngine.Tag.VisionWhileMoving:
                if (this.VisionWhileMoving == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += VisionWhileMoving.Size;
                break;
              case MessageGameToEngine.Tag.SetFaceToEnroll:
                if (this.SetFaceToEnroll == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetFaceToEnroll.Size;
                break;
              case MessageGameToEngine.Tag.CancelFaceEnrollment:
                if (this.CancelFaceEnrollment == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += CancelFaceEnrollment.Size;
                break;
              case MessageGameToEngine.Tag.EraseEnrolledFaceByID:
                if (this.EraseEnrolledFaceByID == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += EraseEnrolledFaceByID.Size;
                break;
              case MessageGameToEngine.Tag.EraseAllEnrolledFaces:
                if (this.EraseAllEnrolledFaces == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += EraseAllEnrolledFaces.Size;
                break;
              case MessageGameToEngine.Tag.EnableVisionMode:
                if (this.EnableVisionMode == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += EnableVisionMode.Size;
                break;
              case MessageGameToEngine.Tag.UpdateEnrolledFaceByID:
                if (this.UpdateEnrolledFaceByID == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += UpdateEnrolledFaceByID.Size;
                break;
              case MessageGameToEngine.Tag.VisionRunMode:
                if (this.VisionRunMode == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += VisionRunMode.Size;
                break;
              case MessageGameToEngine.Tag.SaveFaceAlbumToFile:
                if (this.SaveFaceAlbumToFile == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SaveFaceAlbumToFile.Size;
                break;
              case MessageGameToEngine.Tag.LoadFaceAlbumFromFile:
                if (this.LoadFaceAlbumFromFile == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += LoadFaceAlbumFromFile.Size;
                break;
              case MessageGameToEngine.Tag.SetMemoryMapRenderEnabled:
                if (this.SetMemoryMapRenderEnabled == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetMemoryMapRenderEnabled.Size;
                break;
              case MessageGameToEngine.Tag.SetMemoryMapBroadcastFrequency_sec:
                if (this.SetMemoryMapBroadcastFrequency_sec == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetMemoryMapBroadcastFrequency_sec.Size;
                break;
              case MessageGameToEngine.Tag.ActivateHighLevelActivity:
                if (this.ActivateHighLevelActivity == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ActivateHighLevelActivity.Size;
                break;
              case MessageGameToEngine.Tag.ExecuteBehaviorByExecutableType:
                if (this.ExecuteBehaviorByExecutableType == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ExecuteBehaviorByExecutableType.Size;
                break;
              case MessageGameToEngine.Tag.ExecuteBehaviorByID:
                if (this.ExecuteBehaviorByID == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ExecuteBehaviorByID.Size;
                break;
              case MessageGameToEngine.Tag.SetLiftLoadTestAsRunnable:
                if (this.SetLiftLoadTestAsRunnable == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetLiftLoadTestAsRunnable.Size;
                break;
              case MessageGameToEngine.Tag.BehaviorManagerMessage:
                if (this.BehaviorManagerMessage == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += BehaviorManagerMessage.Size;
                break;
              case MessageGameToEngine.Tag.CanCozmoRequestGame:
                if (this.CanCozmoRequestGame == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += CanCozmoRequestGame.Size;
                break;
              case MessageGameToEngine.Tag.SetOverrideGameRequestWeights:
                if (this.SetOverrideGameRequestWeights == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetOverrideGameRequestWeights.Size;
                break;
              case MessageGameToEngine.Tag.AbortPath:
                if (this.AbortPath == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += AbortPath.Size;
                break;
              case MessageGameToEngine.Tag.AbortAll:
                if (this.AbortAll == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += AbortAll.Size;
                break;
              case MessageGameToEngine.Tag.StartTestMode:
                if (this.StartTestMode == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += StartTestMode.Size;
                break;
              case MessageGameToEngine.Tag.RequestAllBehaviorsList:
                if (this.RequestAllBehaviorsList == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RequestAllBehaviorsList.Size;
                break;
              case MessageGameToEngine.Tag.RequestReactionTriggerMap:
                if (this.RequestReactionTriggerMap == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RequestReactionTriggerMap.Size;
                break;
              case MessageGameToEngine.Tag.ExecuteReactionTrigger:
                if (this.ExecuteReactionTrigger == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ExecuteReactionTrigger.Size;
                break;
              case MessageGameToEngine.Tag.DisableReactionsWithLock:
                if (this.DisableReactionsWithLock == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += DisableReactionsWithLock.Size;
                break;
              case MessageGameToEngine.Tag.RemoveDisableReactionsLock:
                if (this.RemoveDisableReactionsLock == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RemoveDisableReactionsLock.Size;
                break;
              case MessageGameToEngine.Tag.DisableAllReactionsWithLock:
                if (this.DisableAllReactionsWithLock == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += DisableAllReactionsWithLock.Size;
                break;
              case MessageGameToEngine.Tag.SetDefaultHeadAndLiftState:
                if (this.SetDefaultHeadAndLiftState == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetDefaultHeadAndLiftState.Size;
                break;
              case MessageGameToEngine.Tag.SetSparkedMusicState:
                if (this.SetSparkedMusicState == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetSparkedMusicState.Size;
                break;
              case MessageGameToEngine.Tag.NotifyOverfeedingShouldTriggerHiccups:
                if (this.NotifyOverfeedingShouldTriggerHiccups == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += NotifyOverfeedingShouldTriggerHiccups.Size;
                break;
              // Trace of the failing path: with the tag set to RequestPyramidPreReqState and that
              // member left unassigned, the test is true and the throw runs. bytes is never
              // increased past 1, and no value is returned.
              case MessageGameToEngine.Tag.RequestPyramidPreReqState:
                if (this.RequestPyramidPreReqState == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RequestPyramidPreReqState.Size;
                break;
              case MessageGameToEngine.Tag.NotifyCozmoWakeup:
                if (this.NotifyCozmoWakeup == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += NotifyCozmoWakeup.Size;
                break;
              case MessageGameToEngine.Tag.RequestLocatedObjectStates:
                if (this.RequestLocatedObjectStates == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RequestLocatedObjectStates.Size;
                break;
              case MessageGameToEngine.Tag.RequestConnectedObjects:
                if (this.RequestConnectedObjects == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RequestConnectedObjects.Size;
                break;
              case MessageGameToEngine.Tag.DrawPoseMarker:
                if (this.DrawPoseMarker == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += DrawPoseMarker.Size;
                break;
              case MessageGameToEngine.Tag.ErasePoseMarker:
                if (this.ErasePoseMarker == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ErasePoseMarker.Size;
                break;
              case MessageGameToEngine.Tag.VisualizeQuad:
                if (this.VisualizeQuad == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += VisualizeQuad.Size;
                break;
              case MessageGameToEngine.Tag.EraseQuad:
                if (this.EraseQuad == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += EraseQuad.Size;
                break;
              case MessageGameToEngine.Tag.ReplayLastAnimation:
                if (this.ReplayLastAnimation == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ReplayLastAnimation.Size;
                break;
              case MessageGameToEngine.Tag.PushIdleAnimation:
                if (this.PushIdleAnimation == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PushIdleAnimation.Size;
                break;
              case MessageGameToEngine.Tag.RemoveIdleAnimation:
                if (this.RemoveIdleAnimation == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RemoveIdleAnimation.Size;
                break;
              case MessageGameToEngine.Tag.ReadFaceAnimationDir:
                if (this.ReadFaceAnimationDir == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ReadFaceAnimationDir.Size;
                break;
              case MessageGameToEngine.Tag.ReadAnimationFile:
                if (this.ReadAnimationFile == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ReadAnimationFile.Size;
                break;
              case MessageGameToEngine.Tag.RequestAvailableAnimations:
                if (this.RequestAvailableAnimations == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RequestAvailableAnimations.Size;
                break;
              case MessageGameToEngine.Tag.RequestAvailableAnimationGroups:
                if (this.RequestAvailableAnimationGroups == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RequestAvailableAnimationGroups.Size;
                break;
              case MessageGameToEngine.Tag.SetLiveIdleAnimationParameters:
                if (this.SetLiveIdleAnimationParameters == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetLiveIdleAnimationParameters.Size;
                break;
              case MessageGameToEngine.Tag.PushDrivingAnimations:
                if (this.PushDrivingAnimations == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PushDrivingAnimations.Size;
                break;
              case MessageGameToEngine.Tag.RemoveDrivingAnimations:
                if (this.RemoveDrivingAnimations == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RemoveDrivingAnimations.Size;
                break;
              case MessageGameToEngine.Tag.SetHeadlight:
                if (this.SetHeadlight == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetHeadlight.Size;
                break;
              case MessageGameToEngine.Tag.SetActiveObjectLEDs:
                if (this.SetActiveObjectLEDs == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetActiveObjectLEDs.Size;
                break;
              case MessageGameToEngine.Tag.SetAllActiveObjectLEDs:
                if (this.SetAllActiveObjectLEDs == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetAllActiveObjectLEDs.Size;
                break;
              case MessageGameToEngine.Tag.SetBackpackLEDs:
                if (this.SetBackpackLEDs == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetBackpackLEDs.Size;
                break;
              case MessageGameToEngine.Tag.EnableLightStates:
                if (this.EnableLightStates == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += EnableLightStates.Size;
                break;
              case MessageGameToEngine.Tag.EnableCubeSleep:
                if (this.EnableCubeSleep == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += EnableCubeSleep.Size;
                break;
              case MessageGameToEngine.Tag.EnableCubeLightsStateTransitionMessages:
                if (this.EnableCubeLightsStateTransitionMessages == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += EnableCubeLightsStateTransitionMessages.Size;
                break;
              case MessageGameToEngine.Tag.FlashCurrentLightsState:
                if (this.FlashCurrentLightsState == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += FlashCurrentLightsState.Size;
                break;
              case MessageGameToEngine.Tag.PlayCubeAnim:
                if (this.PlayCubeAnim == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PlayCubeAnim.Size;
                break;
              case MessageGameToEngine.Tag.StopCubeAnim:
                if (this.StopCubeAnim == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += StopCubeAnim.Size;
                break;
              case MessageGameToEngine.Tag.StreamObjectAccel:
                if (this.StreamObjectAccel == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += StreamObjectAccel.Size;
                break;
              case MessageGameToEngine.Tag.TransitionToNextOnboardingState:
                if (this.TransitionToNextOnboardingState == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += TransitionToNextOnboardingState.Size;
                break;
              case MessageGameToEngine.Tag.MoodMessage:
                if (this.MoodMessage == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += MoodMessage.Size;
                break;
              case MessageGameToEngine.Tag.ReplaceNotesInSong:
                if (this.ReplaceNotesInSong == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ReplaceNotesInSong.Size;
                break;
              case MessageGameToEngine.Tag.GetNeedsState:
                if (this.GetNeedsState == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += GetNeedsState.Size;
                break;
              case MessageGameToEngine.Tag.ForceSetNeedsLevels:
                if (this.ForceSetNeedsLevels == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ForceSetNeedsLevels.Size;
                break;
              case MessageGameToEngine.Tag.ForceSetDamagedParts:
                if (this.ForceSetDamagedParts == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ForceSetDamagedParts.Size;
                break;
              case MessageGameToEngine.Tag.RegisterOnboardingComplete:
                if (this.RegisterOnboardingComplete == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RegisterOnboardingComplete.Size;
                break;
              case MessageGameToEngine.Tag.SetNeedsPauseState:
                if (this.SetNeedsPauseState == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetNeedsPauseState.Size;
                break;
              case MessageGameToEngine.Tag.GetNeedsPauseState:
                if (this.GetNeedsPauseState == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += GetNeedsPauseState.Size;
                break;
              case MessageGameToEngine.Tag.SetNeedsPauseStates:
                if (this.SetNeedsPauseStates == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetNeedsPauseStates.Size;
                break;
              case MessageGameToEngine.Tag.GetNeedsPauseStates:
                if (this.GetNeedsPauseStates == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += GetNeedsPauseStates.Size;
                break;
              case MessageGameToEngine.Tag.SetNeedsActionWhitelist:
                if (this.SetNeedsActionWhitelist == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetNeedsActionWhitelist.Size;
                break;
              case MessageGameToEngine.Tag.RegisterNeedsActionCompleted:
                if (this.RegisterNeedsActionCompleted == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RegisterNeedsActionCompleted.Size;
                break;
              case MessageGameToEngine.Tag.GetWantsNeedsOnboarding:
                if (this.GetWantsNeedsOnboarding == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += GetWantsNeedsOnboarding.Size;
                break;
              case MessageGameToEngine.Tag.WipeRobotNeedsData:
                if (this.WipeRobotNeedsData == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += WipeRobotNeedsData.Size;
                break;
              case MessageGameToEngine.Tag.WipeDeviceNeedsData:
                if (this.WipeDeviceNeedsData == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += WipeDeviceNeedsData.Size;
                break;
              case MessageGameToEngine.Tag.GetStarStatus:
                if (this.GetStarStatus == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += GetStarStatus.Size;
                break;
              case MessageGameToEngine.Tag.GetSongsList:
                if (this.GetSongsList == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += GetSongsList.Size;
                break;
              case MessageGameToEngine.Tag.NotificationsManagerReady:
                if (this.NotificationsManagerReady == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += NotificationsManagerReady.Size;
                break;
              case MessageGameToEngine.Tag.RequestNotificationTextKeys:
                if (this.RequestNotificationTextKeys == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RequestNotificationTextKeys.Size;
                break;
              case MessageGameToEngine.Tag.RequestSetUnlock:
                if (this.RequestSetUnlock == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RequestSetUnlock.Size;
                break;
              case MessageGameToEngine.Tag.InventoryRequestAdd:
                if (this.InventoryRequestAdd == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += InventoryRequestAdd.Size;
                break;
              case MessageGameToEngine.Tag.InventoryRequestSet:
                if (this.InventoryRequestSet == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += InventoryRequestSet.Size;
                break;
              case MessageGameToEngine.Tag.InventoryRequestGet:
                if (this.InventoryRequestGet == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += InventoryRequestGet.Size;
                break;
              case MessageGameToEngine.Tag.RequestDeviceData:
                if (this.RequestDeviceData == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RequestDeviceData.Size;
                break;
              case MessageGameToEngine.Tag.SetDebugConsoleVarMessage:
                if (this.SetDebugConsoleVarMessage == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetDebugConsoleVarMessage.Size;
                break;
              case MessageGameToEngine.Tag.RunDebugConsoleFuncMessage:
                if (this.RunDebugConsoleFuncMessage == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RunDebugConsoleFuncMessage.Size;
                break;
              case MessageGameToEngine.Tag.GetDebugConsoleVarMessage:
                if (this.GetDebugConsoleVarMessage == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += GetDebugConsoleVarMessage.Size;
                break;
              case MessageGameToEngine.Tag.GetAllDebugConsoleVarMessage:
                if (this.GetAllDebugConsoleVarMessage == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += GetAllDebugConsoleVarMessage.Size;
                break;
              case MessageGameToEngine.Tag.GetJsonDasLogsMessage:
                if (this.GetJsonDasLogsMessage == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += GetJsonDasLogsMessage.Size;
                break;
              case MessageGameToEngine.Tag.SetEnableSpeedChooser:
                if (this.SetEnableSpeedChooser == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetEnableSpeedChooser.Size;
                break;
              case MessageGameToEngine.Tag.LogRawCliffData:
                if (this.LogRawCliffData == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += LogRawCliffData.Size;
                break;
              case MessageGameToEngine.Tag.PerfMetricCommand:
                if (this.PerfMetricCommand == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PerfMetricCommand.Size;
                break;
              case MessageGameToEngine.Tag.PerfMetricGetStatus:
                if (this.PerfMetricGetStatus == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += PerfMetricGetStatus.Size;
                break;
              case MessageGameToEngine.Tag.BlockPoolEnabledMessage:
                if (this.BlockPoolEnabledMessage == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += BlockPoolEnabledMessage.Size;
                break;
              case MessageGameToEngine.Tag.BlockSelectedMessage:
                if (this.BlockSelectedMessage == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += BlockSelectedMessage.Size;
                break;
              case MessageGameToEngine.Tag.GetBlockPoolMessage:
                if (this.GetBlockPoolMessage == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += GetBlockPoolMessage.Size;
                break;
              case MessageGameToEngine.Tag.SendAvailableObjects:
                if (this.SendAvailableObjects == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SendAvailableObjects.Size;
                break;
              case MessageGameToEngine.Tag.BlockPoolResetMessage:
                if (this.BlockPoolResetMessage == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += BlockPoolResetMessage.Size;
                break;
              case MessageGameToEngine.Tag.SaveCalibrationImage:
                if (this.SaveCalibrationImage == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SaveCalibrationImage.Size;
                break;
              case MessageGameToEngine.Tag.ClearCalibrationImages:
                if (this.ClearCalibrationImages == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ClearCalibrationImages.Size;
                break;
              case MessageGameToEngine.Tag.ComputeCameraCalibration:
                if (this.ComputeCameraCalibration == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ComputeCameraCalibration.Size;
                break;
              case MessageGameToEngine.Tag.ContinueFreeplayFromIdle:
                if (this.ContinueFreeplayFromIdle == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ContinueFreeplayFromIdle.Size;
                break;
              case MessageGameToEngine.Tag.EnableDroneMode:
                if (this.EnableDroneMode == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += EnableDroneMode.Size;
                break;
              case MessageGameToEngine.Tag.EnterSdkMode:
                if (this.EnterSdkMode == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += EnterSdkMode.Size;
                break;
              case MessageGameToEngine.Tag.ExitSdkMode:
                if (this.ExitSdkMode == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += ExitSdkMode.Size;
                break;
              case MessageGameToEngine.Tag.SetStopRobotOnSdkDisconnect:
                if (this.SetStopRobotOnSdkDisconnect == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetStopRobotOnSdkDisconnect.Size;
                break;
              case MessageGameToEngine.Tag.StopRobotForSdk:
                if (this.StopRobotForSdk == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += StopRobotForSdk.Size;
                break;
              case MessageGameToEngine.Tag.SetShouldAutoConnectToCubesAtStart:
                if (this.SetShouldAutoConnectToCubesAtStart == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetShouldAutoConnectToCubesAtStart.Size;
                break;
              case MessageGameToEngine.Tag.SetShouldAutoDisconnectFromCubesAtEnd:
                if (this.SetShouldAutoDisconnectFromCubesAtEnd == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetShouldAutoDisconnectFromCubesAtEnd.Size;
                break;
              case MessageGameToEngine.Tag.TransferFile:
                if (this.TransferFile == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += TransferFile.Size;
                break;
              case MessageGameToEngine.Tag.NVStorageEraseEntry:
                if (this.NVStorageEraseEntry == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += NVStorageEraseEntry.Size;
                break;
              case MessageGameToEngine.Tag.NVStorageWipeAll:
                if (this.NVStorageWipeAll == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += NVStorageWipeAll.Size;
                break;
              case MessageGameToEngine.Tag.NVStorageWriteEntry:
                if (this.NVStorageWriteEntry == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += NVStorageWriteEntry.Size;
                break;
              case MessageGameToEngine.Tag.NVStorageClearPartialPendingWriteEntry:
                if (this.NVStorageClearPartialPendingWriteEntry == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += NVStorageClearPartialPendingWriteEntry.Size;
                break;
              case MessageGameToEngine.Tag.NVStorageReadEntry:
                if (this.NVStorageReadEntry == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += NVStorageReadEntry.Size;
                break;
              case MessageGameToEngine.Tag.SetCameraSettings:
                if (this.SetCameraSettings == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += SetCameraSettings.Size;
                break;
              // A newly added tag needs a matching case in this switch. Without one, the getter
              // returns 1 for that tag and never checks or counts its member.
              case MessageGameToEngine.Tag.RequestRobotSettings:
                if (this.RequestRobotSettings == null) {
                  throw new InvalidOperationException("Messages may not have null members.");
                }
                bytes += RequestRobotSettings.Size;
                break;
            }
            // This line is reached only when no case threw. The value is the base of 1 plus the
            // Size of the one member the tag selected, or exactly 1 when the tag matched no case.
            return bytes;
          }
        }
      } // end class MessageGameToEngine
    } // end namespace ExternalInterface
  } // end namespace Cozmo
} // end namespace Cyvavio
#pragma warning restore 105
