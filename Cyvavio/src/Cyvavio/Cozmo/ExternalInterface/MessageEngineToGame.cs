/*
 * Keeps one engine-to-game message payload at a time as a tagged union: one object field holds the
 * payload and a Tag field records which typed member it belongs to. Each typed property's setter
 * stores its value and sets the matching tag, or resets the union to INVALID when given null. Each
 * getter checks the tag before casting and throws InvalidOperationException on a mismatch. Callers
 * read GetTag to pick a member and then read that property, while GetState returns the payload
 * untyped; the stream and reader constructors hand their input to Unpack.
 */
using System;
using System.IO;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.RobotInterface;
using Cyvavio.Cozmo.ExternalInterface;

namespace Cyvavio.Cozmo.ExternalInterface {
public partial class MessageEngineToGame {
  
  /// <summary>
  /// Payload of whichever member was last set. A setter leaves this null only when it also sets
  /// _tag to INVALID, because a null value is the only input that makes a setter choose INVALID.
  /// </summary>
  private object _state;
  /// <summary>
  /// Names the member that _state belongs to, and every getter compares against it. It starts at
  /// INVALID, so any typed getter on a freshly built empty instance throws.
  /// </summary>
  private Tag _tag = Tag.INVALID;
  
  /// <summary>
  /// Leaves the union empty: GetTag returns Tag.INVALID and GetState returns null until one of the
  /// typed properties is set.
  /// </summary>
  public MessageEngineToGame() { }
  /// <summary>
  /// Passes the stream straight to Unpack, so any tag and payload that call sets replace the
  /// INVALID default before the caller sees the object.
  /// </summary>
  public MessageEngineToGame(Stream stream) { Unpack(stream); }
  /// <summary>
  /// Reader counterpart of the stream constructor; the reader goes to Unpack unchanged.
  /// </summary>
  public MessageEngineToGame(BinaryReader reader) { Unpack(reader); }
  
  /// <summary>
  /// Switch on this before reading a typed property. Reading the property that matches the returned
  /// tag is the only way to avoid the getter's InvalidOperationException.
  /// </summary>
  public Tag GetTag() { return _tag; }
  
  /// <summary>
  /// Returns the payload with no tag check, so it is null on an empty union and the caller must
  /// cast it. Pair it with GetTag to know which cast is valid.
  /// </summary>
  public object GetState() { return _state; }
  
  /// <summary>
  /// Every typed property below follows one pattern: a getter that checks _tag and then casts, and
  /// a setter that writes _tag and _state together. This one covers UiDeviceConnected.
  /// </summary>
  public UiDeviceConnected UiDeviceConnected {
    get {
      // The message names the stored tag through _tag.ToString(). Reading this property after
      // setting Ping names Ping as the stored type, and on an empty union it names INVALID.
      if (_tag != Tag.UiDeviceConnected) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"UiDeviceConnected\" when a value of type {0} is stored.", _tag.ToString())); }
      // The cast holds for anything stored by this property's setter, because the setter only
      // accepts a UiDeviceConnected. The tag check above has already rejected payloads stored
      // under other members.
      return (UiDeviceConnected)_state;
    }
    // A null value clears the whole union, not just this member. If a Ping is stored, assigning
    // null here sets _tag to INVALID and _state to null, so the Ping getter then throws as well.
    set { _tag = (value != null) ? Tag.UiDeviceConnected : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// The payload type comes from the Cyvavio.AudioEngine.Multiplexer namespace, which no using
  /// directive imports, so it is written in full. It still shares the single _state slot with every
  /// other member.
  /// </summary>
  public Cyvavio.AudioEngine.Multiplexer.AudioCallback AudioCallback {
    get {
      if (_tag != Tag.AudioCallback) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"AudioCallback\" when a value of type {0} is stored.", _tag.ToString())); }
      return (Cyvavio.AudioEngine.Multiplexer.AudioCallback)_state;
    }
    // A non-null callback replaces whatever payload was stored before. Afterwards only GetState
    // and this getter can reach it.
    set { _tag = (value != null) ? Tag.AudioCallback : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// AdvertisementRegistrationMsg and AdvertisementMsg have separate tags. Setting one of them
  /// makes the other's getter throw, even though the names are alike.
  /// </summary>
  public AdvertisementRegistrationMsg AdvertisementRegistrationMsg {
    get {
      if (_tag != Tag.AdvertisementRegistrationMsg) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"AdvertisementRegistrationMsg\" when a value of type {0} is stored.", _tag.ToString())); }
      return (AdvertisementRegistrationMsg)_state;
    }
    set { _tag = (value != null) ? Tag.AdvertisementRegistrationMsg : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// Reads succeed only while _tag is exactly Tag.AdvertisementMsg; a stored
  /// AdvertisementRegistrationMsg does not count.
  /// </summary>
  public AdvertisementMsg AdvertisementMsg {
    get {
      if (_tag != Tag.AdvertisementMsg) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"AdvertisementMsg\" when a value of type {0} is stored.", _tag.ToString())); }
      return (AdvertisementMsg)_state;
    }
    set { _tag = (value != null) ? Tag.AdvertisementMsg : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// The property has the same name as its type. Inside the getter's cast, (Ping) resolves to the
  /// type, and Tag.Ping is the matching enum-style tag member.
  /// </summary>
  public Ping Ping {
    get {
      if (_tag != Tag.Ping) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"Ping\" when a value of type {0} is stored.", _tag.ToString())); }
      return (Ping)_state;
    }
    set { _tag = (value != null) ? Tag.Ping : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// Same guard-then-cast pattern. A DenyGameStart stored here is dropped as soon as any other
  /// non-null member is set.
  /// </summary>
  public DenyGameStart DenyGameStart {
    get {
      if (_tag != Tag.DenyGameStart) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"DenyGameStart\" when a value of type {0} is stored.", _tag.ToString())); }
      return (DenyGameStart)_state;
    }
    set { _tag = (value != null) ? Tag.DenyGameStart : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// The raw and user accelerometer values use two distinct tags. A message carrying raw values
  /// cannot be read through DeviceAccelerometerValuesUser.
  /// </summary>
  public DeviceAccelerometerValuesRaw DeviceAccelerometerValuesRaw {
    get {
      if (_tag != Tag.DeviceAccelerometerValuesRaw) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"DeviceAccelerometerValuesRaw\" when a value of type {0} is stored.", _tag.ToString())); }
      return (DeviceAccelerometerValuesRaw)_state;
    }
    set { _tag = (value != null) ? Tag.DeviceAccelerometerValuesRaw : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// Guarded by Tag.DeviceAccelerometerValuesUser. After setting DeviceAccelerometerValuesRaw, this
  /// getter throws and its message names DeviceAccelerometerValuesRaw.
  /// </summary>
  public DeviceAccelerometerValuesUser DeviceAccelerometerValuesUser {
    get {
      if (_tag != Tag.DeviceAccelerometerValuesUser) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"DeviceAccelerometerValuesUser\" when a value of type {0} is stored.", _tag.ToString())); }
      return (DeviceAccelerometerValuesUser)_state;
    }
    set { _tag = (value != null) ? Tag.DeviceAccelerometerValuesUser : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// Gyro values get their own tag, so one instance carries either accelerometer or gyro data,
  /// never both at once.
  /// </summary>
  public DeviceGyroValues DeviceGyroValues {
    get {
      if (_tag != Tag.DeviceGyroValues) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"DeviceGyroValues\" when a value of type {0} is stored.", _tag.ToString())); }
      return (DeviceGyroValues)_state;
    }
    set { _tag = (value != null) ? Tag.DeviceGyroValues : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// EnableDeviceIMUData and IsDeviceIMUSupported below are separate members. Setting either one
  /// replaces the other.
  /// </summary>
  public EnableDeviceIMUData EnableDeviceIMUData {
    get {
      if (_tag != Tag.EnableDeviceIMUData) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"EnableDeviceIMUData\" when a value of type {0} is stored.", _tag.ToString())); }
      return (EnableDeviceIMUData)_state;
    }
    set { _tag = (value != null) ? Tag.EnableDeviceIMUData : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// The getter casts without a null check. That is sound for values stored through this setter,
  /// since a null assignment sets _tag to INVALID and so can never pass the tag check.
  /// </summary>
  public IsDeviceIMUSupported IsDeviceIMUSupported {
    get {
      if (_tag != Tag.IsDeviceIMUSupported) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"IsDeviceIMUSupported\" when a value of type {0} is stored.", _tag.ToString())); }
      return (IsDeviceIMUSupported)_state;
    }
    set { _tag = (value != null) ? Tag.IsDeviceIMUSupported : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// GameToGame is one member like the rest. It has no special handling, so the same tag check and
  /// null-clearing rules apply.
  /// </summary>
  public GameToGame GameToGame {
    get {
      if (_tag != Tag.GameToGame) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"GameToGame\" when a value of type {0} is stored.", _tag.ToString())); }
      return (GameToGame)_state;
    }
    set { _tag = (value != null) ? Tag.GameToGame : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// ObjectAvailable and ObjectUnavailable are distinct tags. Switch code must handle each one
  /// separately.
  /// </summary>
  public ObjectAvailable ObjectAvailable {
    get {
      if (_tag != Tag.ObjectAvailable) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"ObjectAvailable\" when a value of type {0} is stored.", _tag.ToString())); }
      return (ObjectAvailable)_state;
    }
    set { _tag = (value != null) ? Tag.ObjectAvailable : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// ObjectConnectionState and ObjectConnectionStateToRobot below are different members. Reading
  /// one when the other is stored throws.
  /// </summary>
  public ObjectConnectionState ObjectConnectionState {
    get {
      if (_tag != Tag.ObjectConnectionState) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"ObjectConnectionState\" when a value of type {0} is stored.", _tag.ToString())); }
      return (ObjectConnectionState)_state;
    }
    set { _tag = (value != null) ? Tag.ObjectConnectionState : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// Guarded by Tag.ObjectConnectionStateToRobot alone; a stored ObjectConnectionState does not
  /// satisfy this check.
  /// </summary>
  public ObjectConnectionStateToRobot ObjectConnectionStateToRobot {
    get {
      if (_tag != Tag.ObjectConnectionStateToRobot) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"ObjectConnectionStateToRobot\" when a value of type {0} is stored.", _tag.ToString())); }
      return (ObjectConnectionStateToRobot)_state;
    }
    set { _tag = (value != null) ? Tag.ObjectConnectionStateToRobot : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// ObjectMoved and ObjectStoppedMoving are separate tags. Setting the stop payload on the same
  /// instance discards the moved payload.
  /// </summary>
  public ObjectMoved ObjectMoved {
    get {
      if (_tag != Tag.ObjectMoved) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"ObjectMoved\" when a value of type {0} is stored.", _tag.ToString())); }
      return (ObjectMoved)_state;
    }
    set { _tag = (value != null) ? Tag.ObjectMoved : Tag.INVALID; _state = value; }
  }
  
  public ObjectStoppedMoving ObjectStoppedMoving {
    get {
      if (_tag != Tag.ObjectStoppedMoving) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"ObjectStoppedMoving\" when a value of type {0} is stored.", _tag.ToString())); }
      return (ObjectStoppedMoving)_state;
    }
    set { _tag = (value != null) ? Tag.ObjectStoppedMoving : Tag.INVALID; _state = value; }
  }
  
  public ObjectUpAxisChanged ObjectUpAxisChanged {
    get {
      if (_tag != Tag.ObjectUpAxisChanged) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"ObjectUpAxisChanged\" when a value of type {0} is stored.", _tag.ToString())); }
      return (ObjectUpAxisChanged)_state;
    }
    set { _tag = (value != null) ? Tag.ObjectUpAxisChanged : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// The filtered and unfiltered tap payloads use different tags, so ObjectTappedFiltered cannot be
  /// read as ObjectTapped.
  /// </summary>
  public ObjectTappedFiltered ObjectTappedFiltered {
    get {
      if (_tag != Tag.ObjectTappedFiltered) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"ObjectTappedFiltered\" when a value of type {0} is stored.", _tag.ToString())); }
      return (ObjectTappedFiltered)_state;
    }
    set { _tag = (value != null) ? Tag.ObjectTappedFiltered : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// The getter matches only Tag.ObjectTapped. Code that dispatches on GetTag has to cover
  /// ObjectTappedFiltered with its own case.
  /// </summary>
  public ObjectTapped ObjectTapped {
    get {
      if (_tag != Tag.ObjectTapped) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"ObjectTapped\" when a value of type {0} is stored.", _tag.ToString())); }
      return (ObjectTapped)_state;
    }
    set { _tag = (value != null) ? Tag.ObjectTapped : Tag.INVALID; _state = value; }
  }
  
  public ObjectPowerLevel ObjectPowerLevel {
    get {
      if (_tag != Tag.ObjectPowerLevel) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"ObjectPowerLevel\" when a value of type {0} is stored.", _tag.ToString())); }
      return (ObjectPowerLevel)_state;
    }
    set { _tag = (value != null) ? Tag.ObjectPowerLevel : Tag.INVALID; _state = value; }
  }
  
  public ObjectAccel ObjectAccel {
    get {
      if (_tag != Tag.ObjectAccel) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"ObjectAccel\" when a value of type {0} is stored.", _tag.ToString())); }
      return (ObjectAccel)_state;
    }
    set { _tag = (value != null) ? Tag.ObjectAccel : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// A single FactoryTestResultEntry fits in the union. Setting a second entry on the same instance
  /// replaces the first.
  /// </summary>
  public FactoryTestResultEntry FactoryTestResultEntry {
    get {
      if (_tag != Tag.FactoryTestResultEntry) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"FactoryTestResultEntry\" when a value of type {0} is stored.", _tag.ToString())); }
      return (FactoryTestResultEntry)_state;
    }
    set { _tag = (value != null) ? Tag.FactoryTestResultEntry : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// Holds one chunk at a time. Assigning a new ImageChunk to the same instance replaces the
  /// earlier chunk rather than adding to it.
  /// </summary>
  public ImageChunk ImageChunk {
    get {
      if (_tag != Tag.ImageChunk) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"ImageChunk\" when a value of type {0} is stored.", _tag.ToString())); }
      return (ImageChunk)_state;
    }
    set { _tag = (value != null) ? Tag.ImageChunk : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// ImageImuData shares the slot with ImageChunk, so an image chunk and its IMU data cannot sit in
  /// one instance together.
  /// </summary>
  public ImageImuData ImageImuData {
    get {
      if (_tag != Tag.ImageImuData) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"ImageImuData\" when a value of type {0} is stored.", _tag.ToString())); }
      return (ImageImuData)_state;
    }
    set { _tag = (value != null) ? Tag.ImageImuData : Tag.INVALID; _state = value; }
  }
  
  public CameraCalibration CameraCalibration {
    get {
      if (_tag != Tag.CameraCalibration) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"CameraCalibration\" when a value of type {0} is stored.", _tag.ToString())); }
      return (CameraCalibration)_state;
    }
    set { _tag = (value != null) ? Tag.CameraCalibration : Tag.INVALID; _state = value; }
  }
  
  public IMURequest IMURequest {
    get {
      if (_tag != Tag.IMURequest) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"IMURequest\" when a value of type {0} is stored.", _tag.ToString())); }
      return (IMURequest)_state;
    }
    set { _tag = (value != null) ? Tag.IMURequest : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// Written with the full Cyvavio.Cozmo.RobotInterface name even though that namespace is
  /// imported, so the property type names that exact type.
  /// </summary>
  public Cyvavio.Cozmo.RobotInterface.IMUTemperature IMUTemperature {
    get {
      if (_tag != Tag.IMUTemperature) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"IMUTemperature\" when a value of type {0} is stored.", _tag.ToString())); }
      return (Cyvavio.Cozmo.RobotInterface.IMUTemperature)_state;
    }
    set { _tag = (value != null) ? Tag.IMUTemperature : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// LoadedKnownFace is the first of two members from the Cyvavio.Vision namespace, and both are
  /// written out in full.
  /// </summary>
  public Cyvavio.Vision.LoadedKnownFace LoadedKnownFace {
    get {
      if (_tag != Tag.LoadedKnownFace) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"LoadedKnownFace\" when a value of type {0} is stored.", _tag.ToString())); }
      return (Cyvavio.Vision.LoadedKnownFace)_state;
    }
    set { _tag = (value != null) ? Tag.LoadedKnownFace : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// Guarded by Tag.RobotRenamedEnrolledFace. As with LoadedKnownFace above, only the fully named
  /// Cyvavio.Vision type is accepted by the setter.
  /// </summary>
  public Cyvavio.Vision.RobotRenamedEnrolledFace RobotRenamedEnrolledFace {
    get {
      if (_tag != Tag.RobotRenamedEnrolledFace) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"RobotRenamedEnrolledFace\" when a value of type {0} is stored.", _tag.ToString())); }
      return (Cyvavio.Vision.RobotRenamedEnrolledFace)_state;
    }
    set { _tag = (value != null) ? Tag.RobotRenamedEnrolledFace : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// MotorCalibration and MotorAutoEnabled below are separate members, so each needs its own tag
  /// check when read.
  /// </summary>
  public MotorCalibration MotorCalibration {
    get {
      if (_tag != Tag.MotorCalibration) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"MotorCalibration\" when a value of type {0} is stored.", _tag.ToString())); }
      return (MotorCalibration)_state;
    }
    set { _tag = (value != null) ? Tag.MotorCalibration : Tag.INVALID; _state = value; }
  }
  
  public MotorAutoEnabled MotorAutoEnabled {
    get {
      if (_tag != Tag.MotorAutoEnabled) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"MotorAutoEnabled\" when a value of type {0} is stored.", _tag.ToString())); }
      return (MotorAutoEnabled)_state;
    }
    set { _tag = (value != null) ? Tag.MotorAutoEnabled : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// The experiment request and response types come from Cyvavio.Util.CyvavioLab. Because they
  /// share the union, one instance holds either the request or the response.
  /// </summary>
  public Cyvavio.Util.CyvavioLab.ActivateExperimentRequest ActivateExperimentRequest {
    get {
      if (_tag != Tag.ActivateExperimentRequest) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"ActivateExperimentRequest\" when a value of type {0} is stored.", _tag.ToString())); }
      return (Cyvavio.Util.CyvavioLab.ActivateExperimentRequest)_state;
    }
    set { _tag = (value != null) ? Tag.ActivateExperimentRequest : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// Reading the response while a request is stored throws, and the message names
  /// ActivateExperimentRequest as the stored type.
  /// </summary>
  public Cyvavio.Util.CyvavioLab.ActivateExperimentResponse ActivateExperimentResponse {
    get {
      if (_tag != Tag.ActivateExperimentResponse) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"ActivateExperimentResponse\" when a value of type {0} is stored.", _tag.ToString())); }
      return (Cyvavio.Util.CyvavioLab.ActivateExperimentResponse)_state;
    }
    set { _tag = (value != null) ? Tag.ActivateExperimentResponse : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// CliffEvent, PotentialCliff and RobotCliffEventFinished use three different tags, and switch
  /// code must handle each one separately.
  /// </summary>
  public CliffEvent CliffEvent {
    get {
      if (_tag != Tag.CliffEvent) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"CliffEvent\" when a value of type {0} is stored.", _tag.ToString())); }
      return (CliffEvent)_state;
    }
    set { _tag = (value != null) ? Tag.CliffEvent : Tag.INVALID; _state = value; }
  }
  
  public PotentialCliff PotentialCliff {
    get {
      if (_tag != Tag.PotentialCliff) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"PotentialCliff\" when a value of type {0} is stored.", _tag.ToString())); }
      return (PotentialCliff)_state;
    }
    set { _tag = (value != null) ? Tag.PotentialCliff : Tag.INVALID; _state = value; }
  }
  
  public CarryStateUpdate CarryStateUpdate {
    get {
      if (_tag != Tag.CarryStateUpdate) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"CarryStateUpdate\" when a value of type {0} is stored.", _tag.ToString())); }
      return (CarryStateUpdate)_state;
    }
    set { _tag = (value != null) ? Tag.CarryStateUpdate : Tag.INVALID; _state = value; }
  }
  
  public SetBodyRadioMode SetBodyRadioMode {
    get {
      if (_tag != Tag.SetBodyRadioMode) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"SetBodyRadioMode\" when a value of type {0} is stored.", _tag.ToString())); }
      return (SetBodyRadioMode)_state;
    }
    set { _tag = (value != null) ? Tag.SetBodyRadioMode : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// Fully qualified like IMUTemperature, so the property is bound to the RobotInterface
  /// AnimationState type.
  /// </summary>
  public Cyvavio.Cozmo.RobotInterface.AnimationState AnimationState {
    get {
      if (_tag != Tag.AnimationState) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"AnimationState\" when a value of type {0} is stored.", _tag.ToString())); }
      return (Cyvavio.Cozmo.RobotInterface.AnimationState)_state;
    }
    set { _tag = (value != null) ? Tag.AnimationState : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// UiDeviceAvailable is separate from UiDeviceConnected at the top of the class. Setting one
  /// clears the other.
  /// </summary>
  public UiDeviceAvailable UiDeviceAvailable {
    get {
      if (_tag != Tag.UiDeviceAvailable) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"UiDeviceAvailable\" when a value of type {0} is stored.", _tag.ToString())); }
      return (UiDeviceAvailable)_state;
    }
    set { _tag = (value != null) ? Tag.UiDeviceAvailable : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// RobotConnectionResponse and RobotDisconnected below are independent members, each under its
  /// own tag.
  /// </summary>
  public RobotConnectionResponse RobotConnectionResponse {
    get {
      if (_tag != Tag.RobotConnectionResponse) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"RobotConnectionResponse\" when a value of type {0} is stored.", _tag.ToString())); }
      return (RobotConnectionResponse)_state;
    }
    set { _tag = (value != null) ? Tag.RobotConnectionResponse : Tag.INVALID; _state = value; }
  }
  
  public RobotDisconnected RobotDisconnected {
    get {
      if (_tag != Tag.RobotDisconnected) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"RobotDisconnected\" when a value of type {0} is stored.", _tag.ToString())); }
      return (RobotDisconnected)_state;
    }
    set { _tag = (value != null) ? Tag.RobotDisconnected : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// EngineRobotCLADVersionMismatch follows the same pattern, and assigning null here clears
  /// whatever member is currently stored.
  /// </summary>
  public EngineRobotCLADVersionMismatch EngineRobotCLADVersionMismatch {
    get {
      if (_tag != Tag.EngineRobotCLADVersionMismatch) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"EngineRobotCLADVersionMismatch\" when a value of type {0} is stored.", _tag.ToString())); }
      return (EngineRobotCLADVersionMismatch)_state;
    }
    set { _tag = (value != null) ? Tag.EngineRobotCLADVersionMismatch : Tag.INVALID; _state = value; }
  }
  
  public ObjectUnavailable ObjectUnavailable {
    get {
      if (_tag != Tag.ObjectUnavailable) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"ObjectUnavailable\" when a value of type {0} is stored.", _tag.ToString())); }
      return (ObjectUnavailable)_state;
    }
    set { _tag = (value != null) ? Tag.ObjectUnavailable : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// FeatureToggles is stored as a single object reference. The union holds whatever instance was
  /// assigned.
  /// </summary>
  public FeatureToggles FeatureToggles {
    get {
      if (_tag != Tag.FeatureToggles) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"FeatureToggles\" when a value of type {0} is stored.", _tag.ToString())); }
      return (FeatureToggles)_state;
    }
    set { _tag = (value != null) ? Tag.FeatureToggles : Tag.INVALID; _state = value; }
  }
  
  public GoingToSleep GoingToSleep {
    get {
      if (_tag != Tag.GoingToSleep) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"GoingToSleep\" when a value of type {0} is stored.", _tag.ToString())); }
      return (GoingToSleep)_state;
    }
    set { _tag = (value != null) ? Tag.GoingToSleep : Tag.INVALID; _state = value; }
  }
  
  public EngineLoadingDataStatus EngineLoadingDataStatus {
    get {
      if (_tag != Tag.EngineLoadingDataStatus) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"EngineLoadingDataStatus\" when a value of type {0} is stored.", _tag.ToString())); }
      return (EngineLoadingDataStatus)_state;
    }
    set { _tag = (value != null) ? Tag.EngineLoadingDataStatus : Tag.INVALID; _state = value; }
  }
  
  public CurrentCameraParams CurrentCameraParams {
    get {
      if (_tag != Tag.CurrentCameraParams) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"CurrentCameraParams\" when a value of type {0} is stored.", _tag.ToString())); }
      return (CurrentCameraParams)_state;
    }
    set { _tag = (value != null) ? Tag.CurrentCameraParams : Tag.INVALID; _state = value; }
  }
  
  public PerRobotSettings PerRobotSettings {
    get {
      if (_tag != Tag.PerRobotSettings) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"PerRobotSettings\" when a value of type {0} is stored.", _tag.ToString())); }
      return (PerRobotSettings)_state;
    }
    set { _tag = (value != null) ? Tag.PerRobotSettings : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// Reads of RobotState succeed only while _tag is Tag.RobotState. Any later non-null assignment
  /// to another member invalidates it.
  /// </summary>
  public RobotState RobotState {
    get {
      if (_tag != Tag.RobotState) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"RobotState\" when a value of type {0} is stored.", _tag.ToString())); }
      return (RobotState)_state;
    }
    set { _tag = (value != null) ? Tag.RobotState : Tag.INVALID; _state = value; }
  }
  
  public RobotDelocalized RobotDelocalized {
    get {
      if (_tag != Tag.RobotDelocalized) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"RobotDelocalized\" when a value of type {0} is stored.", _tag.ToString())); }
      return (RobotDelocalized)_state;
    }
    set { _tag = (value != null) ? Tag.RobotDelocalized : Tag.INVALID; _state = value; }
  }
  
  public RobotPoked RobotPoked {
    get {
      if (_tag != Tag.RobotPoked) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"RobotPoked\" when a value of type {0} is stored.", _tag.ToString())); }
      return (RobotPoked)_state;
    }
    set { _tag = (value != null) ? Tag.RobotPoked : Tag.INVALID; _state = value; }
  }
  
  public RobotStopped RobotStopped {
    get {
      if (_tag != Tag.RobotStopped) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"RobotStopped\" when a value of type {0} is stored.", _tag.ToString())); }
      return (RobotStopped)_state;
    }
    set { _tag = (value != null) ? Tag.RobotStopped : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// RobotOffTreadsStateChanged and RobotOnChargerPlatformEvent are separate members, so one
  /// instance reports only one of these changes.
  /// </summary>
  public RobotOffTreadsStateChanged RobotOffTreadsStateChanged {
    get {
      if (_tag != Tag.RobotOffTreadsStateChanged) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"RobotOffTreadsStateChanged\" when a value of type {0} is stored.", _tag.ToString())); }
      return (RobotOffTreadsStateChanged)_state;
    }
    set { _tag = (value != null) ? Tag.RobotOffTreadsStateChanged : Tag.INVALID; _state = value; }
  }
  
  public RobotCliffEventFinished RobotCliffEventFinished {
    get {
      if (_tag != Tag.RobotCliffEventFinished) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"RobotCliffEventFinished\" when a value of type {0} is stored.", _tag.ToString())); }
      return (RobotCliffEventFinished)_state;
    }
    set { _tag = (value != null) ? Tag.RobotCliffEventFinished : Tag.INVALID; _state = value; }
  }
  
  public RobotOnChargerPlatformEvent RobotOnChargerPlatformEvent {
    get {
      if (_tag != Tag.RobotOnChargerPlatformEvent) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"RobotOnChargerPlatformEvent\" when a value of type {0} is stored.", _tag.ToString())); }
      return (RobotOnChargerPlatformEvent)_state;
    }
    set { _tag = (value != null) ? Tag.RobotOnChargerPlatformEvent : Tag.INVALID; _state = value; }
  }
  
  public RobotHiccupsChanged RobotHiccupsChanged {
    get {
      if (_tag != Tag.RobotHiccupsChanged) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"RobotHiccupsChanged\" when a value of type {0} is stored.", _tag.ToString())); }
      return (RobotHiccupsChanged)_state;
    }
    set { _tag = (value != null) ? Tag.RobotHiccupsChanged : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// ChargerEvent is distinct from RobotOnChargerPlatformEvent; each is reached only through its
  /// own tag.
  /// </summary>
  public ChargerEvent ChargerEvent {
    get {
      if (_tag != Tag.ChargerEvent) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"ChargerEvent\" when a value of type {0} is stored.", _tag.ToString())); }
      return (ChargerEvent)_state;
    }
    set { _tag = (value != null) ? Tag.ChargerEvent : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// FallingStarted and FallingStopped are two tags. A start payload and a stop payload never share
  /// one instance.
  /// </summary>
  public FallingStarted FallingStarted {
    get {
      if (_tag != Tag.FallingStarted) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"FallingStarted\" when a value of type {0} is stored.", _tag.ToString())); }
      return (FallingStarted)_state;
    }
    set { _tag = (value != null) ? Tag.FallingStarted : Tag.INVALID; _state = value; }
  }
  
  /// <summary>
  /// Last member of the union, guarded like the rest by an exact tag match before the cast.
  /// </summary>
  public FallingStopped FallingStopped {
    get {
      if (_tag != Tag.FallingStopped) { throw new System.InvalidOperationException(string.Format("Cannot access union member \"FallingStopped\" when a value of type {0} is stored.", _tag.ToString())); }
      return (FallingStopped)_state;
    }
    // Like every setter, this one writes _tag first and _state second, ignoring which member was
    // stored before.
    set { _tag = (value != null) ? Tag.FallingStopped : Tag.INVALID; _state = value; }
  }
}
} // end namespace Cyvavio.Cozmo.ExternalInterface
