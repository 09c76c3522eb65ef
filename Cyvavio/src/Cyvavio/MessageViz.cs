/*
 * Acts as a tagged union over the message types listed in Tag. A sender fills it through a typed
 * property or Initialize<T>, may read Size for the byte count, and then calls Pack. A receiver
 * calls Unpack, or a constructor that calls it, and switches on GetTag before reading the matching
 * property. Initialize, Unpack, Pack and Size each cover the same 55 listed kinds in the same
 * order, so a change to one kind has to be made in all four places and in the enum. The envelope
 * adds only the kind byte; all field and length handling belongs to the stored message type.
 */
using System;
using System.IO;
using Cyvavio.Cozmo.ExternalInterface;
namespace Cyvavio  {
namespace Cozmo  {
namespace VizInterface  {
/// <summary>
/// Holds at most one message of the kinds listed in Tag. _tag always names which property may be
/// read, and _state holds the object itself. On the wire the envelope is one kind byte followed by
/// that message's own packed bytes.
/// </summary>
public class MessageViz
{
  //
  // Tag values
  //
  public enum Tag {
    /// <summary>
    /// Each number is the exact byte that Pack writes and Unpack switches on. The entries and the
    /// case labels in Initialize, Unpack, Pack and Size must stay aligned, and renumbering an entry
    /// changes how bytes that are already packed decode.
    /// </summary>
    IMURequest = 0,
    IMUTemperature = 1,
    /// <summary>
    /// These numbers belong to this envelope only. CliffEvent is 34 in MessageEngineToGame.Tag but
    /// 2 here, and IMURequest is 26 there but 0 here, so a kind byte can only be read against the
    /// enum of the envelope that wrote it.
    /// </summary>
    CliffEvent = 2,
    PotentialCliff = 3,
    CarryStateUpdate = 4,
    SetBodyRadioMode = 5,
    AnimationState = 6,
    /// <summary>
    /// ImageChunk, ImageImuData and CameraCalibration share their names with entries 23, 24 and 25
    /// of MessageEngineToGame.Tag. The numbers differ, so the same name goes out behind a different
    /// byte depending on which envelope carries it.
    /// </summary>
    ImageChunk = 7,
    ImageImuData = 8,
    CameraCalibration = 9,
    SetVizOrigin = 10,
    RobotStateMessage = 11,
    Object = 12,
    SegmentPrimitive = 13,
    Quad = 14,
    /// <summary>
    /// Begin, middle and End are three separate kinds with consecutive values 15 to 17. Because an
    /// envelope holds one message, a sequence that uses all three takes at least three envelopes.
    /// </summary>
    SimpleQuadVectorMessageBegin = 15,
    SimpleQuadVectorMessage = 16,
    SimpleQuadVectorMessageEnd = 17,
    /// <summary>
    /// The same three-part pattern repeats at 18 to 20. Nothing in this class checks that the parts
    /// arrive in order, or that an End follows a Begin; each envelope is packed and unpacked on its
    /// own.
    /// </summary>
    MemoryMapMessageDebugVizBegin = 18,
    MemoryMapMessageDebugViz = 19,
    MemoryMapMessageDebugVizEnd = 20,
    CameraQuad = 21,
    CameraRect = 22,
    CameraLine = 23,
    CameraOval = 24,
    CameraText = 25,
    EraseObject = 26,
    EraseSegmentPrimitives = 27,
    EraseQuad = 28,
    SetRobot = 29,
    AppendPathSegmentLine = 30,
    AppendPathSegmentArc = 31,
    SetPathColor = 32,
    ErasePath = 33,
    DefineColor = 34,
    SetLabel = 35,
    DockingErrorSignal = 36,
    CameraInfo = 37,
    VisionMarker = 38,
    ShowObjects = 39,
    TrackerQuad = 40,
    FaceDetection = 41,
    RobotMood = 42,
    RobotBehaviorSelectData = 43,
    NewBehaviorSelected = 44,
    NewReactionTriggered = 45,
    /// <summary>
    /// StartRobotUpdate and EndRobotUpdate are handled as two unrelated single messages. This class
    /// keeps no state between envelopes and does not pair a start with an end.
    /// </summary>
    StartRobotUpdate = 46,
    EndRobotUpdate = 47,
    DisplayImage = 48,
    SaveImages = 49,
    SaveState = 50,
    ObjectConnectionState = 51,
    ObjectMovingState = 52,
    ObjectUpAxisState = 53,
    /// <summary>
    /// ObjectAccelState, at 54, is the highest listed value, so bytes 55 through 254 name no entry.
    /// Unpack keeps such a byte as the kind without reading any payload, and Pack writes it back as
    /// a single byte.
    /// </summary>
    ObjectAccelState = 54,
    /// <summary>
    /// Marks an empty envelope. It is the default, it is set when a null is assigned, and Pack
    /// writes it as the single byte 255 with no payload after it.
    /// </summary>
    INVALID = 255
  }
  // Private state variable.
  private object      _state;
  /// <summary>
  /// A new envelope starts empty, so Size is 1 and Pack emits only the kind byte until a member is
  /// set.
  /// </summary>
  private Tag         _tag = MessageViz.Tag.INVALID;
  // Constructors
  public MessageViz() {}
  /// <summary>
  /// Reads one envelope from the current position of the stream. See Unpack for how the kind byte
  /// is handled.
  /// </summary>
  public MessageViz(Stream stream) {
    // _state starts out null, so when the kind byte names no entry, the new envelope ends up with
    // that raw kind and a null state. If the stream is already at its end, ReadByte throws
    // EndOfStreamException and no envelope is created.
    Unpack(stream);
  }
  /// <summary>
  /// Taking a BinaryReader lets a caller read several envelopes back to back from one reader. Each
  /// read starts where the previous envelope's last message byte was consumed.
  /// </summary>
  public MessageViz(BinaryReader reader) {
    // The payload is read by the stored message type's constructor, so the reader's position
    // afterwards depends on how many bytes that type consumes.
    Unpack(reader);
  }
  /// <summary>
  /// Check this before reading a member property. Each getter throws unless the stored kind matches
  /// it.
  /// </summary>
  public MessageViz.Tag  GetTag() {
    // After Unpack reads an unlisted byte, the returned value can fall outside the named entries.
    // For example, a byte of 60 comes back as (Tag)60, which prints as 60 and matches no member
    // property, so every typed getter throws.
    return this._tag;
  }
  /// <summary>
  /// Returns the stored message untyped, or null when the envelope is empty. Use it when the caller
  /// switches on GetTag itself.
  /// </summary>
  public object GetState() {
    // The return type is the keyword object, which always means System.Object, even though the
    // bare name Object refers to a message type inside this class. The reference returned is the
    // same one that Pack and Size read later.
    return this._state;
  }
  /// <summary>
  /// Every member property follows the same rule. The getter throws InvalidOperationException
  /// unless that kind is stored. The setter replaces whatever was held before and sets the matching
  /// kind, but assigning null empties the envelope to INVALID instead of storing a null under a
  /// real kind.
  /// </summary>
  public IMURequest IMURequest {
    get {
      if (_tag != Tag.IMURequest) {
        // The enum's ToString supplies the stored kind in the text. Reading IMURequest while a
        // CliffEvent is held reports CliffEvent, an empty envelope reports INVALID, and an
        // unlisted kind from Unpack shows as a plain number.
        throw new InvalidOperationException("Cannot access union member \"IMURequest\" when a value of type " + _tag + " is stored.");
      }

      // The cast cannot fail for values stored under this kind: the setter only accepts this type,
      // Initialize matches T exactly, and Unpack builds this type for kind 0. A null stored by
      // Initialize casts to null without throwing.
      return (IMURequest)_state;
    }
    set {
      // A null value maps to INVALID, so a kind other than INVALID never comes paired with a null
      // from this path.
      this._tag = (value != null) ? Tag.IMURequest : Tag.INVALID;
      this._state = value;
    }
  }
  /// <summary>
  /// This type is written with its full RobotInterface namespace here, in the Initialize branch and
  /// in the Unpack case, so all three places name the same type.
  /// </summary>
  public Cyvavio.Cozmo.RobotInterface.IMUTemperature IMUTemperature {
    get {
      if (_tag != Tag.IMUTemperature) {
        throw new InvalidOperationException("Cannot access union member \"IMUTemperature\" when a value of type " + _tag + " is stored.");
      }

      return (Cyvavio.Cozmo.RobotInterface.IMUTemperature)_state;
    }
    set {
      this._tag = (value != null) ? Tag.IMUTemperature : Tag.INVALID;
      this._state = value;
    }
  }
  /// <summary>
  /// CliffEvent has no namespace prefix, so it is found through the normal lookup of the enclosing
  /// namespaces and the using directive for Cyvavio.Cozmo.ExternalInterface at the top of the file.
  /// </summary>
  public CliffEvent CliffEvent {
    get {
      if (_tag != Tag.CliffEvent) {
        throw new InvalidOperationException("Cannot access union member \"CliffEvent\" when a value of type " + _tag + " is stored.");
      }

      return (CliffEvent)_state;
    }
    set {
      this._tag = (value != null) ? Tag.CliffEvent : Tag.INVALID;
      this._state = value;
    }
  }
  public PotentialCliff PotentialCliff {
    get {
      if (_tag != Tag.PotentialCliff) {
        throw new InvalidOperationException("Cannot access union member \"PotentialCliff\" when a value of type " + _tag + " is stored.");
      }

      return (PotentialCliff)_state;
    }
    set {
      this._tag = (value != null) ? Tag.PotentialCliff : Tag.INVALID;
      this._state = value;
    }
  }
  public CarryStateUpdate CarryStateUpdate {
    get {
      if (_tag != Tag.CarryStateUpdate) {
        throw new InvalidOperationException("Cannot access union member \"CarryStateUpdate\" when a value of type " + _tag + " is stored.");
      }

      return (CarryStateUpdate)_state;
    }
    set {
      this._tag = (value != null) ? Tag.CarryStateUpdate : Tag.INVALID;
      this._state = value;
    }
  }
  public SetBodyRadioMode SetBodyRadioMode {
    get {
      if (_tag != Tag.SetBodyRadioMode) {
        throw new InvalidOperationException("Cannot access union member \"SetBodyRadioMode\" when a value of type " + _tag + " is stored.");
      }

      return (SetBodyRadioMode)_state;
    }
    set {
      this._tag = (value != null) ? Tag.SetBodyRadioMode : Tag.INVALID;
      this._state = value;
    }
  }
  /// <summary>
  /// As with IMUTemperature, the full RobotInterface name is used here, in Initialize and in
  /// Unpack. Changing it in one place only would make the getter cast, the Initialize type check
  /// and the Unpack constructor refer to different types.
  /// </summary>
  public Cyvavio.Cozmo.RobotInterface.AnimationState AnimationState {
    get {
      if (_tag != Tag.AnimationState) {
        throw new InvalidOperationException("Cannot access union member \"AnimationState\" when a value of type " + _tag + " is stored.");
      }

      return (Cyvavio.Cozmo.RobotInterface.AnimationState)_state;
    }
    set {
      this._tag = (value != null) ? Tag.AnimationState : Tag.INVALID;
      this._state = value;
    }
  }
  public ImageChunk ImageChunk {
    get {
      if (_tag != Tag.ImageChunk) {
        throw new InvalidOperationException("Cannot access union member \"ImageChunk\" when a value of type " + _tag + " is stored.");
      }

      return (ImageChunk)_state;
    }
    set {
      this._tag = (value != null) ? Tag.ImageChunk : Tag.INVALID;
      this._state = value;
    }
  }
  public ImageImuData ImageImuData {
    get {
      if (_tag != Tag.ImageImuData) {
        throw new InvalidOperationException("Cannot access union member \"ImageImuData\" when a value of type " + _tag + " is stored.");
      }

      return (ImageImuData)_state;
    }
    set {
      this._tag = (value != null) ? Tag.ImageImuData : Tag.INVALID;
      this._state = value;
    }
  }
  public CameraCalibration CameraCalibration {
    get {
      if (_tag != Tag.CameraCalibration) {
        throw new InvalidOperationException("Cannot access union member \"CameraCalibration\" when a value of type " + _tag + " is stored.");
      }

      return (CameraCalibration)_state;
    }
    set {
      this._tag = (value != null) ? Tag.CameraCalibration : Tag.INVALID;
      this._state = value;
    }
  }
  public SetVizOrigin SetVizOrigin {
    get {
      if (_tag != Tag.SetVizOrigin) {
        throw new InvalidOperationException("Cannot access union member \"SetVizOrigin\" when a value of type " + _tag + " is stored.");
      }

      return (SetVizOrigin)_state;
    }
    set {
      this._tag = (value != null) ? Tag.SetVizOrigin : Tag.INVALID;
      this._state = value;
    }
  }
  public RobotStateMessage RobotStateMessage {
    get {
      if (_tag != Tag.RobotStateMessage) {
        throw new InvalidOperationException("Cannot access union member \"RobotStateMessage\" when a value of type " + _tag + " is stored.");
      }

      return (RobotStateMessage)_state;
    }
    set {
      this._tag = (value != null) ? Tag.RobotStateMessage : Tag.INVALID;
      this._state = value;
    }
  }
  /// <summary>
  /// This member type is named Object and shadows System.Object inside this class. Write object or
  /// System.Object where the base type is meant.
  /// </summary>
  public Object Object {
    get {
      if (_tag != Tag.Object) {
        throw new InvalidOperationException("Cannot access union member \"Object\" when a value of type " + _tag + " is stored.");
      }

      // Object here is the message type, so the cast checks the stored value against that type and
      // not against System.Object. Since the kind has already been checked, the cast succeeds for
      // anything stored under Tag.Object.
      return (Object)_state;
    }
    set {
      this._tag = (value != null) ? Tag.Object : Tag.INVALID;
      this._state = value;
    }
  }
  public SegmentPrimitive SegmentPrimitive {
    get {
      if (_tag != Tag.SegmentPrimitive) {
        throw new InvalidOperationException("Cannot access union member \"SegmentPrimitive\" when a value of type " + _tag + " is stored.");
      }

      return (SegmentPrimitive)_state;
    }
    set {
      this._tag = (value != null) ? Tag.SegmentPrimitive : Tag.INVALID;
      this._state = value;
    }
  }
  public Quad Quad {
    get {
      if (_tag != Tag.Quad) {
        throw new InvalidOperationException("Cannot access union member \"Quad\" when a value of type " + _tag + " is stored.");
      }

      return (Quad)_state;
    }
    set {
      this._tag = (value != null) ? Tag.Quad : Tag.INVALID;
      this._state = value;
    }
  }
  public SimpleQuadVectorMessageBegin SimpleQuadVectorMessageBegin {
    get {
      if (_tag != Tag.SimpleQuadVectorMessageBegin) {
        throw new InvalidOperationException("Cannot access union member \"SimpleQuadVectorMessageBegin\" when a value of type " + _tag + " is stored.");
      }

      return (SimpleQuadVectorMessageBegin)_state;
    }
    set {
      this._tag = (value != null) ? Tag.SimpleQuadVectorMessageBegin : Tag.INVALID;
      this._state = value;
    }
  }
  public SimpleQuadVectorMessage SimpleQuadVectorMessage {
    get {
      if (_tag != Tag.SimpleQuadVectorMessage) {
        throw new InvalidOperationException("Cannot access union member \"SimpleQuadVectorMessage\" when a value of type " + _tag + " is stored.");
      }

      return (SimpleQuadVectorMessage)_state;
    }
    set {
      this._tag = (value != null) ? Tag.SimpleQuadVectorMessage : Tag.INVALID;
      this._state = value;
    }
  }
  public SimpleQuadVectorMessageEnd SimpleQuadVectorMessageEnd {
    get {
      if (_tag != Tag.SimpleQuadVectorMessageEnd) {
        throw new InvalidOperationException("Cannot access union member \"SimpleQuadVectorMessageEnd\" when a value of type " + _tag + " is stored.");
      }

      return (SimpleQuadVectorMessageEnd)_state;
    }
    set {
      this._tag = (value != null) ? Tag.SimpleQuadVectorMessageEnd : Tag.INVALID;
      this._state = value;
    }
  }
  public MemoryMapMessageDebugVizBegin MemoryMapMessageDebugVizBegin {
    get {
      if (_tag != Tag.MemoryMapMessageDebugVizBegin) {
        throw new InvalidOperationException("Cannot access union member \"MemoryMapMessageDebugVizBegin\" when a value of type " + _tag + " is stored.");
      }

      return (MemoryMapMessageDebugVizBegin)_state;
    }
    set {
      this._tag = (value != null) ? Tag.MemoryMapMessageDebugVizBegin : Tag.INVALID;
      this._state = value;
    }
  }
  public MemoryMapMessageDebugViz MemoryMapMessageDebugViz {
    get {
      if (_tag != Tag.MemoryMapMessageDebugViz) {
        throw new InvalidOperationException("Cannot access union member \"MemoryMapMessageDebugViz\" when a value of type " + _tag + " is stored.");
      }

      return (MemoryMapMessageDebugViz)_state;
    }
    set {
      this._tag = (value != null) ? Tag.MemoryMapMessageDebugViz : Tag.INVALID;
      this._state = value;
    }
  }
  public MemoryMapMessageDebugVizEnd MemoryMapMessageDebugVizEnd {
    get {
      if (_tag != Tag.MemoryMapMessageDebugVizEnd) {
        throw new InvalidOperationException("Cannot access union member \"MemoryMapMessageDebugVizEnd\" when a value of type " + _tag + " is stored.");
      }

      return (MemoryMapMessageDebugVizEnd)_state;
    }
    set {
      this._tag = (value != null) ? Tag.MemoryMapMessageDebugVizEnd : Tag.INVALID;
      this._state = value;
    }
  }
  public CameraQuad CameraQuad {
    get {
      if (_tag != Tag.CameraQuad) {
        throw new InvalidOperationException("Cannot access union member \"CameraQuad\" when a value of type " + _tag + " is stored.");
      }

      return (CameraQuad)_state;
    }
    set {
      this._tag = (value != null) ? Tag.CameraQuad : Tag.INVALID;
      this._state = value;
    }
  }
  public CameraRect CameraRect {
    get {
      if (_tag != Tag.CameraRect) {
        throw new InvalidOperationException("Cannot access union member \"CameraRect\" when a value of type " + _tag + " is stored.");
      }

      return (CameraRect)_state;
    }
    set {
      this._tag = (value != null) ? Tag.CameraRect : Tag.INVALID;
      this._state = value;
    }
  }
  public CameraLine CameraLine {
    get {
      if (_tag != Tag.CameraLine) {
        throw new InvalidOperationException("Cannot access union member \"CameraLine\" when a value of type " + _tag + " is stored.");
      }

      return (CameraLine)_state;
    }
    set {
      this._tag = (value != null) ? Tag.CameraLine : Tag.INVALID;
      this._state = value;
    }
  }
  public CameraOval CameraOval {
    get {
      if (_tag != Tag.CameraOval) {
        throw new InvalidOperationException("Cannot access union member \"CameraOval\" when a value of type " + _tag + " is stored.");
      }

      return (CameraOval)_state;
    }
    set {
      this._tag = (value != null) ? Tag.CameraOval : Tag.INVALID;
      this._state = value;
    }
  }
  public CameraText CameraText {
    get {
      if (_tag != Tag.CameraText) {
        throw new InvalidOperationException("Cannot access union member \"CameraText\" when a value of type " + _tag + " is stored.");
      }

      return (CameraText)_state;
    }
    set {
      this._tag = (value != null) ? Tag.CameraText : Tag.INVALID;
      this._state = value;
    }
  }
  public EraseObject EraseObject {
    get {
      if (_tag != Tag.EraseObject) {
        throw new InvalidOperationException("Cannot access union member \"EraseObject\" when a value of type " + _tag + " is stored.");
      }

      return (EraseObject)_state;
    }
    set {
      this._tag = (value != null) ? Tag.EraseObject : Tag.INVALID;
      this._state = value;
    }
  }
  public EraseSegmentPrimitives EraseSegmentPrimitives {
    get {
      if (_tag != Tag.EraseSegmentPrimitives) {
        throw new InvalidOperationException("Cannot access union member \"EraseSegmentPrimitives\" when a value of type " + _tag + " is stored.");
      }

      return (EraseSegmentPrimitives)_state;
    }
    set {
      this._tag = (value != null) ? Tag.EraseSegmentPrimitives : Tag.INVALID;
      this._state = value;
    }
  }
  public EraseQuad EraseQuad {
    get {
      if (_tag != Tag.EraseQuad) {
        throw new InvalidOperationException("Cannot access union member \"EraseQuad\" when a value of type " + _tag + " is stored.");
      }

      return (EraseQuad)_state;
    }
    set {
      this._tag = (value != null) ? Tag.EraseQuad : Tag.INVALID;
      this._state = value;
    }
  }
  public SetRobot SetRobot {
    get {
      if (_tag != Tag.SetRobot) {
        throw new InvalidOperationException("Cannot access union member \"SetRobot\" when a value of type " + _tag + " is stored.");
      }

      return (SetRobot)_state;
    }
    set {
      this._tag = (value != null) ? Tag.SetRobot : Tag.INVALID;
      this._state = value;
    }
  }
  public AppendPathSegmentLine AppendPathSegmentLine {
    get {
      if (_tag != Tag.AppendPathSegmentLine) {
        throw new InvalidOperationException("Cannot access union member \"AppendPathSegmentLine\" when a value of type " + _tag + " is stored.");
      }

      return (AppendPathSegmentLine)_state;
    }
    set {
      this._tag = (value != null) ? Tag.AppendPathSegmentLine : Tag.INVALID;
      this._state = value;
    }
  }
  public AppendPathSegmentArc AppendPathSegmentArc {
    get {
      if (_tag != Tag.AppendPathSegmentArc) {
        throw new InvalidOperationException("Cannot access union member \"AppendPathSegmentArc\" when a value of type " + _tag + " is stored.");
      }

      return (AppendPathSegmentArc)_state;
    }
    set {
      this._tag = (value != null) ? Tag.AppendPathSegmentArc : Tag.INVALID;
      this._state = value;
    }
  }
  public SetPathColor SetPathColor {
    get {
      if (_tag != Tag.SetPathColor) {
        throw new InvalidOperationException("Cannot access union member \"SetPathColor\" when a value of type " + _tag + " is stored.");
      }

      return (SetPathColor)_state;
    }
    set {
      this._tag = (value != null) ? Tag.SetPathColor : Tag.INVALID;
      this._state = value;
    }
  }
  public ErasePath ErasePath {
    get {
      if (_tag != Tag.ErasePath) {
        throw new InvalidOperationException("Cannot access union member \"ErasePath\" when a value of type " + _tag + " is stored.");
      }

      return (ErasePath)_state;
    }
    set {
      this._tag = (value != null) ? Tag.ErasePath : Tag.INVALID;
      this._state = value;
    }
  }
  public DefineColor DefineColor {
    get {
      if (_tag != Tag.DefineColor) {
        throw new InvalidOperationException("Cannot access union member \"DefineColor\" when a value of type " + _tag + " is stored.");
      }

      return (DefineColor)_state;
    }
    set {
      this._tag = (value != null) ? Tag.DefineColor : Tag.INVALID;
      this._state = value;
    }
  }
  public SetLabel SetLabel {
    get {
      if (_tag != Tag.SetLabel) {
        throw new InvalidOperationException("Cannot access union member \"SetLabel\" when a value of type " + _tag + " is stored.");
      }

      return (SetLabel)_state;
    }
    set {
      this._tag = (value != null) ? Tag.SetLabel : Tag.INVALID;
      this._state = value;
    }
  }
  public DockingErrorSignal DockingErrorSignal {
    get {
      if (_tag != Tag.DockingErrorSignal) {
        throw new InvalidOperationException("Cannot access union member \"DockingErrorSignal\" when a value of type " + _tag + " is stored.");
      }

      return (DockingErrorSignal)_state;
    }
    set {
      this._tag = (value != null) ? Tag.DockingErrorSignal : Tag.INVALID;
      this._state = value;
    }
  }
  public CameraInfo CameraInfo {
    get {
      if (_tag != Tag.CameraInfo) {
        throw new InvalidOperationException("Cannot access union member \"CameraInfo\" when a value of type " + _tag + " is stored.");
      }

      return (CameraInfo)_state;
    }
    set {
      this._tag = (value != null) ? Tag.CameraInfo : Tag.INVALID;
      this._state = value;
    }
  }
  public VisionMarker VisionMarker {
    get {
      if (_tag != Tag.VisionMarker) {
        throw new InvalidOperationException("Cannot access union member \"VisionMarker\" when a value of type " + _tag + " is stored.");
      }

      return (VisionMarker)_state;
    }
    set {
      this._tag = (value != null) ? Tag.VisionMarker : Tag.INVALID;
      this._state = value;
    }
  }
  public ShowObjects ShowObjects {
    get {
      if (_tag != Tag.ShowObjects) {
        throw new InvalidOperationException("Cannot access union member \"ShowObjects\" when a value of type " + _tag + " is stored.");
      }

      return (ShowObjects)_state;
    }
    set {
      this._tag = (value != null) ? Tag.ShowObjects : Tag.INVALID;
      this._state = value;
    }
  }
  public TrackerQuad TrackerQuad {
    get {
      if (_tag != Tag.TrackerQuad) {
        throw new InvalidOperationException("Cannot access union member \"TrackerQuad\" when a value of type " + _tag + " is stored.");
      }

      return (TrackerQuad)_state;
    }
    set {
      this._tag = (value != null) ? Tag.TrackerQuad : Tag.INVALID;
      this._state = value;
    }
  }
  public FaceDetection FaceDetection {
    get {
      if (_tag != Tag.FaceDetection) {
        throw new InvalidOperationException("Cannot access union member \"FaceDetection\" when a value of type " + _tag + " is stored.");
      }

      return (FaceDetection)_state;
    }
    set {
      this._tag = (value != null) ? Tag.FaceDetection : Tag.INVALID;
      this._state = value;
    }
  }
  public RobotMood RobotMood {
    get {
      if (_tag != Tag.RobotMood) {
        throw new InvalidOperationException("Cannot access union member \"RobotMood\" when a value of type " + _tag + " is stored.");
      }

      return (RobotMood)_state;
    }
    set {
      this._tag = (value != null) ? Tag.RobotMood : Tag.INVALID;
      this._state = value;
    }
  }
  public RobotBehaviorSelectData RobotBehaviorSelectData {
    get {
      if (_tag != Tag.RobotBehaviorSelectData) {
        throw new InvalidOperationException("Cannot access union member \"RobotBehaviorSelectData\" when a value of type " + _tag + " is stored.");
      }

      return (RobotBehaviorSelectData)_state;
    }
    set {
      this._tag = (value != null) ? Tag.RobotBehaviorSelectData : Tag.INVALID;
      this._state = value;
    }
  }
  public NewBehaviorSelected NewBehaviorSelected {
    get {
      if (_tag != Tag.NewBehaviorSelected) {
        throw new InvalidOperationException("Cannot access union member \"NewBehaviorSelected\" when a value of type " + _tag + " is stored.");
      }

      return (NewBehaviorSelected)_state;
    }
    set {
      this._tag = (value != null) ? Tag.NewBehaviorSelected : Tag.INVALID;
      this._state = value;
    }
  }
  public NewReactionTriggered NewReactionTriggered {
    get {
      if (_tag != Tag.NewReactionTriggered) {
        throw new InvalidOperationException("Cannot access union member \"NewReactionTriggered\" when a value of type " + _tag + " is stored.");
      }

      return (NewReactionTriggered)_state;
    }
    set {
      this._tag = (value != null) ? Tag.NewReactionTriggered : Tag.INVALID;
      this._state = value;
    }
  }
  public StartRobotUpdate StartRobotUpdate {
    get {
      if (_tag != Tag.StartRobotUpdate) {
        throw new InvalidOperationException("Cannot access union member \"StartRobotUpdate\" when a value of type " + _tag + " is stored.");
      }

      return (StartRobotUpdate)_state;
    }
    set {
      this._tag = (value != null) ? Tag.StartRobotUpdate : Tag.INVALID;
      this._state = value;
    }
  }
  public EndRobotUpdate EndRobotUpdate {
    get {
      if (_tag != Tag.EndRobotUpdate) {
        throw new InvalidOperationException("Cannot access union member \"EndRobotUpdate\" when a value of type " + _tag + " is stored.");
      }

      return (EndRobotUpdate)_state;
    }
    set {
      this._tag = (value != null) ? Tag.EndRobotUpdate : Tag.INVALID;
      this._state = value;
    }
  }
  public DisplayImage DisplayImage {
    get {
      if (_tag != Tag.DisplayImage) {
        throw new InvalidOperationException("Cannot access union member \"DisplayImage\" when a value of type " + _tag + " is stored.");
      }

      return (DisplayImage)_state;
    }
    set {
      this._tag = (value != null) ? Tag.DisplayImage : Tag.INVALID;
      this._state = value;
    }
  }
  public SaveImages SaveImages {
    get {
      if (_tag != Tag.SaveImages) {
        throw new InvalidOperationException("Cannot access union member \"SaveImages\" when a value of type " + _tag + " is stored.");
      }

      return (SaveImages)_state;
    }
    set {
      this._tag = (value != null) ? Tag.SaveImages : Tag.INVALID;
      this._state = value;
    }
  }
  public SaveState SaveState {
    get {
      if (_tag != Tag.SaveState) {
        throw new InvalidOperationException("Cannot access union member \"SaveState\" when a value of type " + _tag + " is stored.");
      }

      return (SaveState)_state;
    }
    set {
      this._tag = (value != null) ? Tag.SaveState : Tag.INVALID;
      this._state = value;
    }
  }
  public ObjectConnectionState ObjectConnectionState {
    get {
      if (_tag != Tag.ObjectConnectionState) {
        throw new InvalidOperationException("Cannot access union member \"ObjectConnectionState\" when a value of type " + _tag + " is stored.");
      }

      return (ObjectConnectionState)_state;
    }
    set {
      this._tag = (value != null) ? Tag.ObjectConnectionState : Tag.INVALID;
      this._state = value;
    }
  }
  public ObjectMovingState ObjectMovingState {
    get {
      if (_tag != Tag.ObjectMovingState) {
        throw new InvalidOperationException("Cannot access union member \"ObjectMovingState\" when a value of type " + _tag + " is stored.");
      }

      return (ObjectMovingState)_state;
    }
    set {
      this._tag = (value != null) ? Tag.ObjectMovingState : Tag.INVALID;
      this._state = value;
    }
  }
  public ObjectUpAxisState ObjectUpAxisState {
    get {
      if (_tag != Tag.ObjectUpAxisState) {
        throw new InvalidOperationException("Cannot access union member \"ObjectUpAxisState\" when a value of type " + _tag + " is stored.");
      }

      return (ObjectUpAxisState)_state;
    }
    set {
      this._tag = (value != null) ? Tag.ObjectUpAxisState : Tag.INVALID;
      this._state = value;
    }
  }
  /// <summary>
  /// A new kind needs an enum entry, a property shaped like this one, a branch in Initialize, and a
  /// case in each of Unpack, Pack and Size. If a kind is left out of Unpack, for example, Unpack
  /// treats its byte as unlisted and reads no payload.
  /// </summary>
  public ObjectAccelState ObjectAccelState {
    get {
      if (_tag != Tag.ObjectAccelState) {
        throw new InvalidOperationException("Cannot access union member \"ObjectAccelState\" when a value of type " + _tag + " is stored.");
      }

      return (ObjectAccelState)_state;
    }
    set {
      this._tag = (value != null) ? Tag.ObjectAccelState : Tag.INVALID;
      this._state = value;
    }
  }
  /// <summary>
  /// Chooses the kind from the compile-time type argument T, not from the runtime type of state. A
  /// message passed in through a variable typed as object, or as a base type, matches no branch and
  /// leaves the envelope empty. Unlike the property setters, a null state with a listed T keeps
  /// that kind paired with a null. Returns this so the call can be chained.
  /// </summary>
  public MessageViz Initialize<T>(T state) {
    // Stored before the kind is known; the fallback branch below clears it again when T is not a
    // listed kind.
    _state = state;

    // Exact type equality is used, so a subclass of a listed message type falls through to
    // INVALID.
    if (typeof(T) == typeof(IMURequest)) {
      // The branches are tested in order, and each listed type appears only once, so the order
      // affects only how many comparisons run. IMURequest matches on the first test and
      // ObjectAccelState on the 55th.
      _tag = Tag.IMURequest;
    }
    else if (typeof(T) == typeof(Cyvavio.Cozmo.RobotInterface.IMUTemperature)) {
      // A variable declared with the full RobotInterface.IMUTemperature type makes T exactly that
      // type and lands here with kind 1.
      _tag = Tag.IMUTemperature;
    }
    else if (typeof(T) == typeof(CliffEvent)) {
      // Passing a variable declared as CliffEvent infers T as CliffEvent, so this third branch
      // stores kind 2 alongside the value, and the CliffEvent getter then returns it.
      _tag = Tag.CliffEvent;
    }
    else if (typeof(T) == typeof(PotentialCliff)) {
      _tag = Tag.PotentialCliff;
    }
    else if (typeof(T) == typeof(CarryStateUpdate)) {
      _tag = Tag.CarryStateUpdate;
    }
    else if (typeof(T) == typeof(SetBodyRadioMode)) {
      _tag = Tag.SetBodyRadioMode;
    }
    else if (typeof(T) == typeof(Cyvavio.Cozmo.RobotInterface.AnimationState)) {
      _tag = Tag.AnimationState;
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
    else if (typeof(T) == typeof(SetVizOrigin)) {
      _tag = Tag.SetVizOrigin;
    }
    else if (typeof(T) == typeof(RobotStateMessage)) {
      _tag = Tag.RobotStateMessage;
    }
    else if (typeof(T) == typeof(Object)) {
      // Object is the message type here, not System.Object, so T has to be exactly that type. A
      // call such as Initialize<object>(x) does not stop at this branch and falls through to the
      // else.
      _tag = Tag.Object;
    }
    else if (typeof(T) == typeof(SegmentPrimitive)) {
      _tag = Tag.SegmentPrimitive;
    }
    else if (typeof(T) == typeof(Quad)) {
      _tag = Tag.Quad;
    }
    else if (typeof(T) == typeof(SimpleQuadVectorMessageBegin)) {
      _tag = Tag.SimpleQuadVectorMessageBegin;
    }
    else if (typeof(T) == typeof(SimpleQuadVectorMessage)) {
      _tag = Tag.SimpleQuadVectorMessage;
    }
    else if (typeof(T) == typeof(SimpleQuadVectorMessageEnd)) {
      _tag = Tag.SimpleQuadVectorMessageEnd;
    }
    else if (typeof(T) == typeof(MemoryMapMessageDebugVizBegin)) {
      _tag = Tag.MemoryMapMessageDebugVizBegin;
    }
    else if (typeof(T) == typeof(MemoryMapMessageDebugViz)) {
      _tag = Tag.MemoryMapMessageDebugViz;
    }
    else if (typeof(T) == typeof(MemoryMapMessageDebugVizEnd)) {
      _tag = Tag.MemoryMapMessageDebugVizEnd;
    }
    else if (typeof(T) == typeof(CameraQuad)) {
      _tag = Tag.CameraQuad;
    }
    else if (typeof(T) == typeof(CameraRect)) {
      _tag = Tag.CameraRect;
    }
    else if (typeof(T) == typeof(CameraLine)) {
      _tag = Tag.CameraLine;
    }
    else if (typeof(T) == typeof(CameraOval)) {
      _tag = Tag.CameraOval;
    }
    else if (typeof(T) == typeof(CameraText)) {
      _tag = Tag.CameraText;
    }
    else if (typeof(T) == typeof(EraseObject)) {
      _tag = Tag.EraseObject;
    }
    else if (typeof(T) == typeof(EraseSegmentPrimitives)) {
      _tag = Tag.EraseSegmentPrimitives;
    }
    else if (typeof(T) == typeof(EraseQuad)) {
      _tag = Tag.EraseQuad;
    }
    else if (typeof(T) == typeof(SetRobot)) {
      _tag = Tag.SetRobot;
    }
    else if (typeof(T) == typeof(AppendPathSegmentLine)) {
      _tag = Tag.AppendPathSegmentLine;
    }
    else if (typeof(T) == typeof(AppendPathSegmentArc)) {
      _tag = Tag.AppendPathSegmentArc;
    }
    else if (typeof(T) == typeof(SetPathColor)) {
      _tag = Tag.SetPathColor;
    }
    else if (typeof(T) == typeof(ErasePath)) {
      _tag = Tag.ErasePath;
    }
    else if (typeof(T) == typeof(DefineColor)) {
      _tag = Tag.DefineColor;
    }
    else if (typeof(T) == typeof(SetLabel)) {
      _tag = Tag.SetLabel;
    }
    else if (typeof(T) == typeof(DockingErrorSignal)) {
      _tag = Tag.DockingErrorSignal;
    }
    else if (typeof(T) == typeof(CameraInfo)) {
      _tag = Tag.CameraInfo;
    }
    else if (typeof(T) == typeof(VisionMarker)) {
      _tag = Tag.VisionMarker;
    }
    else if (typeof(T) == typeof(ShowObjects)) {
      _tag = Tag.ShowObjects;
    }
    else if (typeof(T) == typeof(TrackerQuad)) {
      _tag = Tag.TrackerQuad;
    }
    else if (typeof(T) == typeof(FaceDetection)) {
      _tag = Tag.FaceDetection;
    }
    else if (typeof(T) == typeof(RobotMood)) {
      _tag = Tag.RobotMood;
    }
    else if (typeof(T) == typeof(RobotBehaviorSelectData)) {
      _tag = Tag.RobotBehaviorSelectData;
    }
    else if (typeof(T) == typeof(NewBehaviorSelected)) {
      _tag = Tag.NewBehaviorSelected;
    }
    else if (typeof(T) == typeof(NewReactionTriggered)) {
      _tag = Tag.NewReactionTriggered;
    }
    else if (typeof(T) == typeof(StartRobotUpdate)) {
      _tag = Tag.StartRobotUpdate;
    }
    else if (typeof(T) == typeof(EndRobotUpdate)) {
      _tag = Tag.EndRobotUpdate;
    }
    else if (typeof(T) == typeof(DisplayImage)) {
      _tag = Tag.DisplayImage;
    }
    else if (typeof(T) == typeof(SaveImages)) {
      _tag = Tag.SaveImages;
    }
    else if (typeof(T) == typeof(SaveState)) {
      _tag = Tag.SaveState;
    }
    else if (typeof(T) == typeof(ObjectConnectionState)) {
      _tag = Tag.ObjectConnectionState;
    }
    else if (typeof(T) == typeof(ObjectMovingState)) {
      _tag = Tag.ObjectMovingState;
    }
    else if (typeof(T) == typeof(ObjectUpAxisState)) {
      _tag = Tag.ObjectUpAxisState;
    }
    else if (typeof(T) == typeof(ObjectAccelState)) {
      // This is the last listed kind. Any T not matched by then, including value types and
      // strings, goes to the else branch below.
      _tag = Tag.ObjectAccelState;
    }
    else {
      // Clearing the state keeps INVALID paired with no message, so Size reports 1 for this
      // envelope and GetState returns null.
      _state = null;
      _tag = Tag.INVALID;
    }

    // Because the envelope itself is returned, calls can be chained, for example new
    // MessageViz().Initialize(msg).Pack(writer).
    return this;
  }
  /// <summary>
  /// The BinaryReader is not disposed here, so the stream stays open and positioned just after this
  /// envelope for the caller.
  /// </summary>
  public void Unpack(Stream stream) {
    // Each call wraps the stream in a fresh reader, and the envelope keeps no reference to it
    // after returning. Reads start at the stream's current position.
    BinaryReader reader = new BinaryReader(stream);
    // All reading, including the payload, goes through this one reader, so the kind byte and the
    // message bytes come from the same position sequence.
    Unpack(reader);
  }
  /// <summary>
  /// Reads the one-byte kind marker first, then lets the matching message type read exactly its own
  /// bytes from the same reader. The reader must therefore be positioned at the start of an
  /// envelope.
  /// </summary>
  public void Unpack(BinaryReader reader) {
    // Any byte value is accepted by the cast, including ones that name no entry in Tag.
    Tag __tag = (Tag)reader.ReadByte();
    // Only the 55 listed kinds select a case. INVALID (255) and every other unlisted byte go to
    // default.
    switch(__tag)
    {
    // Each case builds the message from the reader and assigns it through the property setter,
    // which also sets the matching kind.
    case Tag.IMURequest:
      {
        // The constructor runs before the setter. If it throws partway, for example on a truncated
        // stream, the envelope keeps its earlier kind and state, because neither the setter nor
        // the assignment after the switch is reached. The reader has still advanced past the bytes
        // already consumed.
        IMURequest = new IMURequest(reader);
      }
      break;
    case Tag.IMUTemperature:
      {
        // The message constructor reads from the same reader, so its bytes must follow the kind
        // byte directly. There is no length field, so an unknown or malformed payload cannot be
        // skipped.
        IMUTemperature = new Cyvavio.Cozmo.RobotInterface.IMUTemperature(reader);
      }
      break;
    case Tag.CliffEvent:
      {
        CliffEvent = new CliffEvent(reader);
      }
      break;
    case Tag.PotentialCliff:
      {
        PotentialCliff = new PotentialCliff(reader);
      }
      break;
    case Tag.CarryStateUpdate:
      {
        CarryStateUpdate = new CarryStateUpdate(reader);
      }
      break;
    case Tag.SetBodyRadioMode:
      {
        SetBodyRadioMode = new SetBodyRadioMode(reader);
      }
      break;
    case Tag.AnimationState:
      {
        AnimationState = new Cyvavio.Cozmo.RobotInterface.AnimationState(reader);
      }
      break;
    case Tag.ImageChunk:
      {
        ImageChunk = new ImageChunk(reader);
      }
      break;
    case Tag.ImageImuData:
      {
        ImageImuData = new ImageImuData(reader);
      }
      break;
    case Tag.CameraCalibration:
      {
        CameraCalibration = new CameraCalibration(reader);
      }
      break;
    case Tag.SetVizOrigin:
      {
        SetVizOrigin = new SetVizOrigin(reader);
      }
      break;
    case Tag.RobotStateMessage:
      {
        RobotStateMessage = new RobotStateMessage(reader);
      }
      break;
    case Tag.Object:
      {
        // The left side is the property named Object, and new Object(reader) builds the message
        // type of the same name. Because of the constructor argument, this is clearly not
        // System.Object.
        Object = new Object(reader);
      }
      break;
    case Tag.SegmentPrimitive:
      {
        SegmentPrimitive = new SegmentPrimitive(reader);
      }
      break;
    case Tag.Quad:
      {
        Quad = new Quad(reader);
      }
      break;
    case Tag.SimpleQuadVectorMessageBegin:
      {
        SimpleQuadVectorMessageBegin = new SimpleQuadVectorMessageBegin(reader);
      }
      break;
    case Tag.SimpleQuadVectorMessage:
      {
        SimpleQuadVectorMessage = new SimpleQuadVectorMessage(reader);
      }
      break;
    case Tag.SimpleQuadVectorMessageEnd:
      {
        SimpleQuadVectorMessageEnd = new SimpleQuadVectorMessageEnd(reader);
      }
      break;
    case Tag.MemoryMapMessageDebugVizBegin:
      {
        MemoryMapMessageDebugVizBegin = new MemoryMapMessageDebugVizBegin(reader);
      }
      break;
    case Tag.MemoryMapMessageDebugViz:
      {
        MemoryMapMessageDebugViz = new MemoryMapMessageDebugViz(reader);
      }
      break;
    case Tag.MemoryMapMessageDebugVizEnd:
      {
        MemoryMapMessageDebugVizEnd = new MemoryMapMessageDebugVizEnd(reader);
      }
      break;
    case Tag.CameraQuad:
      {
        CameraQuad = new CameraQuad(reader);
      }
      break;
    case Tag.CameraRect:
      {
        CameraRect = new CameraRect(reader);
      }
      break;
    case Tag.CameraLine:
      {
        CameraLine = new CameraLine(reader);
      }
      break;
    case Tag.CameraOval:
      {
        CameraOval = new CameraOval(reader);
      }
      break;
    case Tag.CameraText:
      {
        CameraText = new CameraText(reader);
      }
      break;
    case Tag.EraseObject:
      {
        EraseObject = new EraseObject(reader);
      }
      break;
    case Tag.EraseSegmentPrimitives:
      {
        EraseSegmentPrimitives = new EraseSegmentPrimitives(reader);
      }
      break;
    case Tag.EraseQuad:
      {
        EraseQuad = new EraseQuad(reader);
      }
      break;
    case Tag.SetRobot:
      {
        SetRobot = new SetRobot(reader);
      }
      break;
    case Tag.AppendPathSegmentLine:
      {
        AppendPathSegmentLine = new AppendPathSegmentLine(reader);
      }
      break;
    case Tag.AppendPathSegmentArc:
      {
        AppendPathSegmentArc = new AppendPathSegmentArc(reader);
      }
      break;
    case Tag.SetPathColor:
      {
        SetPathColor = new SetPathColor(reader);
      }
      break;
    case Tag.ErasePath:
      {
        ErasePath = new ErasePath(reader);
      }
      break;
    case Tag.DefineColor:
      {
        DefineColor = new DefineColor(reader);
      }
      break;
    case Tag.SetLabel:
      {
        SetLabel = new SetLabel(reader);
      }
      break;
    case Tag.DockingErrorSignal:
      {
        DockingErrorSignal = new DockingErrorSignal(reader);
      }
      break;
    case Tag.CameraInfo:
      {
        CameraInfo = new CameraInfo(reader);
      }
      break;
    case Tag.VisionMarker:
      {
        VisionMarker = new VisionMarker(reader);
      }
      break;
    case Tag.ShowObjects:
      {
        ShowObjects = new ShowObjects(reader);
      }
      break;
    case Tag.TrackerQuad:
      {
        TrackerQuad = new TrackerQuad(reader);
      }
      break;
    case Tag.FaceDetection:
      {
        FaceDetection = new FaceDetection(reader);
      }
      break;
    case Tag.RobotMood:
      {
        RobotMood = new RobotMood(reader);
      }
      break;
    case Tag.RobotBehaviorSelectData:
      {
        RobotBehaviorSelectData = new RobotBehaviorSelectData(reader);
      }
      break;
    case Tag.NewBehaviorSelected:
      {
        NewBehaviorSelected = new NewBehaviorSelected(reader);
      }
      break;
    case Tag.NewReactionTriggered:
      {
        NewReactionTriggered = new NewReactionTriggered(reader);
      }
      break;
    case Tag.StartRobotUpdate:
      {
        StartRobotUpdate = new StartRobotUpdate(reader);
      }
      break;
    case Tag.EndRobotUpdate:
      {
        EndRobotUpdate = new EndRobotUpdate(reader);
      }
      break;
    case Tag.DisplayImage:
      {
        DisplayImage = new DisplayImage(reader);
      }
      break;
    case Tag.SaveImages:
      {
        SaveImages = new SaveImages(reader);
      }
      break;
    case Tag.SaveState:
      {
        SaveState = new SaveState(reader);
      }
      break;
    case Tag.ObjectConnectionState:
      {
        ObjectConnectionState = new ObjectConnectionState(reader);
      }
      break;
    case Tag.ObjectMovingState:
      {
        ObjectMovingState = new ObjectMovingState(reader);
      }
      break;
    case Tag.ObjectUpAxisState:
      {
        ObjectUpAxisState = new ObjectUpAxisState(reader);
      }
      break;
    case Tag.ObjectAccelState:
      {
        // This is the last listed case. The case list matches Initialize's branches one for one,
        // in the same order.
        ObjectAccelState = new ObjectAccelState(reader);
      }
      break;
    // A kind byte with no listed case reads no payload bytes.
    default:
      // This branch leaves _state untouched, so the envelope keeps whatever object it held before
      // the call. On a new envelope that is null. The kind then becomes the raw byte just read.
      break;
    }
    // Assigned after the switch. For every listed kind it equals what the setter already stored.
    _tag = __tag;
  }
  /// <summary>
  /// The BinaryWriter is neither flushed nor disposed here. The stream stays open, and the caller
  /// decides when to flush.
  /// </summary>
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    // The kind byte goes to the stream's current position, and the payload follows it through the
    // same writer.
    Pack(writer);
  }
  /// <summary>
  /// Writes the kind byte and then the message's own bytes, the same order Unpack reads them. The
  /// number of bytes written matches Size.
  /// </summary>
  public void Pack(BinaryWriter writer) {
    // Written even for INVALID, so an empty envelope still takes exactly one byte.
    writer.Write((byte)GetTag());
    // GetTag returns _tag unchanged, so this switch always agrees with the kind byte just written,
    // including an unlisted raw kind carried over from Unpack.
    switch(GetTag())
    {
    // Each case reads the member through its getter, which cannot throw here because the kind
    // matches.
    case Tag.IMURequest:
      {
        // A null can only reach this point when Initialize was given a null state with a listed
        // type argument. The kind byte has already been written by then, so the stream holds a
        // partial envelope when this throws.
        if (IMURequest == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        // The message writes its own fields directly after the kind byte, with no length prefix.
        // Unpack therefore relies on that message's reader constructor consuming exactly the bytes
        // this call writes.
        IMURequest.Pack(writer);
      }
      break;
    case Tag.IMUTemperature:
      {
        if (IMUTemperature == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        // The getter is called twice in this case, once for the null test and once to pack. Both
        // calls return the same stored reference, because nothing between them changes the state.
        IMUTemperature.Pack(writer);
      }
      break;
    case Tag.CliffEvent:
      {
        if (CliffEvent == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        CliffEvent.Pack(writer);
      }
      break;
    case Tag.PotentialCliff:
      {
        if (PotentialCliff == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        PotentialCliff.Pack(writer);
      }
      break;
    case Tag.CarryStateUpdate:
      {
        if (CarryStateUpdate == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        CarryStateUpdate.Pack(writer);
      }
      break;
    case Tag.SetBodyRadioMode:
      {
        if (SetBodyRadioMode == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        SetBodyRadioMode.Pack(writer);
      }
      break;
    case Tag.AnimationState:
      {
        if (AnimationState == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        AnimationState.Pack(writer);
      }
      break;
    case Tag.ImageChunk:
      {
        if (ImageChunk == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        ImageChunk.Pack(writer);
      }
      break;
    case Tag.ImageImuData:
      {
        if (ImageImuData == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        ImageImuData.Pack(writer);
      }
      break;
    case Tag.CameraCalibration:
      {
        if (CameraCalibration == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        CameraCalibration.Pack(writer);
      }
      break;
    case Tag.SetVizOrigin:
      {
        if (SetVizOrigin == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        SetVizOrigin.Pack(writer);
      }
      break;
    case Tag.RobotStateMessage:
      {
        if (RobotStateMessage == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        RobotStateMessage.Pack(writer);
      }
      break;
    case Tag.Object:
      {
        if (Object == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        // This calls Pack on the stored message through the Object property. System.Object has no
        // Pack, which also shows that Object names the message type here.
        Object.Pack(writer);
      }
      break;
    case Tag.SegmentPrimitive:
      {
        if (SegmentPrimitive == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        SegmentPrimitive.Pack(writer);
      }
      break;
    case Tag.Quad:
      {
        if (Quad == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        Quad.Pack(writer);
      }
      break;
    case Tag.SimpleQuadVectorMessageBegin:
      {
        if (SimpleQuadVectorMessageBegin == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        SimpleQuadVectorMessageBegin.Pack(writer);
      }
      break;
    case Tag.SimpleQuadVectorMessage:
      {
        if (SimpleQuadVectorMessage == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        SimpleQuadVectorMessage.Pack(writer);
      }
      break;
    case Tag.SimpleQuadVectorMessageEnd:
      {
        if (SimpleQuadVectorMessageEnd == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        SimpleQuadVectorMessageEnd.Pack(writer);
      }
      break;
    case Tag.MemoryMapMessageDebugVizBegin:
      {
        if (MemoryMapMessageDebugVizBegin == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        MemoryMapMessageDebugVizBegin.Pack(writer);
      }
      break;
    case Tag.MemoryMapMessageDebugViz:
      {
        if (MemoryMapMessageDebugViz == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        MemoryMapMessageDebugViz.Pack(writer);
      }
      break;
    case Tag.MemoryMapMessageDebugVizEnd:
      {
        if (MemoryMapMessageDebugVizEnd == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        MemoryMapMessageDebugVizEnd.Pack(writer);
      }
      break;
    case Tag.CameraQuad:
      {
        if (CameraQuad == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        CameraQuad.Pack(writer);
      }
      break;
    case Tag.CameraRect:
      {
        if (CameraRect == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        CameraRect.Pack(writer);
      }
      break;
    case Tag.CameraLine:
      {
        if (CameraLine == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        CameraLine.Pack(writer);
      }
      break;
    case Tag.CameraOval:
      {
        if (CameraOval == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        CameraOval.Pack(writer);
      }
      break;
    case Tag.CameraText:
      {
        if (CameraText == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        CameraText.Pack(writer);
      }
      break;
    case Tag.EraseObject:
      {
        if (EraseObject == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        EraseObject.Pack(writer);
      }
      break;
    case Tag.EraseSegmentPrimitives:
      {
        if (EraseSegmentPrimitives == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        EraseSegmentPrimitives.Pack(writer);
      }
      break;
    case Tag.EraseQuad:
      {
        if (EraseQuad == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        EraseQuad.Pack(writer);
      }
      break;
    case Tag.SetRobot:
      {
        if (SetRobot == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        SetRobot.Pack(writer);
      }
      break;
    case Tag.AppendPathSegmentLine:
      {
        if (AppendPathSegmentLine == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        AppendPathSegmentLine.Pack(writer);
      }
      break;
    case Tag.AppendPathSegmentArc:
      {
        if (AppendPathSegmentArc == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        AppendPathSegmentArc.Pack(writer);
      }
      break;
    case Tag.SetPathColor:
      {
        if (SetPathColor == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        SetPathColor.Pack(writer);
      }
      break;
    case Tag.ErasePath:
      {
        if (ErasePath == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        ErasePath.Pack(writer);
      }
      break;
    case Tag.DefineColor:
      {
        if (DefineColor == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        DefineColor.Pack(writer);
      }
      break;
    case Tag.SetLabel:
      {
        if (SetLabel == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        SetLabel.Pack(writer);
      }
      break;
    case Tag.DockingErrorSignal:
      {
        if (DockingErrorSignal == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        DockingErrorSignal.Pack(writer);
      }
      break;
    case Tag.CameraInfo:
      {
        if (CameraInfo == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        CameraInfo.Pack(writer);
      }
      break;
    case Tag.VisionMarker:
      {
        if (VisionMarker == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        VisionMarker.Pack(writer);
      }
      break;
    case Tag.ShowObjects:
      {
        if (ShowObjects == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        ShowObjects.Pack(writer);
      }
      break;
    case Tag.TrackerQuad:
      {
        if (TrackerQuad == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        TrackerQuad.Pack(writer);
      }
      break;
    case Tag.FaceDetection:
      {
        if (FaceDetection == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        FaceDetection.Pack(writer);
      }
      break;
    case Tag.RobotMood:
      {
        if (RobotMood == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        RobotMood.Pack(writer);
      }
      break;
    case Tag.RobotBehaviorSelectData:
      {
        if (RobotBehaviorSelectData == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        RobotBehaviorSelectData.Pack(writer);
      }
      break;
    case Tag.NewBehaviorSelected:
      {
        if (NewBehaviorSelected == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        NewBehaviorSelected.Pack(writer);
      }
      break;
    case Tag.NewReactionTriggered:
      {
        if (NewReactionTriggered == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        NewReactionTriggered.Pack(writer);
      }
      break;
    case Tag.StartRobotUpdate:
      {
        if (StartRobotUpdate == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        StartRobotUpdate.Pack(writer);
      }
      break;
    case Tag.EndRobotUpdate:
      {
        if (EndRobotUpdate == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        EndRobotUpdate.Pack(writer);
      }
      break;
    case Tag.DisplayImage:
      {
        if (DisplayImage == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        DisplayImage.Pack(writer);
      }
      break;
    case Tag.SaveImages:
      {
        if (SaveImages == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        SaveImages.Pack(writer);
      }
      break;
    case Tag.SaveState:
      {
        if (SaveState == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        SaveState.Pack(writer);
      }
      break;
    case Tag.ObjectConnectionState:
      {
        if (ObjectConnectionState == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        ObjectConnectionState.Pack(writer);
      }
      break;
    case Tag.ObjectMovingState:
      {
        if (ObjectMovingState == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        ObjectMovingState.Pack(writer);
      }
      break;
    case Tag.ObjectUpAxisState:
      {
        if (ObjectUpAxisState == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        ObjectUpAxisState.Pack(writer);
      }
      break;
    case Tag.ObjectAccelState:
      {
        if (ObjectAccelState == null) 
        { 
          throw new InvalidOperationException("Arrays in messages may not have null entries."); 
        }
        // This is the last listed case, which matches ObjectAccelState, value 54, in the enum.
        ObjectAccelState.Pack(writer);
      }
      break;
    // INVALID, or any other unlisted kind, writes nothing after the kind byte.
    default:
      // An unlisted raw kind from Unpack also lands here, so it round-trips as the single byte it
      // was read as.
      break;
    }
  }
  /// <summary>
  /// Encoded length in bytes, computed without writing anything. It is the one kind byte plus the
  /// stored message's own Size; for example, a message whose Size is 12 gives 13. An empty envelope
  /// gives 1.
  /// </summary>
  public int Size {
    // The size is computed fresh on each read from the stored message's current Size, so it
    // reflects the message as it is at the moment of the call.
    get {
      // Starts at 1 to count the kind byte that Pack always writes.
      int size = 1;
      // This switches on the same kind value that Pack writes, so the case chosen here is the one
      // Pack would take for this envelope.
      switch(GetTag())
      {
      case Tag.IMURequest:
        {
          // The same null case as in Pack. This throws, where a silent size would not match the
          // bytes Pack could produce.
          if (IMURequest == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          // The message's own Size must count exactly the bytes its Pack writes. This total adds
          // only the one kind byte on top of it.
          size += IMURequest.Size;
        }
        break;
      case Tag.IMUTemperature:
        {
          if (IMUTemperature == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += IMUTemperature.Size;
        }
        break;
      case Tag.CliffEvent:
        {
          if (CliffEvent == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += CliffEvent.Size;
        }
        break;
      case Tag.PotentialCliff:
        {
          if (PotentialCliff == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += PotentialCliff.Size;
        }
        break;
      case Tag.CarryStateUpdate:
        {
          if (CarryStateUpdate == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += CarryStateUpdate.Size;
        }
        break;
      case Tag.SetBodyRadioMode:
        {
          if (SetBodyRadioMode == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += SetBodyRadioMode.Size;
        }
        break;
      case Tag.AnimationState:
        {
          if (AnimationState == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += AnimationState.Size;
        }
        break;
      case Tag.ImageChunk:
        {
          if (ImageChunk == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += ImageChunk.Size;
        }
        break;
      case Tag.ImageImuData:
        {
          if (ImageImuData == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += ImageImuData.Size;
        }
        break;
      case Tag.CameraCalibration:
        {
          if (CameraCalibration == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += CameraCalibration.Size;
        }
        break;
      case Tag.SetVizOrigin:
        {
          if (SetVizOrigin == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += SetVizOrigin.Size;
        }
        break;
      case Tag.RobotStateMessage:
        {
          if (RobotStateMessage == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += RobotStateMessage.Size;
        }
        break;
      case Tag.Object:
        {
          if (Object == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          // This reads the Size of the stored Object message through the property. The name refers
          // to the message type, not System.Object, which has no Size.
          size += Object.Size;
        }
        break;
      case Tag.SegmentPrimitive:
        {
          if (SegmentPrimitive == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += SegmentPrimitive.Size;
        }
        break;
      case Tag.Quad:
        {
          if (Quad == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += Quad.Size;
        }
        break;
      case Tag.SimpleQuadVectorMessageBegin:
        {
          if (SimpleQuadVectorMessageBegin == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += SimpleQuadVectorMessageBegin.Size;
        }
        break;
      case Tag.SimpleQuadVectorMessage:
        {
          if (SimpleQuadVectorMessage == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += SimpleQuadVectorMessage.Size;
        }
        break;
      case Tag.SimpleQuadVectorMessageEnd:
        {
          if (SimpleQuadVectorMessageEnd == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += SimpleQuadVectorMessageEnd.Size;
        }
        break;
      case Tag.MemoryMapMessageDebugVizBegin:
        {
          if (MemoryMapMessageDebugVizBegin == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += MemoryMapMessageDebugVizBegin.Size;
        }
        break;
      case Tag.MemoryMapMessageDebugViz:
        {
          if (MemoryMapMessageDebugViz == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += MemoryMapMessageDebugViz.Size;
        }
        break;
      case Tag.MemoryMapMessageDebugVizEnd:
        {
          if (MemoryMapMessageDebugVizEnd == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += MemoryMapMessageDebugVizEnd.Size;
        }
        break;
      case Tag.CameraQuad:
        {
          if (CameraQuad == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += CameraQuad.Size;
        }
        break;
      case Tag.CameraRect:
        {
          if (CameraRect == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += CameraRect.Size;
        }
        break;
      case Tag.CameraLine:
        {
          if (CameraLine == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += CameraLine.Size;
        }
        break;
      case Tag.CameraOval:
        {
          if (CameraOval == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += CameraOval.Size;
        }
        break;
      case Tag.CameraText:
        {
          if (CameraText == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += CameraText.Size;
        }
        break;
      case Tag.EraseObject:
        {
          if (EraseObject == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += EraseObject.Size;
        }
        break;
      case Tag.EraseSegmentPrimitives:
        {
          if (EraseSegmentPrimitives == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += EraseSegmentPrimitives.Size;
        }
        break;
      case Tag.EraseQuad:
        {
          if (EraseQuad == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += EraseQuad.Size;
        }
        break;
      case Tag.SetRobot:
        {
          if (SetRobot == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += SetRobot.Size;
        }
        break;
      case Tag.AppendPathSegmentLine:
        {
          if (AppendPathSegmentLine == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += AppendPathSegmentLine.Size;
        }
        break;
      case Tag.AppendPathSegmentArc:
        {
          if (AppendPathSegmentArc == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += AppendPathSegmentArc.Size;
        }
        break;
      case Tag.SetPathColor:
        {
          if (SetPathColor == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += SetPathColor.Size;
        }
        break;
      case Tag.ErasePath:
        {
          if (ErasePath == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += ErasePath.Size;
        }
        break;
      case Tag.DefineColor:
        {
          if (DefineColor == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += DefineColor.Size;
        }
        break;
      case Tag.SetLabel:
        {
          if (SetLabel == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += SetLabel.Size;
        }
        break;
      case Tag.DockingErrorSignal:
        {
          if (DockingErrorSignal == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += DockingErrorSignal.Size;
        }
        break;
      case Tag.CameraInfo:
        {
          if (CameraInfo == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += CameraInfo.Size;
        }
        break;
      case Tag.VisionMarker:
        {
          if (VisionMarker == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += VisionMarker.Size;
        }
        break;
      case Tag.ShowObjects:
        {
          if (ShowObjects == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += ShowObjects.Size;
        }
        break;
      case Tag.TrackerQuad:
        {
          if (TrackerQuad == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += TrackerQuad.Size;
        }
        break;
      case Tag.FaceDetection:
        {
          if (FaceDetection == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += FaceDetection.Size;
        }
        break;
      case Tag.RobotMood:
        {
          if (RobotMood == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += RobotMood.Size;
        }
        break;
      case Tag.RobotBehaviorSelectData:
        {
          if (RobotBehaviorSelectData == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += RobotBehaviorSelectData.Size;
        }
        break;
      case Tag.NewBehaviorSelected:
        {
          if (NewBehaviorSelected == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += NewBehaviorSelected.Size;
        }
        break;
      case Tag.NewReactionTriggered:
        {
          if (NewReactionTriggered == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += NewReactionTriggered.Size;
        }
        break;
      case Tag.StartRobotUpdate:
        {
          if (StartRobotUpdate == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += StartRobotUpdate.Size;
        }
        break;
      case Tag.EndRobotUpdate:
        {
          if (EndRobotUpdate == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += EndRobotUpdate.Size;
        }
        break;
      case Tag.DisplayImage:
        {
          if (DisplayImage == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += DisplayImage.Size;
        }
        break;
      case Tag.SaveImages:
        {
          if (SaveImages == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += SaveImages.Size;
        }
        break;
      case Tag.SaveState:
        {
          if (SaveState == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += SaveState.Size;
        }
        break;
      case Tag.ObjectConnectionState:
        {
          if (ObjectConnectionState == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += ObjectConnectionState.Size;
        }
        break;
      case Tag.ObjectMovingState:
        {
          if (ObjectMovingState == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += ObjectMovingState.Size;
        }
        break;
      case Tag.ObjectUpAxisState:
        {
          if (ObjectUpAxisState == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          size += ObjectUpAxisState.Size;
        }
        break;
      case Tag.ObjectAccelState:
        {
          if (ObjectAccelState == null) 
          { 
            throw new InvalidOperationException("Messages may not have null members."); 
          }
          // This is the last listed case. Together with the kind byte, it accounts for every byte
          // that ObjectAccelState's Pack path writes.
          size += ObjectAccelState.Size;
        }
        break;
      // Unlisted kinds, including INVALID, add no payload bytes.
      default:
        // An unlisted raw kind from Unpack lands here too and counts as 1, which matches the
        // single byte Pack writes for it.
        break;
      }
      // Reading this property writes nothing and changes no state, so it can be used to size a
      // buffer before Pack runs.
      return size;
    }
  }
  /// <summary>
  /// Two null references compare equal. A null on the left alone is handled here, because calling
  /// a.Equals would throw on it.
  /// </summary>
  public static bool operator == (MessageViz a, MessageViz b) {
    // ReferenceEquals is used because writing a == null inside this operator would call the
    // operator again.
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    // Delegates to Equals, so == means the same kind with equal content, not the same instance.
    return a.Equals(b);
  }
  public static bool operator != (MessageViz a, MessageViz b) {
    // Because this is the negation of ==, a != b is false for two nulls and true for a null
    // against a non-null envelope.
    return !(a == b);
  }
  /// <summary>
  /// Any object that is not a MessageViz becomes null through the as cast and so compares unequal.
  /// </summary>
  public override bool Equals(object obj) {
    // The parameter uses the keyword object, so this overrides System.Object.Equals even though
    // the bare name Object names a message type inside this class.
    return Equals(obj as MessageViz);
  }
  /// <summary>
  /// Equal when both the kind and the stored message match. The message comparison is
  /// object.Equals, so it treats two nulls as equal and otherwise uses the stored type's own
  /// Equals.
  /// </summary>
  public bool Equals(MessageViz p) {
    if (ReferenceEquals(p, null)) {
      // A non-null envelope never equals null, so a.Equals(null) is false, and the == operator
      // handles the case where both sides are null.
      return false;
    }
    // The kind is compared first, and when it differs, the states are not compared at all. If the
    // stored type does not override Equals, object.Equals falls back to reference equality, and
    // two envelopes unpacked from identical bytes compare unequal.
    return (_tag == p._tag) && object.Equals(_state, p._state);
  }
  /// <summary>
  /// Combines the same two parts that Equals compares, so equal envelopes hash alike. For example,
  /// kind 2 with a null state gives 17*23 + 2 = 393, then 393*23 + 0 = 9039.
  /// </summary>
  public override int GetHashCode() {
    // The seed 17 and the multiplier 23 make the order matter, so the kind and the state are not
    // simply added together.
    int hash = 17;
    // An enum's GetHashCode gives its underlying integer here, so the kind adds its own number.
    // For example, ObjectAccelState adds 54 to 391 before the state step.
    hash = hash * 23 + _tag.GetHashCode();
    // A null state adds 0, so empty envelopes all hash the same.
    hash = hash * 23 + (_state == null ? 0 : _state.GetHashCode());
    // The arithmetic is not inside a checked block, so a large state hash times 23 wraps around in
    // the default unchecked context. If the stored message's hash depends on its fields, changing
    // them after the envelope goes into a hash set or dictionary changes this value too.
    return hash;
  }
}
}//VizInterface
}//Cozmo
}//Cyvavio
