/*
 * Serializes a game-to-engine message into a BinaryWriter as one tag byte followed by the encoding
 * of the single member that the tag selects. Pack reads the tag from GetTag and writes it, then
 * switches on the same tag to pick the matching member. It checks that member for null and hands
 * the same writer to that member's own Pack, so the payload bytes follow the tag directly. Every
 * case below has this same check-then-delegate shape, and the only state involved is the tag and
 * the one member it names. A tag with no matching case leaves just the tag byte in the stream and
 * returns normally.
 */
using System;
using System.IO;
using Cyvavio.Cozmo.ExternalInterface;
using Cyvavio.AudioEngine.Multiplexer;
using Cyvavio.Cozmo.RobotInterface;
using Cyvavio.Util.CyvavioLab;

namespace Cyvavio.Cozmo.ExternalInterface {
  public partial class MessageGameToEngine {
    /// <summary>
    /// The output layout is fixed: the first byte is the tag and the rest is whatever the selected
    /// member's Pack writes, with no length prefix, checksum or terminator added here. A reader
    /// therefore has to read the tag first and then know from that tag how far the payload runs.
    /// The writer is neither flushed nor closed; the caller keeps ownership of it and of its
    /// stream. Any exception the writer raises while writing propagates out of this method
    /// unchanged.
    /// </summary>
    public void Pack(System.IO.BinaryWriter writer) {
      // The cast to byte keeps only the low eight bits of the tag value, so the tags a reader must
      // tell apart need values from 0 to 255 for the written byte to map back to a single tag.
      // This byte is written before any null check below. A failing case therefore still leaves
      // one byte in the writer's stream. If writer itself is null, this call throws
      // NullReferenceException and nothing is written.
      writer.Write((byte)this.GetTag());
      // GetTag is called a second time here instead of reusing a stored value. The byte written
      // above and the branch chosen here must agree, or the tag on the wire would not describe the
      // payload after it. There is no default branch. A tag not listed below falls out of the
      // switch with only its byte written, and no exception is raised.
      switch (this.GetTag()) {
        // Each case reads the member whose name matches its tag. Adding a new tag therefore means
        // adding its case label, null check and Pack call together. Otherwise a message with the
        // new tag serializes as a lone byte that no payload follows.
        case Tag.UiDeviceConnectionWrongVersion:
        if (this.UiDeviceConnectionWrongVersion == null) {
          // The exception text is the same in every case of this switch and does not say which
          // member was missing, so a caller who catches it has to look at GetTag to learn which
          // case failed. InvalidOperationException marks a problem with the message object's own
          // state rather than with the writer argument.
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        // Passing the same writer lets the nested Pack append its bytes right after the tag byte.
        // This method writes nothing between or after them, so the payload format is exactly what
        // that member's Pack produces.
        this.UiDeviceConnectionWrongVersion.Pack(writer);
        // break ends the case before the next label. C# does not let control fall through from a
        // case that contains statements, so every case here ends this way.
        break;
        // Trace: with the tag at PostAudioEvent and PostAudioEvent set, the stream receives the
        // tag byte and then PostAudioEvent's own bytes. With PostAudioEvent null, only the tag
        // byte is written before the InvalidOperationException.
        case Tag.PostAudioEvent:
        if (this.PostAudioEvent == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PostAudioEvent.Pack(writer);
        break;
        // The null check makes no exception for members whose payload might be small or empty. A
        // message with this tag still needs a StopAllAudioEvents instance assigned before Pack is
        // called.
        case Tag.StopAllAudioEvents:
        if (this.StopAllAudioEvents == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.StopAllAudioEvents.Pack(writer);
        break;
        // Only the member that matches GetTag is consulted. Members belonging to other tags are
        // never read here, so they may be null or hold stale values without affecting the bytes
        // written for this tag.
        case Tag.PostAudioGameState:
        if (this.PostAudioGameState == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PostAudioGameState.Pack(writer);
        break;
        case Tag.PostAudioSwitchState:
        if (this.PostAudioSwitchState == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PostAudioSwitchState.Pack(writer);
        break;
        // PostAudioGameState, PostAudioSwitchState, PostAudioParameter and PostAudioMusicState are
        // separate cases with separate members. Setting one of them does not satisfy the null
        // check under another tag; each tag demands its own member.
        case Tag.PostAudioParameter:
        if (this.PostAudioParameter == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PostAudioParameter.Pack(writer);
        break;
        case Tag.PostAudioMusicState:
        if (this.PostAudioMusicState == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PostAudioMusicState.Pack(writer);
        break;
        // The order of the case labels does not affect the bytes written, because only the tag
        // value decides which case runs. Cases can be reordered or regrouped without changing the
        // output for any tag.
        case Tag.AlignWithObject:
        if (this.AlignWithObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.AlignWithObject.Pack(writer);
        break;
        // Trace: with the tag at CalibrateMotors, the first byte written is that tag's value and
        // CalibrateMotors.Pack supplies everything after it. If that nested call throws partway,
        // the bytes it had already written stay in the stream after the tag byte.
        case Tag.CalibrateMotors:
        if (this.CalibrateMotors == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.CalibrateMotors.Pack(writer);
        break;
        // This method adds exactly one byte of its own, whatever the member writes. The total
        // message size is therefore one plus the member's encoded size; for example, a member that
        // writes 12 bytes yields a 13-byte message.
        case Tag.DisplayFaceImage:
        if (this.DisplayFaceImage == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.DisplayFaceImage.Pack(writer);
        break;
        // DisplayProceduralFace and DisplayFaceImage are distinct tags with distinct members. A
        // message set up for one is not packed through the other's case, even if both members
        // happen to be assigned.
        case Tag.DisplayProceduralFace:
        if (this.DisplayProceduralFace == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.DisplayProceduralFace.Pack(writer);
        break;
        // The member is checked for null immediately before use. Nothing between the check and the
        // Pack call in this method reassigns it, so the call below always sees the same non-null
        // instance that passed the check.
        case Tag.DriveOffChargerContacts:
        if (this.DriveOffChargerContacts == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.DriveOffChargerContacts.Pack(writer);
        break;
        // Trace: a message whose tag is DriveStraight and whose DriveStraight member is set
        // produces one tag byte followed by DriveStraight's bytes. The rest of the message object
        // has no effect on the output.
        case Tag.DriveStraight:
        if (this.DriveStraight == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.DriveStraight.Pack(writer);
        break;
        // This method changes no field of the message. Calling Pack twice on an unchanged message
        // with two writers therefore runs the same path both times, and any difference in output
        // can come only from the nested Pack.
        case Tag.FlipBlock:
        if (this.FlipBlock == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.FlipBlock.Pack(writer);
        break;
        // GotoObject and GotoPose are neighbouring cases but read different members. A message
        // carrying a GotoPose under the GotoObject tag fails the null check here unless GotoObject
        // is also set.
        case Tag.GotoObject:
        if (this.GotoObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.GotoObject.Pack(writer);
        break;
        // Trace: if GotoPose is null while the tag is GotoPose, the writer has already advanced by
        // the one tag byte when the exception leaves Pack. A caller reusing that writer will find
        // the byte still in its stream.
        case Tag.GotoPose:
        if (this.GotoPose == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.GotoPose.Pack(writer);
        break;
        // The payload is written through the writer passed in, not through a writer of its own, so
        // anything the member writes lands in the same underlying stream at the current position,
        // right after the tag.
        case Tag.MountCharger:
        if (this.MountCharger == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.MountCharger.Pack(writer);
        break;
        // Trace: with the tag at PanAndTilt, the switch skips every other case label and runs only
        // this one, so exactly one nested Pack call happens per message.
        case Tag.PanAndTilt:
        if (this.PanAndTilt == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PanAndTilt.Pack(writer);
        break;
        // The pickup and placement cases that follow, PickupObject through PlaceRelObject, are
        // structurally identical. Only the member read and the tag byte differ between them.
        case Tag.PickupObject:
        if (this.PickupObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PickupObject.Pack(writer);
        break;
        case Tag.PlaceObjectOnGround:
        if (this.PlaceObjectOnGround == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PlaceObjectOnGround.Pack(writer);
        break;
        // PlaceObjectOnGroundHere has its own tag and member, separate from PlaceObjectOnGround
        // just above. Each must be assigned under its own tag for packing to succeed.
        case Tag.PlaceObjectOnGroundHere:
        if (this.PlaceObjectOnGroundHere == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PlaceObjectOnGroundHere.Pack(writer);
        break;
        case Tag.PlaceOnObject:
        if (this.PlaceOnObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PlaceOnObject.Pack(writer);
        break;
        // Trace: with PlaceRelObject set and the tag at PlaceRelObject, output is the tag byte
        // followed by PlaceRelObject's encoding. No other member is touched, even ones set from an
        // earlier use of the same object.
        case Tag.PlaceRelObject:
        if (this.PlaceRelObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PlaceRelObject.Pack(writer);
        break;
        // PlayAnimation, PlayAnimationTrigger and PlayAnimation_DEV are three separate tags, each
        // tied to the member of the same name. The suffixed name is used as it stands and is
        // handled like any other case.
        case Tag.PlayAnimation:
        if (this.PlayAnimation == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PlayAnimation.Pack(writer);
        break;
        case Tag.PlayAnimationTrigger:
        if (this.PlayAnimationTrigger == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PlayAnimationTrigger.Pack(writer);
        break;
        // For PlayAnimation_DEV the switch works exactly as for the other cases. No extra bytes or
        // flags mark it apart, so on the wire it differs from its neighbours only by its tag
        // value.
        case Tag.PlayAnimation_DEV:
        if (this.PlayAnimation_DEV == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PlayAnimation_DEV.Pack(writer);
        break;
        case Tag.PlayCubeAnimationTrigger:
        if (this.PlayCubeAnimationTrigger == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PlayCubeAnimationTrigger.Pack(writer);
        break;
        // The null check guards only the member reference. Whatever rules the member's fields must
        // meet are up to that member's own Pack, which may throw on its own terms.
        case Tag.PlayNeedsGetOutAnimIfNeeded:
        if (this.PlayNeedsGetOutAnimIfNeeded == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PlayNeedsGetOutAnimIfNeeded.Pack(writer);
        break;
        case Tag.PopAWheelie:
        if (this.PopAWheelie == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PopAWheelie.Pack(writer);
        break;
        // Trace: with the tag at FacePlant and FacePlant null, the sequence is tag byte written,
        // switch enters this case, null found, InvalidOperationException thrown, and no further
        // bytes follow.
        case Tag.FacePlant:
        if (this.FacePlant == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.FacePlant.Pack(writer);
        break;
        case Tag.ReadToolCode:
        if (this.ReadToolCode == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ReadToolCode.Pack(writer);
        break;
        // RealignWithObject and AlignWithObject, near the top, are independent cases. Each reads
        // only its own member, so assigning one does nothing for a message tagged with the other.
        case Tag.RealignWithObject:
        if (this.RealignWithObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RealignWithObject.Pack(writer);
        break;
        case Tag.RollObject:
        if (this.RollObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RollObject.Pack(writer);
        break;
        // If a member writes strings through this writer, the text is encoded with the encoding
        // the BinaryWriter was constructed with; this method does not choose or change it.
        case Tag.SayText:
        if (this.SayText == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SayText.Pack(writer);
        break;
        // Trace: a message tagged SayTextWithIntent needs SayTextWithIntent set. A value present
        // only in SayText is ignored here, and the message fails the check instead of falling back
        // to it.
        case Tag.SayTextWithIntent:
        if (this.SayTextWithIntent == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SayTextWithIntent.Pack(writer);
        break;
        case Tag.SearchForNearbyObject:
        if (this.SearchForNearbyObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SearchForNearbyObject.Pack(writer);
        break;
        // Trace: with the tag at SetHeadAngle and the member set, the bytes are the tag byte then
        // SetHeadAngle's payload. SetLiftHeight in the next case is not read even if it is
        // assigned too.
        case Tag.SetHeadAngle:
        if (this.SetHeadAngle == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetHeadAngle.Pack(writer);
        break;
        case Tag.SetLiftHeight:
        if (this.SetLiftHeight == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetLiftHeight.Pack(writer);
        break;
        // The tracking-named cases from here, TrackToFace through TrackToPet, share one shape.
        // Only the member read and the tag byte differ between them.
        case Tag.TrackToFace:
        if (this.TrackToFace == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.TrackToFace.Pack(writer);
        break;
        case Tag.TrackToObject:
        if (this.TrackToObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.TrackToObject.Pack(writer);
        break;
        case Tag.TrackToLaserPoint:
        if (this.TrackToLaserPoint == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.TrackToLaserPoint.Pack(writer);
        break;
        // The exception is thrown before the nested Pack is reached. A null member therefore never
        // causes a NullReferenceException inside this method; it always surfaces as the
        // InvalidOperationException shown.
        case Tag.TrackToPet:
        if (this.TrackToPet == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.TrackToPet.Pack(writer);
        break;
        case Tag.TraverseObject:
        if (this.TraverseObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.TraverseObject.Pack(writer);
        break;
        // TurnInPlace and TurnInPlaceAtSpeed are adjacent cases with different members. Each tag
        // reads only its own member.
        case Tag.TurnInPlace:
        if (this.TurnInPlace == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.TurnInPlace.Pack(writer);
        break;
        case Tag.TurnInPlaceAtSpeed:
        if (this.TurnInPlaceAtSpeed == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.TurnInPlaceAtSpeed.Pack(writer);
        break;
        case Tag.TurnTowardsFace:
        if (this.TurnTowardsFace == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.TurnTowardsFace.Pack(writer);
        break;
        // Trace: with the tag at TurnTowardsImagePoint and the member set, exactly two things
        // reach the writer in order: the tag byte from the Write call at the top, then whatever
        // TurnTowardsImagePoint.Pack writes.
        case Tag.TurnTowardsImagePoint:
        if (this.TurnTowardsImagePoint == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.TurnTowardsImagePoint.Pack(writer);
        break;
        case Tag.TurnTowardsLastFacePose:
        if (this.TurnTowardsLastFacePose == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.TurnTowardsLastFacePose.Pack(writer);
        break;
        case Tag.TurnTowardsObject:
        if (this.TurnTowardsObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.TurnTowardsObject.Pack(writer);
        break;
        // The rule is the same across the long run of turn and verify cases: the tag byte is
        // written unconditionally, and the member is required only when the switch lands on its
        // case.
        case Tag.TurnTowardsPose:
        if (this.TurnTowardsPose == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.TurnTowardsPose.Pack(writer);
        break;
        case Tag.VisuallyVerifyFace:
        if (this.VisuallyVerifyFace == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.VisuallyVerifyFace.Pack(writer);
        break;
        case Tag.VisuallyVerifyObject:
        if (this.VisuallyVerifyObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.VisuallyVerifyObject.Pack(writer);
        break;
        // VisuallyVerifyFace, VisuallyVerifyObject and VisuallyVerifyNoObjectAtPose are three tags
        // with three members. A message built for one does not pack under another.
        case Tag.VisuallyVerifyNoObjectAtPose:
        if (this.VisuallyVerifyNoObjectAtPose == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.VisuallyVerifyNoObjectAtPose.Pack(writer);
        break;
        // Trace: with the tag at Wait, the output begins with that tag's byte. With Wait null it
        // also ends there, because the exception leaves before the nested Pack is called.
        case Tag.Wait:
        if (this.Wait == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.Wait.Pack(writer);
        break;
        case Tag.WaitForImages:
        if (this.WaitForImages == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.WaitForImages.Pack(writer);
        break;
        // AdvertisementRegistrationMsg and AdvertisementMsg are handled like all other members.
        // The Msg suffix changes nothing in how they are checked or written.
        case Tag.AdvertisementRegistrationMsg:
        if (this.AdvertisementRegistrationMsg == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.AdvertisementRegistrationMsg.Pack(writer);
        break;
        case Tag.AdvertisementMsg:
        if (this.AdvertisementMsg == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.AdvertisementMsg.Pack(writer);
        break;
        // Trace: a message tagged Ping with Ping set produces the tag byte and then Ping's own
        // encoding. If Ping's Pack writes nothing, the whole message is that single byte.
        case Tag.Ping:
        if (this.Ping == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.Ping.Pack(writer);
        break;
        case Tag.DenyGameStart:
        if (this.DenyGameStart == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.DenyGameStart.Pack(writer);
        break;
        // DeviceAccelerometerValuesRaw, DeviceAccelerometerValuesUser and DeviceGyroValues are
        // separate tags. A reader distinguishes them only by the leading byte, since this method
        // writes no other marker.
        case Tag.DeviceAccelerometerValuesRaw:
        if (this.DeviceAccelerometerValuesRaw == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.DeviceAccelerometerValuesRaw.Pack(writer);
        break;
        case Tag.DeviceAccelerometerValuesUser:
        if (this.DeviceAccelerometerValuesUser == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.DeviceAccelerometerValuesUser.Pack(writer);
        break;
        case Tag.DeviceGyroValues:
        if (this.DeviceGyroValues == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.DeviceGyroValues.Pack(writer);
        break;
        case Tag.EnableDeviceIMUData:
        if (this.EnableDeviceIMUData == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.EnableDeviceIMUData.Pack(writer);
        break;
        case Tag.IsDeviceIMUSupported:
        if (this.IsDeviceIMUSupported == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.IsDeviceIMUSupported.Pack(writer);
        break;
        // GameToGame follows the same pattern: its member must be non-null, and its own Pack
        // decides everything written after the tag byte.
        case Tag.GameToGame:
        if (this.GameToGame == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.GameToGame.Pack(writer);
        break;
        case Tag.SetVizOrigin:
        if (this.SetVizOrigin == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetVizOrigin.Pack(writer);
        break;
        // Trace: with the tag at ImageChunk, message size is one byte plus ImageChunk's encoding.
        // A chunk member that writes 100 bytes makes a 101-byte message, with nothing added at the
        // end.
        case Tag.ImageChunk:
        if (this.ImageChunk == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ImageChunk.Pack(writer);
        break;
        case Tag.ImageImuData:
        if (this.ImageImuData == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ImageImuData.Pack(writer);
        break;
        case Tag.CameraCalibration:
        if (this.CameraCalibration == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.CameraCalibration.Pack(writer);
        break;
        // IMURequest and IMUTemperature are consecutive cases with independent members. Each
        // requires only its own member at the moment it is selected.
        case Tag.IMURequest:
        if (this.IMURequest == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.IMURequest.Pack(writer);
        break;
        case Tag.IMUTemperature:
        if (this.IMUTemperature == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.IMUTemperature.Pack(writer);
        break;
        case Tag.ActivateExperimentRequest:
        if (this.ActivateExperimentRequest == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ActivateExperimentRequest.Pack(writer);
        break;
        // ActivateExperimentRequest and ActivateExperimentResponse have separate cases, and this
        // method treats both the same way: null check, then delegate to the member's Pack.
        case Tag.ActivateExperimentResponse:
        if (this.ActivateExperimentResponse == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ActivateExperimentResponse.Pack(writer);
        break;
        case Tag.StartControllerTestMode:
        if (this.StartControllerTestMode == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.StartControllerTestMode.Pack(writer);
        break;
        case Tag.RawPWM:
        if (this.RawPWM == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RawPWM.Pack(writer);
        break;
        case Tag.UiDeviceConnectionSuccess:
        if (this.UiDeviceConnectionSuccess == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.UiDeviceConnectionSuccess.Pack(writer);
        break;
        // Trace: with the tag at ConnectToRobot and ConnectToRobot null, the caller's writer holds
        // one extra byte after the exception. A caller buffering messages has to account for that
        // byte before writing the next message.
        case Tag.ConnectToRobot:
        if (this.ConnectToRobot == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ConnectToRobot.Pack(writer);
        break;
        case Tag.ConnectToUiDevice:
        if (this.ConnectToUiDevice == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ConnectToUiDevice.Pack(writer);
        break;
        case Tag.DisconnectFromUiDevice:
        if (this.DisconnectFromUiDevice == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.DisconnectFromUiDevice.Pack(writer);
        break;
        // StartEngine is handled like any other case here. Its payload comes entirely from
        // StartEngine.Pack; this method adds no fields of its own.
        case Tag.StartEngine:
        if (this.StartEngine == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.StartEngine.Pack(writer);
        break;
        case Tag.ReliableTransportRunMode:
        if (this.ReliableTransportRunMode == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ReliableTransportRunMode.Pack(writer);
        break;
        case Tag.RequestFeatureToggles:
        if (this.RequestFeatureToggles == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RequestFeatureToggles.Pack(writer);
        break;
        // RequestFeatureToggles and SetFeatureToggle are distinct tags. A reader can tell them
        // apart only by the first byte, since nothing else in this method marks the difference.
        case Tag.SetFeatureToggle:
        if (this.SetFeatureToggle == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetFeatureToggle.Pack(writer);
        break;
        case Tag.StartIdleTimeout:
        if (this.StartIdleTimeout == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.StartIdleTimeout.Pack(writer);
        break;
        case Tag.CancelIdleTimeout:
        if (this.CancelIdleTimeout == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.CancelIdleTimeout.Pack(writer);
        break;
        case Tag.SetGameBeingPaused:
        if (this.SetGameBeingPaused == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetGameBeingPaused.Pack(writer);
        break;
        // Trace: a message tagged RequestLocale with the member assigned produces the tag byte
        // followed by RequestLocale's bytes. The member for RequestDataCollectionOption in the
        // next case is never read on this path.
        case Tag.RequestLocale:
        if (this.RequestLocale == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RequestLocale.Pack(writer);
        break;
        case Tag.RequestDataCollectionOption:
        if (this.RequestDataCollectionOption == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RequestDataCollectionOption.Pack(writer);
        break;
        case Tag.SetRobotDisconnectReason:
        if (this.SetRobotDisconnectReason == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetRobotDisconnectReason.Pack(writer);
        break;
        // UpdateFirmware and ResetFirmware are separate cases with separate members. Each is
        // written only when GetTag selects it.
        case Tag.UpdateFirmware:
        if (this.UpdateFirmware == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.UpdateFirmware.Pack(writer);
        break;
        case Tag.ResetFirmware:
        if (this.ResetFirmware == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ResetFirmware.Pack(writer);
        break;
        // DriveWheels and DriveArc each require their own member. Setting DriveWheels does not let
        // a message tagged DriveArc pass its null check.
        case Tag.DriveWheels:
        if (this.DriveWheels == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.DriveWheels.Pack(writer);
        break;
        case Tag.DriveArc:
        if (this.DriveArc == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.DriveArc.Pack(writer);
        break;
        case Tag.MoveHead:
        if (this.MoveHead == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.MoveHead.Pack(writer);
        break;
        case Tag.MoveLift:
        if (this.MoveLift == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.MoveLift.Pack(writer);
        break;
        // The enable-named cases from here, EnableLiftPower through EnableBlockTapFilter, all
        // follow the same two steps: reject a null member, then append its Pack output.
        case Tag.EnableLiftPower:
        if (this.EnableLiftPower == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.EnableLiftPower.Pack(writer);
        break;
        case Tag.EnableCliffSensor:
        if (this.EnableCliffSensor == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.EnableCliffSensor.Pack(writer);
        break;
        case Tag.EnableStopOnCliff:
        if (this.EnableStopOnCliff == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.EnableStopOnCliff.Pack(writer);
        break;
        case Tag.EnableBlockTapFilter:
        if (this.EnableBlockTapFilter == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.EnableBlockTapFilter.Pack(writer);
        break;
        case Tag.GetBlockTapFilterStatus:
        if (this.GetBlockTapFilterStatus == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.GetBlockTapFilterStatus.Pack(writer);
        break;
        // Trace: with the tag at StopAllMotors, the byte sequence is the tag followed by
        // StopAllMotors' encoding. A null member stops the method after the tag byte, as in every
        // other case.
        case Tag.StopAllMotors:
        if (this.StopAllMotors == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.StopAllMotors.Pack(writer);
        break;
        case Tag.ControllerGains:
        if (this.ControllerGains == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ControllerGains.Pack(writer);
        break;
        case Tag.RollActionParams:
        if (this.RollActionParams == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RollActionParams.Pack(writer);
        break;
        case Tag.SetMotionModelParams:
        if (this.SetMotionModelParams == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetMotionModelParams.Pack(writer);
        break;
        case Tag.SetRobotVolume:
        if (this.SetRobotVolume == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetRobotVolume.Pack(writer);
        break;
        case Tag.SetRobotAudioOutputSource:
        if (this.SetRobotAudioOutputSource == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetRobotAudioOutputSource.Pack(writer);
        break;
        case Tag.ForceDelocalizeRobot:
        if (this.ForceDelocalizeRobot == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ForceDelocalizeRobot.Pack(writer);
        break;
        // RestoreRobotFromBackup, RequestRobotRestoreData and WipeRobotGameData are three tags,
        // each tied to the member of the same name.
        case Tag.RestoreRobotFromBackup:
        if (this.RestoreRobotFromBackup == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RestoreRobotFromBackup.Pack(writer);
        break;
        case Tag.RequestRobotRestoreData:
        if (this.RequestRobotRestoreData == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RequestRobotRestoreData.Pack(writer);
        break;
        case Tag.WipeRobotGameData:
        if (this.WipeRobotGameData == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.WipeRobotGameData.Pack(writer);
        break;
        case Tag.RequestUnlockDataFromBackup:
        if (this.RequestUnlockDataFromBackup == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RequestUnlockDataFromBackup.Pack(writer);
        break;
        // CancelAction and CancelActionByIdTag are adjacent cases that read different members.
        // Each is checked only when its own tag is active.
        case Tag.CancelAction:
        if (this.CancelAction == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.CancelAction.Pack(writer);
        break;
        case Tag.CancelActionByIdTag:
        if (this.CancelActionByIdTag == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.CancelActionByIdTag.Pack(writer);
        break;
        // QueueSingleAction and QueueCompoundAction have separate cases. Whatever nesting the
        // compound member holds, this method makes one Pack call on it and leaves any inner
        // structure to that call.
        case Tag.QueueSingleAction:
        if (this.QueueSingleAction == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.QueueSingleAction.Pack(writer);
        break;
        case Tag.QueueCompoundAction:
        if (this.QueueCompoundAction == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.QueueCompoundAction.Pack(writer);
        break;
        case Tag.RedirectViz:
        if (this.RedirectViz == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RedirectViz.Pack(writer);
        break;
        // Trace: a message with the tag at ImageRequest writes the tag byte, finds ImageRequest
        // set, then calls ImageRequest.Pack on the same writer. The next case,
        // SetRobotImageSendMode, is not reached.
        case Tag.ImageRequest:
        if (this.ImageRequest == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ImageRequest.Pack(writer);
        break;
        case Tag.SetRobotImageSendMode:
        if (this.SetRobotImageSendMode == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetRobotImageSendMode.Pack(writer);
        break;
        case Tag.SaveImages:
        if (this.SaveImages == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SaveImages.Pack(writer);
        break;
        case Tag.EnableColorImages:
        if (this.EnableColorImages == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.EnableColorImages.Pack(writer);
        break;
        case Tag.SaveRobotState:
        if (this.SaveRobotState == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SaveRobotState.Pack(writer);
        break;
        case Tag.EnableDisplay:
        if (this.EnableDisplay == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.EnableDisplay.Pack(writer);
        break;
        case Tag.ExecuteTestPlan:
        if (this.ExecuteTestPlan == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ExecuteTestPlan.Pack(writer);
        break;
        case Tag.PlannerRunMode:
        if (this.PlannerRunMode == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PlannerRunMode.Pack(writer);
        break;
        case Tag.SelectNextObject:
        if (this.SelectNextObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SelectNextObject.Pack(writer);
        break;
        case Tag.SetRobotCarryingObject:
        if (this.SetRobotCarryingObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetRobotCarryingObject.Pack(writer);
        break;
        // The custom-object cases from DeleteAllCustomObjects through DefineCustomWall differ only
        // in the tag byte and the member packed after it.
        case Tag.DeleteAllCustomObjects:
        if (this.DeleteAllCustomObjects == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.DeleteAllCustomObjects.Pack(writer);
        break;
        case Tag.DeleteCustomMarkerObjects:
        if (this.DeleteCustomMarkerObjects == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.DeleteCustomMarkerObjects.Pack(writer);
        break;
        case Tag.DeleteFixedCustomObjects:
        if (this.DeleteFixedCustomObjects == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.DeleteFixedCustomObjects.Pack(writer);
        break;
        case Tag.UndefineAllCustomMarkerObjects:
        if (this.UndefineAllCustomMarkerObjects == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.UndefineAllCustomMarkerObjects.Pack(writer);
        break;
        case Tag.CreateFixedCustomObject:
        if (this.CreateFixedCustomObject == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.CreateFixedCustomObject.Pack(writer);
        break;
        case Tag.DefineCustomBox:
        if (this.DefineCustomBox == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.DefineCustomBox.Pack(writer);
        break;
        case Tag.DefineCustomCube:
        if (this.DefineCustomCube == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.DefineCustomCube.Pack(writer);
        break;
        case Tag.DefineCustomWall:
        if (this.DefineCustomWall == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.DefineCustomWall.Pack(writer);
        break;
        case Tag.VisionWhileMoving:
        if (this.VisionWhileMoving == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.VisionWhileMoving.Pack(writer);
        break;
        // Face enrollment cases such as SetFaceToEnroll, CancelFaceEnrollment and the erase and
        // update cases each require their own member. None shares a payload with another.
        case Tag.SetFaceToEnroll:
        if (this.SetFaceToEnroll == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetFaceToEnroll.Pack(writer);
        break;
        case Tag.CancelFaceEnrollment:
        if (this.CancelFaceEnrollment == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.CancelFaceEnrollment.Pack(writer);
        break;
        case Tag.EraseEnrolledFaceByID:
        if (this.EraseEnrolledFaceByID == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.EraseEnrolledFaceByID.Pack(writer);
        break;
        case Tag.EraseAllEnrolledFaces:
        if (this.EraseAllEnrolledFaces == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.EraseAllEnrolledFaces.Pack(writer);
        break;
        case Tag.EnableVisionMode:
        if (this.EnableVisionMode == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.EnableVisionMode.Pack(writer);
        break;
        case Tag.UpdateEnrolledFaceByID:
        if (this.UpdateEnrolledFaceByID == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.UpdateEnrolledFaceByID.Pack(writer);
        break;
        case Tag.VisionRunMode:
        if (this.VisionRunMode == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.VisionRunMode.Pack(writer);
        break;
        case Tag.SaveFaceAlbumToFile:
        if (this.SaveFaceAlbumToFile == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SaveFaceAlbumToFile.Pack(writer);
        break;
        case Tag.LoadFaceAlbumFromFile:
        if (this.LoadFaceAlbumFromFile == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.LoadFaceAlbumFromFile.Pack(writer);
        break;
        case Tag.SetMemoryMapRenderEnabled:
        if (this.SetMemoryMapRenderEnabled == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetMemoryMapRenderEnabled.Pack(writer);
        break;
        // SetMemoryMapBroadcastFrequency_sec is used as it stands; the suffix has no special
        // meaning in this method, which treats it like any other tag and member pair.
        case Tag.SetMemoryMapBroadcastFrequency_sec:
        if (this.SetMemoryMapBroadcastFrequency_sec == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetMemoryMapBroadcastFrequency_sec.Pack(writer);
        break;
        case Tag.ActivateHighLevelActivity:
        if (this.ActivateHighLevelActivity == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ActivateHighLevelActivity.Pack(writer);
        break;
        case Tag.ExecuteBehaviorByExecutableType:
        if (this.ExecuteBehaviorByExecutableType == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ExecuteBehaviorByExecutableType.Pack(writer);
        break;
        case Tag.ExecuteBehaviorByID:
        if (this.ExecuteBehaviorByID == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ExecuteBehaviorByID.Pack(writer);
        break;
        case Tag.SetLiftLoadTestAsRunnable:
        if (this.SetLiftLoadTestAsRunnable == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetLiftLoadTestAsRunnable.Pack(writer);
        break;
        // Trace: with the tag at BehaviorManagerMessage and the member set, output is one tag byte
        // plus BehaviorManagerMessage's bytes. Any structure inside that member is written by its
        // own Pack.
        case Tag.BehaviorManagerMessage:
        if (this.BehaviorManagerMessage == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.BehaviorManagerMessage.Pack(writer);
        break;
        case Tag.CanCozmoRequestGame:
        if (this.CanCozmoRequestGame == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.CanCozmoRequestGame.Pack(writer);
        break;
        case Tag.SetOverrideGameRequestWeights:
        if (this.SetOverrideGameRequestWeights == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetOverrideGameRequestWeights.Pack(writer);
        break;
        case Tag.AbortPath:
        if (this.AbortPath == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.AbortPath.Pack(writer);
        break;
        case Tag.AbortAll:
        if (this.AbortAll == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.AbortAll.Pack(writer);
        break;
        case Tag.StartTestMode:
        if (this.StartTestMode == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.StartTestMode.Pack(writer);
        break;
        case Tag.RequestAllBehaviorsList:
        if (this.RequestAllBehaviorsList == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RequestAllBehaviorsList.Pack(writer);
        break;
        case Tag.RequestReactionTriggerMap:
        if (this.RequestReactionTriggerMap == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RequestReactionTriggerMap.Pack(writer);
        break;
        case Tag.ExecuteReactionTrigger:
        if (this.ExecuteReactionTrigger == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ExecuteReactionTrigger.Pack(writer);
        break;
        // DisableReactionsWithLock, RemoveDisableReactionsLock and DisableAllReactionsWithLock are
        // three separate tags. This method applies no pairing rule between them; each packs
        // independently.
        case Tag.DisableReactionsWithLock:
        if (this.DisableReactionsWithLock == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.DisableReactionsWithLock.Pack(writer);
        break;
        case Tag.RemoveDisableReactionsLock:
        if (this.RemoveDisableReactionsLock == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RemoveDisableReactionsLock.Pack(writer);
        break;
        case Tag.DisableAllReactionsWithLock:
        if (this.DisableAllReactionsWithLock == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.DisableAllReactionsWithLock.Pack(writer);
        break;
        case Tag.SetDefaultHeadAndLiftState:
        if (this.SetDefaultHeadAndLiftState == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetDefaultHeadAndLiftState.Pack(writer);
        break;
        case Tag.SetSparkedMusicState:
        if (this.SetSparkedMusicState == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetSparkedMusicState.Pack(writer);
        break;
        case Tag.NotifyOverfeedingShouldTriggerHiccups:
        if (this.NotifyOverfeedingShouldTriggerHiccups == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.NotifyOverfeedingShouldTriggerHiccups.Pack(writer);
        break;
        case Tag.RequestPyramidPreReqState:
        if (this.RequestPyramidPreReqState == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RequestPyramidPreReqState.Pack(writer);
        break;
        case Tag.NotifyCozmoWakeup:
        if (this.NotifyCozmoWakeup == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.NotifyCozmoWakeup.Pack(writer);
        break;
        case Tag.RequestLocatedObjectStates:
        if (this.RequestLocatedObjectStates == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RequestLocatedObjectStates.Pack(writer);
        break;
        case Tag.RequestConnectedObjects:
        if (this.RequestConnectedObjects == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RequestConnectedObjects.Pack(writer);
        break;
        // DrawPoseMarker, ErasePoseMarker, VisualizeQuad and EraseQuad follow the common shape:
        // one tag byte, a null check on the matching member, then that member's payload.
        case Tag.DrawPoseMarker:
        if (this.DrawPoseMarker == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.DrawPoseMarker.Pack(writer);
        break;
        case Tag.ErasePoseMarker:
        if (this.ErasePoseMarker == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ErasePoseMarker.Pack(writer);
        break;
        case Tag.VisualizeQuad:
        if (this.VisualizeQuad == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.VisualizeQuad.Pack(writer);
        break;
        case Tag.EraseQuad:
        if (this.EraseQuad == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.EraseQuad.Pack(writer);
        break;
        case Tag.ReplayLastAnimation:
        if (this.ReplayLastAnimation == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ReplayLastAnimation.Pack(writer);
        break;
        case Tag.PushIdleAnimation:
        if (this.PushIdleAnimation == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PushIdleAnimation.Pack(writer);
        break;
        case Tag.RemoveIdleAnimation:
        if (this.RemoveIdleAnimation == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RemoveIdleAnimation.Pack(writer);
        break;
        case Tag.ReadFaceAnimationDir:
        if (this.ReadFaceAnimationDir == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ReadFaceAnimationDir.Pack(writer);
        break;
        case Tag.ReadAnimationFile:
        if (this.ReadAnimationFile == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ReadAnimationFile.Pack(writer);
        break;
        // Trace: a message tagged RequestAvailableAnimations with the member set produces the tag
        // byte then the member's encoding. RequestAvailableAnimationGroups in the next case is a
        // different tag and is not consulted.
        case Tag.RequestAvailableAnimations:
        if (this.RequestAvailableAnimations == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RequestAvailableAnimations.Pack(writer);
        break;
        case Tag.RequestAvailableAnimationGroups:
        if (this.RequestAvailableAnimationGroups == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RequestAvailableAnimationGroups.Pack(writer);
        break;
        case Tag.SetLiveIdleAnimationParameters:
        if (this.SetLiveIdleAnimationParameters == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetLiveIdleAnimationParameters.Pack(writer);
        break;
        case Tag.PushDrivingAnimations:
        if (this.PushDrivingAnimations == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PushDrivingAnimations.Pack(writer);
        break;
        case Tag.RemoveDrivingAnimations:
        if (this.RemoveDrivingAnimations == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RemoveDrivingAnimations.Pack(writer);
        break;
        case Tag.SetHeadlight:
        if (this.SetHeadlight == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetHeadlight.Pack(writer);
        break;
        // SetActiveObjectLEDs and SetAllActiveObjectLEDs have distinct tags and members. A reader
        // separates them by the leading byte alone.
        case Tag.SetActiveObjectLEDs:
        if (this.SetActiveObjectLEDs == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetActiveObjectLEDs.Pack(writer);
        break;
        case Tag.SetAllActiveObjectLEDs:
        if (this.SetAllActiveObjectLEDs == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetAllActiveObjectLEDs.Pack(writer);
        break;
        case Tag.SetBackpackLEDs:
        if (this.SetBackpackLEDs == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetBackpackLEDs.Pack(writer);
        break;
        case Tag.EnableLightStates:
        if (this.EnableLightStates == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.EnableLightStates.Pack(writer);
        break;
        case Tag.EnableCubeSleep:
        if (this.EnableCubeSleep == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.EnableCubeSleep.Pack(writer);
        break;
        case Tag.EnableCubeLightsStateTransitionMessages:
        if (this.EnableCubeLightsStateTransitionMessages == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.EnableCubeLightsStateTransitionMessages.Pack(writer);
        break;
        case Tag.FlashCurrentLightsState:
        if (this.FlashCurrentLightsState == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.FlashCurrentLightsState.Pack(writer);
        break;
        case Tag.PlayCubeAnim:
        if (this.PlayCubeAnim == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PlayCubeAnim.Pack(writer);
        break;
        case Tag.StopCubeAnim:
        if (this.StopCubeAnim == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.StopCubeAnim.Pack(writer);
        break;
        case Tag.StreamObjectAccel:
        if (this.StreamObjectAccel == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.StreamObjectAccel.Pack(writer);
        break;
        case Tag.TransitionToNextOnboardingState:
        if (this.TransitionToNextOnboardingState == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.TransitionToNextOnboardingState.Pack(writer);
        break;
        case Tag.MoodMessage:
        if (this.MoodMessage == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.MoodMessage.Pack(writer);
        break;
        case Tag.ReplaceNotesInSong:
        if (this.ReplaceNotesInSong == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ReplaceNotesInSong.Pack(writer);
        break;
        // The needs-related cases from GetNeedsState onward each require only their own member.
        // SetNeedsPauseState and SetNeedsPauseStates, for example, are separate tags with separate
        // members.
        case Tag.GetNeedsState:
        if (this.GetNeedsState == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.GetNeedsState.Pack(writer);
        break;
        case Tag.ForceSetNeedsLevels:
        if (this.ForceSetNeedsLevels == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ForceSetNeedsLevels.Pack(writer);
        break;
        case Tag.ForceSetDamagedParts:
        if (this.ForceSetDamagedParts == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ForceSetDamagedParts.Pack(writer);
        break;
        case Tag.RegisterOnboardingComplete:
        if (this.RegisterOnboardingComplete == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RegisterOnboardingComplete.Pack(writer);
        break;
        case Tag.SetNeedsPauseState:
        if (this.SetNeedsPauseState == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetNeedsPauseState.Pack(writer);
        break;
        case Tag.GetNeedsPauseState:
        if (this.GetNeedsPauseState == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.GetNeedsPauseState.Pack(writer);
        break;
        case Tag.SetNeedsPauseStates:
        if (this.SetNeedsPauseStates == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetNeedsPauseStates.Pack(writer);
        break;
        case Tag.GetNeedsPauseStates:
        if (this.GetNeedsPauseStates == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.GetNeedsPauseStates.Pack(writer);
        break;
        case Tag.SetNeedsActionWhitelist:
        if (this.SetNeedsActionWhitelist == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetNeedsActionWhitelist.Pack(writer);
        break;
        case Tag.RegisterNeedsActionCompleted:
        if (this.RegisterNeedsActionCompleted == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RegisterNeedsActionCompleted.Pack(writer);
        break;
        case Tag.GetWantsNeedsOnboarding:
        if (this.GetWantsNeedsOnboarding == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.GetWantsNeedsOnboarding.Pack(writer);
        break;
        case Tag.WipeRobotNeedsData:
        if (this.WipeRobotNeedsData == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.WipeRobotNeedsData.Pack(writer);
        break;
        case Tag.WipeDeviceNeedsData:
        if (this.WipeDeviceNeedsData == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.WipeDeviceNeedsData.Pack(writer);
        break;
        case Tag.GetStarStatus:
        if (this.GetStarStatus == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.GetStarStatus.Pack(writer);
        break;
        case Tag.GetSongsList:
        if (this.GetSongsList == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.GetSongsList.Pack(writer);
        break;
        case Tag.NotificationsManagerReady:
        if (this.NotificationsManagerReady == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.NotificationsManagerReady.Pack(writer);
        break;
        case Tag.RequestNotificationTextKeys:
        if (this.RequestNotificationTextKeys == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RequestNotificationTextKeys.Pack(writer);
        break;
        case Tag.RequestSetUnlock:
        if (this.RequestSetUnlock == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RequestSetUnlock.Pack(writer);
        break;
        // InventoryRequestAdd, InventoryRequestSet and InventoryRequestGet are three cases with
        // three members. A message packs under exactly one of them, the one GetTag returns.
        case Tag.InventoryRequestAdd:
        if (this.InventoryRequestAdd == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.InventoryRequestAdd.Pack(writer);
        break;
        case Tag.InventoryRequestSet:
        if (this.InventoryRequestSet == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.InventoryRequestSet.Pack(writer);
        break;
        case Tag.InventoryRequestGet:
        if (this.InventoryRequestGet == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.InventoryRequestGet.Pack(writer);
        break;
        case Tag.RequestDeviceData:
        if (this.RequestDeviceData == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RequestDeviceData.Pack(writer);
        break;
        // The debug console cases from here read their members like every other case. Nothing in
        // this method treats them differently or skips them.
        case Tag.SetDebugConsoleVarMessage:
        if (this.SetDebugConsoleVarMessage == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetDebugConsoleVarMessage.Pack(writer);
        break;
        case Tag.RunDebugConsoleFuncMessage:
        if (this.RunDebugConsoleFuncMessage == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RunDebugConsoleFuncMessage.Pack(writer);
        break;
        case Tag.GetDebugConsoleVarMessage:
        if (this.GetDebugConsoleVarMessage == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.GetDebugConsoleVarMessage.Pack(writer);
        break;
        case Tag.GetAllDebugConsoleVarMessage:
        if (this.GetAllDebugConsoleVarMessage == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.GetAllDebugConsoleVarMessage.Pack(writer);
        break;
        case Tag.GetJsonDasLogsMessage:
        if (this.GetJsonDasLogsMessage == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.GetJsonDasLogsMessage.Pack(writer);
        break;
        case Tag.SetEnableSpeedChooser:
        if (this.SetEnableSpeedChooser == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetEnableSpeedChooser.Pack(writer);
        break;
        case Tag.LogRawCliffData:
        if (this.LogRawCliffData == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.LogRawCliffData.Pack(writer);
        break;
        case Tag.PerfMetricCommand:
        if (this.PerfMetricCommand == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PerfMetricCommand.Pack(writer);
        break;
        case Tag.PerfMetricGetStatus:
        if (this.PerfMetricGetStatus == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PerfMetricGetStatus.Pack(writer);
        break;
        // BlockPoolEnabledMessage, BlockSelectedMessage, GetBlockPoolMessage and
        // BlockPoolResetMessage each need their own member assigned when their tag is active.
        case Tag.BlockPoolEnabledMessage:
        if (this.BlockPoolEnabledMessage == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.BlockPoolEnabledMessage.Pack(writer);
        break;
        case Tag.BlockSelectedMessage:
        if (this.BlockSelectedMessage == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.BlockSelectedMessage.Pack(writer);
        break;
        case Tag.GetBlockPoolMessage:
        if (this.GetBlockPoolMessage == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.GetBlockPoolMessage.Pack(writer);
        break;
        case Tag.SendAvailableObjects:
        if (this.SendAvailableObjects == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SendAvailableObjects.Pack(writer);
        break;
        case Tag.BlockPoolResetMessage:
        if (this.BlockPoolResetMessage == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.BlockPoolResetMessage.Pack(writer);
        break;
        case Tag.SaveCalibrationImage:
        if (this.SaveCalibrationImage == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SaveCalibrationImage.Pack(writer);
        break;
        case Tag.ClearCalibrationImages:
        if (this.ClearCalibrationImages == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ClearCalibrationImages.Pack(writer);
        break;
        case Tag.ComputeCameraCalibration:
        if (this.ComputeCameraCalibration == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ComputeCameraCalibration.Pack(writer);
        break;
        case Tag.ContinueFreeplayFromIdle:
        if (this.ContinueFreeplayFromIdle == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ContinueFreeplayFromIdle.Pack(writer);
        break;
        case Tag.EnableDroneMode:
        if (this.EnableDroneMode == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.EnableDroneMode.Pack(writer);
        break;
        // EnterSdkMode and ExitSdkMode are separate tags. Packing one never writes anything for
        // the other, even if both members are assigned.
        case Tag.EnterSdkMode:
        if (this.EnterSdkMode == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.EnterSdkMode.Pack(writer);
        break;
        case Tag.ExitSdkMode:
        if (this.ExitSdkMode == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ExitSdkMode.Pack(writer);
        break;
        case Tag.SetStopRobotOnSdkDisconnect:
        if (this.SetStopRobotOnSdkDisconnect == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetStopRobotOnSdkDisconnect.Pack(writer);
        break;
        case Tag.StopRobotForSdk:
        if (this.StopRobotForSdk == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.StopRobotForSdk.Pack(writer);
        break;
        case Tag.SetShouldAutoConnectToCubesAtStart:
        if (this.SetShouldAutoConnectToCubesAtStart == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetShouldAutoConnectToCubesAtStart.Pack(writer);
        break;
        case Tag.SetShouldAutoDisconnectFromCubesAtEnd:
        if (this.SetShouldAutoDisconnectFromCubesAtEnd == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetShouldAutoDisconnectFromCubesAtEnd.Pack(writer);
        break;
        case Tag.TransferFile:
        if (this.TransferFile == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.TransferFile.Pack(writer);
        break;
        // The NVStorage cases from here through NVStorageReadEntry each delegate to their own
        // member. Whatever a member writes is appended after the single tag byte written at the
        // top of the method.
        case Tag.NVStorageEraseEntry:
        if (this.NVStorageEraseEntry == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.NVStorageEraseEntry.Pack(writer);
        break;
        case Tag.NVStorageWipeAll:
        if (this.NVStorageWipeAll == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.NVStorageWipeAll.Pack(writer);
        break;
        case Tag.NVStorageWriteEntry:
        if (this.NVStorageWriteEntry == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.NVStorageWriteEntry.Pack(writer);
        break;
        case Tag.NVStorageClearPartialPendingWriteEntry:
        if (this.NVStorageClearPartialPendingWriteEntry == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.NVStorageClearPartialPendingWriteEntry.Pack(writer);
        break;
        case Tag.NVStorageReadEntry:
        if (this.NVStorageReadEntry == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.NVStorageReadEntry.Pack(writer);
        break;
        case Tag.SetCameraSettings:
        if (this.SetCameraSettings == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SetCameraSettings.Pack(writer);
        break;
        // This is the last case. A tag past it, or any value without a case, leaves the switch
        // with no payload written and no error raised.
        case Tag.RequestRobotSettings:
        if (this.RequestRobotSettings == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.RequestRobotSettings.Pack(writer);
        // After any case's break, control leaves the switch and the method returns. The writer's
        // position then sits just past the last byte the nested Pack wrote.
        break;
      }
    }
  } // Partial MessageGameToEngine
} // Namespace
