//
//  Cyvavio.Cozmo.ExternalInterface.cs
//
//  Automatically generated .NET code file from message definition file.
//  
//  THIS FILE WAS AUTO-GENERATED.
//
//  DO NOT HAND EDIT!
//
namespace Cyvavio.Cozmo.ExternalInterface {
  using System;
  using System.Collections.Generic;
  /// <summary>
  /// One observed object at one timestamp. It has a fixed-size packed form, as long as the nested
  /// types keep their sizes.
  /// </summary>
  public class RobotObservedObject {
    /// </summary> Timestamp (time of Robot's world when Object was observed
    /// </summary>  
    private uint _timestamp;
    /// </summary> General type of the Object: BLOCK, CHARGER, etc.
    /// </summary>  
    private ObjectFamily _objectFamily;
    /// </summary> Specific type of object within a Family
    /// </summary>  
    private ObjectType _objectType;
    /// </summary> ID of this particular object. Will be -1 (unknown) for Marker 
    /// </summary> objects (UniqueObjectID not known until Marker is matched)
    /// </summary>  
    private int _objectID;
    /// </summary> IFF objectID >= 0, the image rectangle of the object's bounding 
    /// </summary> box in the camera, used for aligning docking.
    /// </summary>  
    private CladRect _img_rect;
    /// </summary> 3D Pose of the center of the object's bounding box (with respect  
    /// </summary> to the Robot's historical pose at the observation Timestamp)
    /// </summary>  
    private PoseStruct3d _pose;
    /// </summary> The face of this block that we think is up. Will be PoseState Known
    /// </summary> for most object types. Unknown for unrecognized Custom Objects (but only
    /// </summary> image has been observed). One notable exeption is cubes, where 
    /// </summary> topFaceOrientation_rad is always 0 because we determine rotation by 
    /// </summary> which cube we see (LightCube1, LightCube2, or LightCube3).
    /// </summary>  
    private float _topFaceOrientation_rad;
    /// </summary> Is false if object hasn't been observed for some number of consecutive images.
    /// </summary>  
    private byte _isActive;
    /// <summary>
    /// objectID starts at 0 here, not at the documented -1 for unknown. Callers building an
    /// unmatched observation must set it themselves.
    /// </summary>
    public RobotObservedObject() {
      // Nested values are created so that Pack, Equals and GetHashCode never meet a null. The
      // setters keep that rule afterwards.
      img_rect = new CladRect();
      pose = new PoseStruct3d();
    }
    public RobotObservedObject(uint timestamp, ObjectFamily objectFamily, ObjectType objectType, int objectID, CladRect img_rect, PoseStruct3d pose, float topFaceOrientation_rad, byte isActive) {
      this.timestamp = timestamp;
      this.objectFamily = objectFamily;
      this.objectType = objectType;
      this.objectID = objectID;
      this.img_rect = img_rect;
      this.pose = pose;
      this.topFaceOrientation_rad = topFaceOrientation_rad;
      this.isActive = isActive;
    }
    /// <summary>
    /// Constructor that takes a payload of bytes and treats it as if it
    /// were the serialized version of this message (ie, calls Unpack() using
    /// into a newly allocated instance.
    /// </summary>
    public RobotObservedObject(System.IO.Stream stream) {
      Unpack(stream);
    }
    /// <summary>
    /// Constructor that takes a payload of bytes and treats it as if it
    /// were the serialized version of this message (ie, calls Unpack() using
    /// into a newly allocated instance.
    /// </summary>
    public RobotObservedObject(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    /// <summary>
    /// </summary> Timestamp (time of Robot's world when Object was observed
    /// </summary>
    public uint timestamp {
      get {
        return _timestamp;
      }
      set {
        _timestamp = value;
      }
    }
    /// <summary>
    /// </summary> General type of the Object: BLOCK, CHARGER, etc.
    /// </summary>
    public ObjectFamily objectFamily {
      get {
        return _objectFamily;
      }
      set {
        _objectFamily = value;
      }
    }
    /// <summary>
    /// </summary> Specific type of object within a Family
    /// </summary>
    public ObjectType objectType {
      get {
        return _objectType;
      }
      set {
        _objectType = value;
      }
    }
    /// <summary>
    /// </summary> ID of this particular object. Will be -1 (unknown) for Marker 
    /// </summary> objects (UniqueObjectID not known until Marker is matched)
    /// </summary>
    public int objectID {
      get {
        return _objectID;
      }
      set {
        _objectID = value;
      }
    }
    /// <summary>
    /// </summary> IFF objectID >= 0, the image rectangle of the object's bounding 
    /// </summary> box in the camera, used for aligning docking.
    /// </summary>
    public CladRect img_rect {
      get {
        return _img_rect;
      }
      set {
        if (null == value) throw new System.ArgumentNullException("img_rect cannot be null.", "value");
        _img_rect = value;
      }
    }
    /// <summary>
    /// </summary> 3D Pose of the center of the object's bounding box (with respect  
    /// </summary> to the Robot's historical pose at the observation Timestamp)
    /// </summary>
    public PoseStruct3d pose {
      get {
        return _pose;
      }
      set {
        if (null == value) throw new System.ArgumentNullException("pose cannot be null.", "value");
        _pose = value;
      }
    }
    /// <summary>
    /// </summary> The face of this block that we think is up. Will be PoseState Known
    /// </summary> for most object types. Unknown for unrecognized Custom Objects (but only
    /// </summary> image has been observed). One notable exeption is cubes, where 
    /// </summary> topFaceOrientation_rad is always 0 because we determine rotation by 
    /// </summary> which cube we see (LightCube1, LightCube2, or LightCube3).
    /// </summary>
    public float topFaceOrientation_rad {
      get {
        return _topFaceOrientation_rad;
      }
      set {
        _topFaceOrientation_rad = value;
      }
    }
    /// <summary>
    /// </summary> Is false if object hasn't been observed for some number of consecutive images.
    /// </summary>
    public byte isActive {
      get {
        return _isActive;
      }
      set {
        _isActive = value;
      }
    }
    /// <summary>
    /// Explicit initializer for readability.
    /// For example: 
    ///    NamedStruct value();
    ///    value.Initialize(...).Serialize(buffer);
    /// </summary>
    public RobotObservedObject Initialize(uint timestamp, ObjectFamily objectFamily, ObjectType objectType, int objectID, CladRect img_rect, PoseStruct3d pose, float topFaceOrientation_rad, byte isActive) {
      this.timestamp = timestamp;
      this.objectFamily = objectFamily;
      this.objectType = objectType;
      this.objectID = objectID;
      this.img_rect = img_rect;
      this.pose = pose;
      this.topFaceOrientation_rad = topFaceOrientation_rad;
      this.isActive = isActive;
      return this;
    }
    /// <summary>
    /// Unpacks an array of values from a stream and assigns to self.
    /// </summary>
    public void Unpack(System.IO.Stream stream) {
      // A new BinaryReader wraps the caller's stream on each call and is not disposed here.
      // Consecutive messages can be read from one stream as long as each Unpack consumes exactly
      // its own bytes.
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }
    /// <summary>
    /// Unpacks an array of values from a reader and assigns to self.
    /// </summary>
    public void Unpack(System.IO.BinaryReader reader) {
      // Unpack assigns the backing fields directly, bypassing the setters' null and length checks.
      // Reading past the end of the stream throws EndOfStreamException, leaving earlier fields
      // already overwritten.
      _timestamp = reader.ReadUInt32();
      // Family and type travel as 32-bit integers, matching the Int32 casts in Pack. Values
      // outside the enum's members are kept as they are, since the cast does not validate them.
      _objectFamily = (ObjectFamily) reader.ReadInt32();
      _objectType = (ObjectType) reader.ReadInt32();
      _objectID = reader.ReadInt32();
      // Nested values are rebuilt from the same reader in wire order. Reordering any line here or
      // in Pack breaks compatibility with already packed data.
      _img_rect = new CladRect(reader);
      _pose = new PoseStruct3d(reader);
      _topFaceOrientation_rad = reader.ReadSingle();
      // isActive travels as one raw byte, not a bool. Any nonzero value survives a round trip
      // unchanged.
      _isActive = reader.ReadByte();
    }
    /// <summary>
    /// Packs an array of bytes for the stream containing the values of the 
    /// current object.
    /// </summary>
    public void Pack(System.IO.Stream stream) {
      // The writer is not flushed here. Pack(BinaryWriter) writes through to the stream, because
      // BinaryWriter does no buffering of its own for these primitive writes.
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    /// <summary>
    /// Packs an array of bytes for the writer containing the values of the 
    /// current object.
    /// </summary>
    public void Pack(System.IO.BinaryWriter writer) {
      // The field order here is the wire format and must match Unpack exactly. Integers and floats
      // are written little-endian by BinaryWriter.
      writer.Write(this._timestamp);
      writer.Write((Int32)this._objectFamily);
      writer.Write((Int32)this._objectType);
      writer.Write(this._objectID);
      this._img_rect.Pack(writer);
      this._pose.Pack(writer);
      writer.Write(this._topFaceOrientation_rad);
      writer.Write(this._isActive);
    }
    /// <summary>
    /// Returns the number of bytes required to hold the packed form of this 
    /// structure.  This value is potentially not stable, so it SHOULD NOT be 
    /// used to size buffers and such.
    /// </summary>
    public int Size { get {
      // The sum here is 4 (timestamp) + 4 (family) + 4 (type) + 4 (ID) + img_rect + pose + 4
      // (orientation) + 1 (isActive). With a fixed 69, the packed CladRect and PoseStruct3d must
      // together take 48 bytes. The constant must change if either type's packed size changes.
      return 69;
    }
    }
    /// <summary>
    /// Helper to check that two arrays have the same contents.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) { 
      // Same references, including two nulls, count as equal. One null against a non-null does
      // not.
      if (object.ReferenceEquals(a1, a2)) {
        return true;
      } else if ((null == a1) || (null == a2)) {
        return false;
      }
      if (a1.Count != a2.Count) {
        return false;
      }
      for (int i = 0; i < a1.Count; ++i) {
        // Elements are compared with Equals, so a null element in a1 throws
        // NullReferenceException.
        if (!(a1[i].Equals(a2[i]))) {
          return false;
        }
      }
      return true;
    }
    /// <summary>
    /// Equality operator.  Checks each member for equality.
    /// </summary>
    public static bool operator==(RobotObservedObject a, RobotObservedObject b) {
      // A null left operand is handled here, so that a == b works when a is null. Two nulls
      // compare equal.
      if (object.ReferenceEquals(a, null)) {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    /// <summary>
    /// Inequality operator.  Checks each member for equality.
    /// </summary>
    public static bool operator!=(RobotObservedObject a, RobotObservedObject b) {
      return !(a == b);
    }
    /// <summary>
    /// This overload simply upcasts the argument and re-calls Equals(p).
    /// </summary>
    public override bool Equals (object obj) {
      // An argument of another type becomes null through the as cast and compares unequal.
      return this.Equals(obj as RobotObservedObject);
    }
    /// <summary>
    /// Equals method.  Checks each member for equality.
    /// </summary>
    public bool Equals(RobotObservedObject p) {
      if (object.ReferenceEquals(p, null)) {
        return false;
      }
      if (!_timestamp.Equals(p._timestamp)) {
        return false;
      }
      if (!_objectFamily.Equals(p._objectFamily)) {
        return false;
      }
      if (!_objectType.Equals(p._objectType)) {
        return false;
      }
      if (!_objectID.Equals(p._objectID)) {
        return false;
      }
      if (!_img_rect.Equals(p._img_rect)) {
        return false;
      }
      if (!_pose.Equals(p._pose)) {
        return false;
      }
      // float.Equals treats NaN as equal to NaN, so a NaN orientation does not break reflexive
      // equality the way == would.
      if (!_topFaceOrientation_rad.Equals(p._topFaceOrientation_rad)) {
        return false;
      }
      if (!_isActive.Equals(p._isActive)) {
        return false;
      }
      return true;
    }
    /// <summary>
    /// GetHashCode method that returns a loosely unique hash code for this
    /// object.  The general semantics of hashing apply here, and clashes are 
    /// possible, but the probability is low.
    /// </summary>
    public override int GetHashCode() {
      // The hash covers the same fields as Equals. Multiplication wraps silently in the default
      // unchecked context.
      int hash = 17;
      hash = hash * 23 + _timestamp.GetHashCode();
      hash = hash * 23 + _objectFamily.GetHashCode();
      hash = hash * 23 + _objectType.GetHashCode();
      hash = hash * 23 + _objectID.GetHashCode();
      hash = hash * 23 + _img_rect.GetHashCode();
      hash = hash * 23 + _pose.GetHashCode();
      hash = hash * 23 + _topFaceOrientation_rad.GetHashCode();
      hash = hash * 23 + _isActive.GetHashCode();
      return hash;
    }
  }
  public class RobotObservedPossibleObject {
    /// </summary> The object we think we've seen
    /// </summary>  
    private RobotObservedObject _possibleObject;
    /// <summary>
    /// Starts with a default RobotObservedObject so that Pack and Equals never meet a null.
    /// </summary>
    public RobotObservedPossibleObject() {
      possibleObject = new RobotObservedObject();
    }
    public RobotObservedPossibleObject(RobotObservedObject possibleObject) {
      this.possibleObject = possibleObject;
    }
    /// <summary>
    /// Constructor that takes a payload of bytes and treats it as if it
    /// were the serialized version of this message (ie, calls Unpack() using
    /// into a newly allocated instance.
    /// </summary>
    public RobotObservedPossibleObject(System.IO.Stream stream) {
      Unpack(stream);
    }
    /// <summary>
    /// Constructor that takes a payload of bytes and treats it as if it
    /// were the serialized version of this message (ie, calls Unpack() using
    /// into a newly allocated instance.
    /// </summary>
    public RobotObservedPossibleObject(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    /// <summary>
    /// </summary> The object we think we've seen
    /// </summary>
    public RobotObservedObject possibleObject {
      get {
        return _possibleObject;
      }
      set {
        if (null == value) throw new System.ArgumentNullException("possibleObject cannot be null.", "value");
        _possibleObject = value;
      }
    }
    /// <summary>
    /// Explicit initializer for readability.
    /// For example: 
    ///    NamedStruct value();
    ///    value.Initialize(...).Serialize(buffer);
    /// </summary>
    public RobotObservedPossibleObject Initialize(RobotObservedObject possibleObject) {
      this.possibleObject = possibleObject;
      return this;
    }
    /// <summary>
    /// Unpacks an array of values from a stream and assigns to self.
    /// </summary>
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }
    /// <summary>
    /// Unpacks an array of values from a reader and assigns to self.
    /// </summary>
    public void Unpack(System.IO.BinaryReader reader) {
      // The whole payload is one RobotObservedObject in its own wire layout, with no extra header.
      _possibleObject = new RobotObservedObject(reader);
    }
    /// <summary>
    /// Packs an array of bytes for the stream containing the values of the 
    /// current object.
    /// </summary>
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    /// <summary>
    /// Packs an array of bytes for the writer containing the values of the 
    /// current object.
    /// </summary>
    public void Pack(System.IO.BinaryWriter writer) {
      _possibleObject.Pack(writer);
    }
    /// <summary>
    /// Returns the number of bytes required to hold the packed form of this 
    /// structure.  This value is potentially not stable, so it SHOULD NOT be 
    /// used to size buffers and such.
    /// </summary>
    public int Size { get {
      // The single field is a RobotObservedObject, so this must equal that type's Size and change
      // with it.
      return 69;
    }
    }
    /// <summary>
    /// Helper to check that two arrays have the same contents.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) { 
      if (object.ReferenceEquals(a1, a2)) {
        return true;
      } else if ((null == a1) || (null == a2)) {
        return false;
      }
      if (a1.Count != a2.Count) {
        return false;
      }
      for (int i = 0; i < a1.Count; ++i) {
        if (!(a1[i].Equals(a2[i]))) {
          return false;
        }
      }
      return true;
    }
    /// <summary>
    /// Equality operator.  Checks each member for equality.
    /// </summary>
    public static bool operator==(RobotObservedPossibleObject a, RobotObservedPossibleObject b) {
      if (object.ReferenceEquals(a, null)) {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    /// <summary>
    /// Inequality operator.  Checks each member for equality.
    /// </summary>
    public static bool operator!=(RobotObservedPossibleObject a, RobotObservedPossibleObject b) {
      return !(a == b);
    }
    /// <summary>
    /// This overload simply upcasts the argument and re-calls Equals(p).
    /// </summary>
    public override bool Equals (object obj) {
      return this.Equals(obj as RobotObservedPossibleObject);
    }
    /// <summary>
    /// Equals method.  Checks each member for equality.
    /// </summary>
    public bool Equals(RobotObservedPossibleObject p) {
      if (object.ReferenceEquals(p, null)) {
        return false;
      }
      if (!_possibleObject.Equals(p._possibleObject)) {
        return false;
      }
      return true;
    }
    /// <summary>
    /// GetHashCode method that returns a loosely unique hash code for this
    /// object.  The general semantics of hashing apply here, and clashes are 
    /// possible, but the probability is low.
    /// </summary>
    public override int GetHashCode() {
      int hash = 17;
      hash = hash * 23 + _possibleObject.GetHashCode();
      return hash;
    }
  }
  /// <summary>
  /// One face observation. Apart from name and the point arrays, its fields are nested values that
  /// are never null.
  /// </summary>
  public class RobotObservedFace {
    /// </summary> ID of the face observed.
    /// </summary>  
    private int _faceID;
    /// </summary> Time of face observation
    /// </summary>  
    private uint _timestamp;
    /// </summary> Pose of face observed.
    /// </summary>  
    private PoseStruct3d _pose;
    /// </summary> Coordinates of face in image.
    /// </summary>  
    private CladRect _img_rect;
    /// </summary> Name of person, if known (empty if face not recognized as anyone we know)
    /// </summary>  
    private string _name;
    /// </summary> Most probable expresion.
    /// </summary>  
    private Cyvavio.Vision.FacialExpression _expression;
    /// </summary> Amount of smile, may or may not be valid even if smile event is true
    /// </summary>  
    private Cyvavio.Vision.SmileAmount _smileAmount;
    /// </summary> current gaze...may continue to be updated even when gazeLocked==true
    /// </summary>  
    private Cyvavio.Vision.Gaze _gaze;
    /// </summary> Blink amount
    /// </summary>  
    private Cyvavio.Vision.BlinkAmount _blinkAmount;
    /// </summary> Current value of each type of expression classifier/estimator as a number from 0 to 100.
    /// </summary>  
    private byte[] _expressionValues;
    /// </summary> Face feature locations.
    /// </summary>  
    private CladPoint2d[] _leftEye;
    private CladPoint2d[] _rightEye;
    private CladPoint2d[] _nose;
    private CladPoint2d[] _mouth;
    /// <summary>
    /// The point arrays and name stay null here; Pack and Size treat them as empty.
    /// expressionValues gets the required length 5 so that Pack can index it.
    /// </summary>
    public RobotObservedFace() {
      pose = new PoseStruct3d();
      img_rect = new CladRect();
      smileAmount = new Cyvavio.Vision.SmileAmount();
      gaze = new Cyvavio.Vision.Gaze();
      blinkAmount = new Cyvavio.Vision.BlinkAmount();
      expressionValues = new byte[(int)Cyvavio.Vision.FacialExpression.Count];
    }
    public RobotObservedFace(int faceID, uint timestamp, PoseStruct3d pose, CladRect img_rect, string name, Cyvavio.Vision.FacialExpression expression, Cyvavio.Vision.SmileAmount smileAmount, Cyvavio.Vision.Gaze gaze, Cyvavio.Vision.BlinkAmount blinkAmount, byte[] expressionValues, CladPoint2d[] leftEye, CladPoint2d[] rightEye, CladPoint2d[] nose, CladPoint2d[] mouth) {
      this.faceID = faceID;
      this.timestamp = timestamp;
      this.pose = pose;
      this.img_rect = img_rect;
      this.name = name;
      this.expression = expression;
      this.smileAmount = smileAmount;
      this.gaze = gaze;
      this.blinkAmount = blinkAmount;
      this.expressionValues = expressionValues;
      this.leftEye = leftEye;
      this.rightEye = rightEye;
      this.nose = nose;
      this.mouth = mouth;
    }
    /// <summary>
    /// Constructor that takes a payload of bytes and treats it as if it
    /// were the serialized version of this message (ie, calls Unpack() using
    /// into a newly allocated instance.
    /// </summary>
    public RobotObservedFace(System.IO.Stream stream) {
      Unpack(stream);
    }
    /// <summary>
    /// Constructor that takes a payload of bytes and treats it as if it
    /// were the serialized version of this message (ie, calls Unpack() using
    /// into a newly allocated instance.
    /// </summary>
    public RobotObservedFace(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    /// <summary>
    /// </summary> ID of the face observed.
    /// </summary>
    public int faceID {
      get {
        return _faceID;
      }
      set {
        _faceID = value;
      }
    }
    /// <summary>
    /// </summary> Time of face observation
    /// </summary>
    public uint timestamp {
      get {
        return _timestamp;
      }
      set {
        _timestamp = value;
      }
    }
    /// <summary>
    /// </summary> Pose of face observed.
    /// </summary>
    public PoseStruct3d pose {
      get {
        return _pose;
      }
      set {
        if (null == value) throw new System.ArgumentNullException("pose cannot be null.", "value");
        _pose = value;
      }
    }
    /// <summary>
    /// </summary> Coordinates of face in image.
    /// </summary>
    public CladRect img_rect {
      get {
        return _img_rect;
      }
      set {
        if (null == value) throw new System.ArgumentNullException("img_rect cannot be null.", "value");
        _img_rect = value;
      }
    }
    /// <summary>
    /// </summary> Name of person, if known (empty if face not recognized as anyone we know)
    /// </summary>
    public string name {
      get {
        return _name;
      }
      set {
        // The limit is on UTF-8 bytes, not characters, because Pack writes a one-byte length
        // prefix. For example "Zoë" is 3 characters but 4 bytes. Null and empty are accepted and
        // both pack as length 0.
        if ((!string.IsNullOrEmpty(value)) && (System.Text.Encoding.UTF8.GetByteCount(value) > 255)) throw new System.ArgumentException("name string is too long. Must decode to less than or equal to 255 bytes.", "value");
        _name = value;
      }
    }
    /// <summary>
    /// </summary> Most probable expresion.
    /// </summary>
    public Cyvavio.Vision.FacialExpression expression {
      get {
        return _expression;
      }
      set {
        _expression = value;
      }
    }
    /// <summary>
    /// </summary> Amount of smile, may or may not be valid even if smile event is true
    /// </summary>
    public Cyvavio.Vision.SmileAmount smileAmount {
      get {
        return _smileAmount;
      }
      set {
        if (null == value) throw new System.ArgumentNullException("smileAmount cannot be null.", "value");
        _smileAmount = value;
      }
    }
    /// <summary>
    /// </summary> current gaze...may continue to be updated even when gazeLocked==true
    /// </summary>
    public Cyvavio.Vision.Gaze gaze {
      get {
        return _gaze;
      }
      set {
        if (null == value) throw new System.ArgumentNullException("gaze cannot be null.", "value");
        _gaze = value;
      }
    }
    /// <summary>
    /// </summary> Blink amount
    /// </summary>
    public Cyvavio.Vision.BlinkAmount blinkAmount {
      get {
        return _blinkAmount;
      }
      set {
        if (null == value) throw new System.ArgumentNullException("blinkAmount cannot be null.", "value");
        _blinkAmount = value;
      }
    }
    /// <summary>
    /// </summary> Current value of each type of expression classifier/estimator as a number from 0 to 100.
    /// </summary>
    public byte[] expressionValues {
      get {
        return _expressionValues;
      }
      set {
        // Both null and a wrong length throw ArgumentException, here not ArgumentNullException,
        // with the required length of 5.
        if (null == value) throw new System.ArgumentException("expressionValues fixed-length array is null. Must have a length of (int)Cyvavio.Vision.FacialExpression.Count.", "value");
        if (value.Length != (int)Cyvavio.Vision.FacialExpression.Count) throw new System.ArgumentException("expressionValues fixed-length array is the wrong size. Must have a length of (int)Cyvavio.Vision.FacialExpression.Count.", "value");
        _expressionValues = value;
      }
    }
    /// <summary>
    /// </summary> Face feature locations.
    /// </summary>
    public CladPoint2d[] leftEye {
      get {
        return _leftEye;
      }
      set {
        // Null is allowed and packs as an empty array. Only the 255 upper bound, set by the
        // one-byte count, is checked.
        if ((null != value) && (value.Length > 255)) throw new System.ArgumentException("leftEye variable-length array is too long. Must be less than or equal to 255.", "value");
        _leftEye = value;
      }
    }
    public CladPoint2d[] rightEye {
      get {
        return _rightEye;
      }
      set {
        if ((null != value) && (value.Length > 255)) throw new System.ArgumentException("rightEye variable-length array is too long. Must be less than or equal to 255.", "value");
        _rightEye = value;
      }
    }
    public CladPoint2d[] nose {
      get {
        return _nose;
      }
      set {
        if ((null != value) && (value.Length > 255)) throw new System.ArgumentException("nose variable-length array is too long. Must be less than or equal to 255.", "value");
        _nose = value;
      }
    }
    public CladPoint2d[] mouth {
      get {
        return _mouth;
      }
      set {
        if ((null != value) && (value.Length > 255)) throw new System.ArgumentException("mouth variable-length array is too long. Must be less than or equal to 255.", "value");
        _mouth = value;
      }
    }
    /// <summary>
    /// Explicit initializer for readability.
    /// For example: 
    ///    NamedStruct value();
    ///    value.Initialize(...).Serialize(buffer);
    /// </summary>
    public RobotObservedFace Initialize(int faceID, uint timestamp, PoseStruct3d pose, CladRect img_rect, string name, Cyvavio.Vision.FacialExpression expression, Cyvavio.Vision.SmileAmount smileAmount, Cyvavio.Vision.Gaze gaze, Cyvavio.Vision.BlinkAmount blinkAmount, byte[] expressionValues, CladPoint2d[] leftEye, CladPoint2d[] rightEye, CladPoint2d[] nose, CladPoint2d[] mouth) {
      this.faceID = faceID;
      this.timestamp = timestamp;
      this.pose = pose;
      this.img_rect = img_rect;
      this.name = name;
      this.expression = expression;
      this.smileAmount = smileAmount;
      this.gaze = gaze;
      this.blinkAmount = blinkAmount;
      this.expressionValues = expressionValues;
      this.leftEye = leftEye;
      this.rightEye = rightEye;
      this.nose = nose;
      this.mouth = mouth;
      return this;
    }
    /// <summary>
    /// Unpacks an array of values from a stream and assigns to self.
    /// </summary>
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }
    /// <summary>
    /// Unpacks an array of values from a reader and assigns to self.
    /// </summary>
    public void Unpack(System.IO.BinaryReader reader) {
      _faceID = reader.ReadInt32();
      _timestamp = reader.ReadUInt32();
      _pose = new PoseStruct3d(reader);
      _img_rect = new CladRect(reader);
      // The length prefix is one unsigned byte, so a packed name holds 0 to 255 bytes. This must
      // stay in step with the byte cast in Pack.
      byte name_length = reader.ReadByte();
      // BinaryReader.ReadBytes returns fewer bytes than asked if the stream ends early. A
      // truncated name is then decoded without an error, and the next reads throw instead.
      byte[] name_char_array = reader.ReadBytes(name_length);
      _name = System.Text.Encoding.UTF8.GetString(name_char_array);
      // The expression travels as one signed byte. Pack writes it with an sbyte cast, and both
      // sides must keep the same width or every later field shifts.
      _expression = (Cyvavio.Vision.FacialExpression) reader.ReadSByte();
      _smileAmount = new Cyvavio.Vision.SmileAmount(reader);
      _gaze = new Cyvavio.Vision.Gaze(reader);
      _blinkAmount = new Cyvavio.Vision.BlinkAmount(reader);
      // expressionValues has no length prefix on the wire. Exactly 5 bytes are always read here
      // and always written by Pack, matching the setter's fixed length of 5.
      _expressionValues = new byte[(int)Cyvavio.Vision.FacialExpression.Count];
      for (int i = 0; i < (int)Cyvavio.Vision.FacialExpression.Count; i++) { 
        _expressionValues[i] = reader.ReadByte();
      }
      // Each point array is a one-byte count followed by that many points. An empty or absent
      // array therefore unpacks as a zero-length array, never as null.
      byte leftEye_length = reader.ReadByte();
      _leftEye = new CladPoint2d[leftEye_length];
      for (int i = 0; i < leftEye_length; i++) { 
          _leftEye[i] = new CladPoint2d(reader);
      }
      byte rightEye_length = reader.ReadByte();
      _rightEye = new CladPoint2d[rightEye_length];
      for (int i = 0; i < rightEye_length; i++) { 
          _rightEye[i] = new CladPoint2d(reader);
      }
      byte nose_length = reader.ReadByte();
      _nose = new CladPoint2d[nose_length];
      for (int i = 0; i < nose_length; i++) { 
          _nose[i] = new CladPoint2d(reader);
      }
      byte mouth_length = reader.ReadByte();
      _mouth = new CladPoint2d[mouth_length];
      for (int i = 0; i < mouth_length; i++) { 
          _mouth[i] = new CladPoint2d(reader);
      }
    }
    /// <summary>
    /// Packs an array of bytes for the stream containing the values of the 
    /// current object.
    /// </summary>
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    /// <summary>
    /// Packs an array of bytes for the writer containing the values of the 
    /// current object.
    /// </summary>
    public void Pack(System.IO.BinaryWriter writer) {
      writer.Write(this._faceID);
      writer.Write(this._timestamp);
      this._pose.Pack(writer);
      this._img_rect.Pack(writer);
      // A null name writes the same zero-length prefix as an empty one. After a round trip the
      // name comes back as an empty string, which string.Equals does not treat as equal to null.
      if (_name != null) {
        byte[] name_char_array = System.Text.Encoding.UTF8.GetBytes(this._name);
        // The cast to byte cannot truncate while the name setter's 255-byte limit holds. Unpack
        // also restores at most 255 bytes, since it reads the length as a byte.
        byte name_length = (byte)name_char_array.Length;
        writer.Write(name_length);
        writer.Write(name_char_array);
      } else { // if name == null
        writer.Write((byte)0);
      }
      writer.Write((sbyte)this._expression);
      this._smileAmount.Pack(writer);
      this._gaze.Pack(writer);
      this._blinkAmount.Pack(writer);
      // The loop indexes exactly 5 entries. The setter guarantees the array is never null and
      // always has length 5 whenever it is assigned through the property.
      for (int i = 0; i < (int)Cyvavio.Vision.FacialExpression.Count; i++) { 
          writer.Write(this._expressionValues[i]);
      }
      // A null point array packs as count 0, the same as an empty one. After unpacking it is an
      // empty array, and ArrayEquals does not treat that as equal to null.
      if (this._leftEye != null) {
        // The byte cast is lossless only because the setter rejects arrays longer than 255.
        writer.Write((byte)this._leftEye.Length);
        for (int i = 0; i < this._leftEye.Length; i++) { 
          // Null entries are rejected at pack time rather than in the setter. The exception can
          // come after the count byte and earlier points have already been written, leaving a
          // partial message in the stream.
          if (_leftEye[i] == null) {
            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
          }
          this._leftEye[i].Pack(writer);
        }
      } else { // if leftEye == null
        writer.Write((byte)0);
      }
      if (this._rightEye != null) {
        writer.Write((byte)this._rightEye.Length);
        for (int i = 0; i < this._rightEye.Length; i++) { 
          if (_rightEye[i] == null) {
            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
          }
          this._rightEye[i].Pack(writer);
        }
      } else { // if rightEye == null
        writer.Write((byte)0);
      }
      if (this._nose != null) {
        writer.Write((byte)this._nose.Length);
        for (int i = 0; i < this._nose.Length; i++) { 
          if (_nose[i] == null) {
            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
          }
          this._nose[i].Pack(writer);
        }
      } else { // if nose == null
        writer.Write((byte)0);
      }
      if (this._mouth != null) {
        writer.Write((byte)this._mouth.Length);
        for (int i = 0; i < this._mouth.Length; i++) { 
          if (_mouth[i] == null) {
            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
          }
          this._mouth[i].Pack(writer);
        }
      } else { // if mouth == null
        writer.Write((byte)0);
      }
    }
    /// <summary>
    /// Returns the number of bytes required to hold the packed form of this 
    /// structure.  This value is potentially not stable, so it SHOULD NOT be 
    /// used to size buffers and such.
    /// </summary>
    public int Size { get {
      // The byte counts must mirror Pack field by field. For example, with name "Ana" (3 UTF-8
      // bytes) and 2 points per feature, the total is
      // 4+4+pose.Size+img_rect.Size+1+3+1+smile+gaze+blink+5+4*(1+2*8).
      int size = 0;
      size += 4;
      size += 4;
      size += this.pose.Size;
      size += this.img_rect.Size;
      size += 1;
      // The null check mirrors Pack: a null name contributes only its length byte.
      if (name != null) {
        size += System.Text.Encoding.UTF8.GetByteCount(this.name);
      }
      // One byte for the expression, matching the single sbyte write in Pack.
      size += 1;
      size += this.smileAmount.Size;
      size += this.gaze.Size;
      size += this.blinkAmount.Size;
      // Five bytes for expressionValues; no length prefix is counted because none is written.
      size += 5;
      size += 1;
      if (this.leftEye != null) {
        // Each point is counted as 8 bytes. This holds only as long as a packed CladPoint2d is 8
        // bytes.
        size += this.leftEye.Length * 8;
      }
      size += 1;
      if (this.rightEye != null) {
        size += this.rightEye.Length * 8;
      }
      size += 1;
      if (this.nose != null) {
        size += this.nose.Length * 8;
      }
      size += 1;
      if (this.mouth != null) {
        size += this.mouth.Length * 8;
      }
      return size;
    }
    }
    /// <summary>
    /// Helper to check that two arrays have the same contents.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) { 
      if (object.ReferenceEquals(a1, a2)) {
        return true;
      } else if ((null == a1) || (null == a2)) {
        return false;
      }
      if (a1.Count != a2.Count) {
        return false;
      }
      for (int i = 0; i < a1.Count; ++i) {
        if (!(a1[i].Equals(a2[i]))) {
          return false;
        }
      }
      return true;
    }
    /// <summary>
    /// Equality operator.  Checks each member for equality.
    /// </summary>
    public static bool operator==(RobotObservedFace a, RobotObservedFace b) {
      if (object.ReferenceEquals(a, null)) {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    /// <summary>
    /// Inequality operator.  Checks each member for equality.
    /// </summary>
    public static bool operator!=(RobotObservedFace a, RobotObservedFace b) {
      return !(a == b);
    }
    /// <summary>
    /// This overload simply upcasts the argument and re-calls Equals(p).
    /// </summary>
    public override bool Equals (object obj) {
      return this.Equals(obj as RobotObservedFace);
    }
    /// <summary>
    /// Equals method.  Checks each member for equality.
    /// </summary>
    public bool Equals(RobotObservedFace p) {
      if (object.ReferenceEquals(p, null)) {
        return false;
      }
      if (!_faceID.Equals(p._faceID)) {
        return false;
      }
      if (!_timestamp.Equals(p._timestamp)) {
        return false;
      }
      if (!_pose.Equals(p._pose)) {
        return false;
      }
      if (!_img_rect.Equals(p._img_rect)) {
        return false;
      }
      if (!string.Equals(_name, p._name)) {
        return false;
      }
      if (!_expression.Equals(p._expression)) {
        return false;
      }
      if (!_smileAmount.Equals(p._smileAmount)) {
        return false;
      }
      if (!_gaze.Equals(p._gaze)) {
        return false;
      }
      if (!_blinkAmount.Equals(p._blinkAmount)) {
        return false;
      }
      // ArrayEquals treats two nulls as equal, but null and empty as different. It compares
      // elements with Equals, so point arrays depend on CladPoint2d's value equality.
      if (!ArrayEquals(_expressionValues, p._expressionValues)) {
        return false;
      }
      if (!ArrayEquals(_leftEye, p._leftEye)) {
        return false;
      }
      if (!ArrayEquals(_rightEye, p._rightEye)) {
        return false;
      }
      if (!ArrayEquals(_nose, p._nose)) {
        return false;
      }
      if (!ArrayEquals(_mouth, p._mouth)) {
        return false;
      }
      return true;
    }
    /// <summary>
    /// GetHashCode method that returns a loosely unique hash code for this
    /// object.  The general semantics of hashing apply here, and clashes are 
    /// possible, but the probability is low.
    /// </summary>
    public override int GetHashCode() {
      // Name and the five arrays are left out of the hash. Equal objects still hash equal, but
      // faces differing only in those fields collide. Arithmetic wraps on overflow in the default
      // unchecked context.
      int hash = 17;
      hash = hash * 23 + _faceID.GetHashCode();
      hash = hash * 23 + _timestamp.GetHashCode();
      hash = hash * 23 + _pose.GetHashCode();
      hash = hash * 23 + _img_rect.GetHashCode();
      hash = hash * 23 + _expression.GetHashCode();
      hash = hash * 23 + _smileAmount.GetHashCode();
      hash = hash * 23 + _gaze.GetHashCode();
      hash = hash * 23 + _blinkAmount.GetHashCode();
      return hash;
    }
  }
  /// <summary>
  /// Tells receivers that faces stored under oldID should now be looked up under newID. Both IDs
  /// are plain integers with no range checks.
  /// </summary>
  public class RobotChangedObservedFaceID {
    /// </summary> We still know about this face, but now we know it's no-longer the master copy,
    /// </summary> and as such references to it should be updated to the new ID.
    /// </summary>  
    private int _oldID;
    /// </summary> Furthermore, fill in the newID it's being referenced by instead
    /// </summary>  
    private int _newID;
    /// <summary>
    /// Both IDs default to 0.
    /// </summary>
    public RobotChangedObservedFaceID() {
    }
    public RobotChangedObservedFaceID(int oldID, int newID) {
      this.oldID = oldID;
      this.newID = newID;
    }
    /// <summary>
    /// Constructor that takes a payload of bytes and treats it as if it
    /// were the serialized version of this message (ie, calls Unpack() using
    /// into a newly allocated instance.
    /// </summary>
    public RobotChangedObservedFaceID(System.IO.Stream stream) {
      Unpack(stream);
    }
    /// <summary>
    /// Constructor that takes a payload of bytes and treats it as if it
    /// were the serialized version of this message (ie, calls Unpack() using
    /// into a newly allocated instance.
    /// </summary>
    public RobotChangedObservedFaceID(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    /// <summary>
    /// </summary> We still know about this face, but now we know it's no-longer the master copy,
    /// </summary> and as such references to it should be updated to the new ID.
    /// </summary>
    public int oldID {
      get {
        return _oldID;
      }
      set {
        _oldID = value;
      }
    }
    /// <summary>
    /// </summary> Furthermore, fill in the newID it's being referenced by instead
    /// </summary>
    public int newID {
      get {
        return _newID;
      }
      set {
        _newID = value;
      }
    }
    /// <summary>
    /// Explicit initializer for readability.
    /// For example: 
    ///    NamedStruct value();
    ///    value.Initialize(...).Serialize(buffer);
    /// </summary>
    public RobotChangedObservedFaceID Initialize(int oldID, int newID) {
      this.oldID = oldID;
      this.newID = newID;
      return this;
    }
    /// <summary>
    /// Unpacks an array of values from a stream and assigns to self.
    /// </summary>
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }
    /// <summary>
    /// Unpacks an array of values from a reader and assigns to self.
    /// </summary>
    public void Unpack(System.IO.BinaryReader reader) {
      // oldID is read before newID. Swapping the order in either Unpack or Pack would silently
      // exchange the two IDs.
      _oldID = reader.ReadInt32();
      _newID = reader.ReadInt32();
    }
    /// <summary>
    /// Packs an array of bytes for the stream containing the values of the 
    /// current object.
    /// </summary>
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    /// <summary>
    /// Packs an array of bytes for the writer containing the values of the 
    /// current object.
    /// </summary>
    public void Pack(System.IO.BinaryWriter writer) {
      writer.Write(this._oldID);
      writer.Write(this._newID);
    }
    /// <summary>
    /// Returns the number of bytes required to hold the packed form of this 
    /// structure.  This value is potentially not stable, so it SHOULD NOT be 
    /// used to size buffers and such.
    /// </summary>
    public int Size { get {
      // Two 32-bit integers, 4 + 4 = 8 bytes.
      return 8;
    }
    }
    /// <summary>
    /// Helper to check that two arrays have the same contents.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) { 
      if (object.ReferenceEquals(a1, a2)) {
        return true;
      } else if ((null == a1) || (null == a2)) {
        return false;
      }
      if (a1.Count != a2.Count) {
        return false;
      }
      for (int i = 0; i < a1.Count; ++i) {
        if (!(a1[i].Equals(a2[i]))) {
          return false;
        }
      }
      return true;
    }
    /// <summary>
    /// Equality operator.  Checks each member for equality.
    /// </summary>
    public static bool operator==(RobotChangedObservedFaceID a, RobotChangedObservedFaceID b) {
      if (object.ReferenceEquals(a, null)) {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    /// <summary>
    /// Inequality operator.  Checks each member for equality.
    /// </summary>
    public static bool operator!=(RobotChangedObservedFaceID a, RobotChangedObservedFaceID b) {
      return !(a == b);
    }
    /// <summary>
    /// This overload simply upcasts the argument and re-calls Equals(p).
    /// </summary>
    public override bool Equals (object obj) {
      return this.Equals(obj as RobotChangedObservedFaceID);
    }
    /// <summary>
    /// Equals method.  Checks each member for equality.
    /// </summary>
    public bool Equals(RobotChangedObservedFaceID p) {
      if (object.ReferenceEquals(p, null)) {
        return false;
      }
      if (!_oldID.Equals(p._oldID)) {
        return false;
      }
      if (!_newID.Equals(p._newID)) {
        return false;
      }
      return true;
    }
    /// <summary>
    /// GetHashCode method that returns a loosely unique hash code for this
    /// object.  The general semantics of hashing apply here, and clashes are 
    /// possible, but the probability is low.
    /// </summary>
    public override int GetHashCode() {
      int hash = 17;
      hash = hash * 23 + _oldID.GetHashCode();
      hash = hash * 23 + _newID.GetHashCode();
      return hash;
    }
  }
  /// <summary>
  /// One pet observation with a fixed-size packed form of 33 bytes.
  /// </summary>
  public class RobotObservedPet {
    /// </summary> ID of the pet observed.
    /// </summary>  
    private int _petID;
    /// </summary> Timestamp (time of Robot's world when Object was observed)
    /// </summary>  
    private uint _timestamp;
    /// </summary> Number of times we've observed this pet.
    /// </summary>  
    private uint _numTimesObserved;
    /// </summary> [0, 1] probability corresponding to the type given.
    /// </summary>  
    private float _score;
    /// </summary> Coordinates of object in image.
    /// </summary>  
    private CladRect _img_rect;
    /// </summary> Most probable type of pet detected (as defined in CozmoVision::PetType).
    /// </summary>  
    private Cyvavio.Vision.PetType _petType;
    /// <summary>
    /// Only img_rect needs creating, because it is the one reference field Pack and Equals use.
    /// </summary>
    public RobotObservedPet() {
      img_rect = new CladRect();
    }
    public RobotObservedPet(int petID, uint timestamp, uint numTimesObserved, float score, CladRect img_rect, Cyvavio.Vision.PetType petType) {
      this.petID = petID;
      this.timestamp = timestamp;
      this.numTimesObserved = numTimesObserved;
      this.score = score;
      this.img_rect = img_rect;
      this.petType = petType;
    }
    /// <summary>
    /// Constructor that takes a payload of bytes and treats it as if it
    /// were the serialized version of this message (ie, calls Unpack() using
    /// into a newly allocated instance.
    /// </summary>
    public RobotObservedPet(System.IO.Stream stream) {
      Unpack(stream);
    }
    /// <summary>
    /// Constructor that takes a payload of bytes and treats it as if it
    /// were the serialized version of this message (ie, calls Unpack() using
    /// into a newly allocated instance.
    /// </summary>
    public RobotObservedPet(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    /// <summary>
    /// </summary> ID of the pet observed.
    /// </summary>
    public int petID {
      get {
        return _petID;
      }
      set {
        _petID = value;
      }
    }
    /// <summary>
    /// </summary> Timestamp (time of Robot's world when Object was observed)
    /// </summary>
    public uint timestamp {
      get {
        return _timestamp;
      }
      set {
        _timestamp = value;
      }
    }
    /// <summary>
    /// </summary> Number of times we've observed this pet.
    /// </summary>
    public uint numTimesObserved {
      get {
        return _numTimesObserved;
      }
      set {
        _numTimesObserved = value;
      }
    }
    /// <summary>
    /// </summary> [0, 1] probability corresponding to the type given.
    /// </summary>
    public float score {
      get {
        return _score;
      }
      set {
        _score = value;
      }
    }
    /// <summary>
    /// </summary> Coordinates of object in image.
    /// </summary>
    public CladRect img_rect {
      get {
        return _img_rect;
      }
      set {
        if (null == value) throw new System.ArgumentNullException("img_rect cannot be null.", "value");
        _img_rect = value;
      }
    }
    /// <summary>
    /// </summary> Most probable type of pet detected (as defined in CozmoVision::PetType).
    /// </summary>
    public Cyvavio.Vision.PetType petType {
      get {
        return _petType;
      }
      set {
        _petType = value;
      }
    }
    /// <summary>
    /// Explicit initializer for readability.
    /// For example: 
    ///    NamedStruct value();
    ///    value.Initialize(...).Serialize(buffer);
    /// </summary>
    public RobotObservedPet Initialize(int petID, uint timestamp, uint numTimesObserved, float score, CladRect img_rect, Cyvavio.Vision.PetType petType) {
      this.petID = petID;
      this.timestamp = timestamp;
      this.numTimesObserved = numTimesObserved;
      this.score = score;
      this.img_rect = img_rect;
      this.petType = petType;
      return this;
    }
    /// <summary>
    /// Unpacks an array of values from a stream and assigns to self.
    /// </summary>
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }
    /// <summary>
    /// Unpacks an array of values from a reader and assigns to self.
    /// </summary>
    public void Unpack(System.IO.BinaryReader reader) {
      _petID = reader.ReadInt32();
      _timestamp = reader.ReadUInt32();
      _numTimesObserved = reader.ReadUInt32();
      // score is documented as a probability in [0, 1], but no range is enforced on either side.
      _score = reader.ReadSingle();
      _img_rect = new CladRect(reader);
      // petType travels as one unsigned byte, matching the byte cast in Pack. Enum values above
      // 255 would be truncated on the way out.
      _petType = (Cyvavio.Vision.PetType) reader.ReadByte();
    }
    /// <summary>
    /// Packs an array of bytes for the stream containing the values of the 
    /// current object.
    /// </summary>
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }
    /// <summary>
    /// Packs an array of bytes for the writer containing the values of the 
    /// current object.
    /// </summary>
    public void Pack(System.IO.BinaryWriter writer) {
      writer.Write(this._petID);
      writer.Write(this._timestamp);
      writer.Write(this._numTimesObserved);
      writer.Write(this._score);
      this._img_rect.Pack(writer);
      writer.Write((byte)this._petType);
    }
    /// <summary>
    /// Returns the number of bytes required to hold the packed form of this 
    /// structure.  This value is potentially not stable, so it SHOULD NOT be 
    /// used to size buffers and such.
    /// </summary>
    public int Size { get {
      // The sum here is 4 + 4 + 4 + 4 + img_rect + 1 = 33, so this constant assumes a packed
      // CladRect of 16 bytes. It must be updated if that size changes.
      return 33;
    }
    }
    /// <summary>
    /// Helper to check that two arrays have the same contents.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) { 
      if (object.ReferenceEquals(a1, a2)) {
        return true;
      } else if ((null == a1) || (null == a2)) {
        return false;
      }
      if (a1.Count != a2.Count) {
        return false;
      }
      for (int i = 0; i < a1.Count; ++i) {
        if (!(a1[i].Equals(a2[i]))) {
          return false;
        }
      }
      return true;
    }
    /// <summary>
    /// Equality operator.  Checks each member for equality.
    /// </summary>
    public static bool operator==(RobotObservedPet a, RobotObservedPet b) {
      if (object.ReferenceEquals(a, null)) {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    /// <summary>
    /// Inequality operator.  Checks each member for equality.
    /// </summary>
    public static bool operator!=(RobotObservedPet a, RobotObservedPet b) {
      return !(a == b);
    }
    /// <summary>
    /// This overload simply upcasts the argument and re-calls Equals(p).
    /// </summary>
    public override bool Equals (object obj) {
      return this.Equals(obj as RobotObservedPet);
    }
    /// <summary>
    /// Equals method.  Checks each member for equality.
    /// </summary>
    public bool Equals(RobotObservedPet p) {
      if (object.ReferenceEquals(p, null)) {
        return false;
      }
      if (!_petID.Equals(p._petID)) {
        return false;
      }
      if (!_timestamp.Equals(p._timestamp)) {
        return false;
      }
      if (!_numTimesObserved.Equals(p._numTimesObserved)) {
        return false;
      }
      if (!_score.Equals(p._score)) {
        return false;
      }
      if (!_img_rect.Equals(p._img_rect)) {
        return false;
      }
      if (!_petType.Equals(p._petType)) {
        return false;
      }
      return true;
    }
    /// <summary>
    /// GetHashCode method that returns a loosely unique hash code for this
    /// object.  The general semantics of hashing apply here, and clashes are 
    /// possible, but the probability is low.
    /// </summary>
    public override int GetHashCode() {
      int hash = 17;
      hash = hash * 23 + _petID.GetHashCode();
      hash = hash * 23 + _timestamp.GetHashCode();
      hash = hash * 23 + _numTimesObserved.GetHashCode();
      hash = hash * 23 + _score.GetHashCode();
      hash = hash * 23 + _img_rect.GetHashCode();
      hash = hash * 23 + _petType.GetHashCode();
      return hash;
    }
  }
}

#pragma warning restore 109, 105, 114, 162, 219
