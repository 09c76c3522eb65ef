/*
 * Defines robot-state and robot-event messages that each convert themselves to and from a fixed
 * binary layout through System.IO.BinaryReader and BinaryWriter, which use little-endian byte
 * order. A message is filled by a constructor, its property setters or a chained Initialize call.
 * Pack then writes it, and Unpack reads it back, visiting the same fields in the same order and
 * widths. Size adds up those same widths, so it equals the byte count Pack emits. RobotState nests
 * PoseStruct3d, AccelData and GyroData and hands their bytes to their own Pack, Unpack and Size.
 * Classes without fields move no bytes, report Size 0 and keep reference equality, while the
 * classes with fields compare and hash by value.
 */
#pragma warning disable 109
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
namespace Cyvavio.Cozmo.ExternalInterface {
  /// <summary>
  /// Snapshot of the robot's pose, wheel, head, lift, battery, sensor, object-ID and status values.
  /// The nested pose, accel and gyro objects are non-null after any constructor: the default
  /// constructor creates them, the setters reject null, and Unpack builds new ones from the reader.
  /// </summary>
  public class RobotState {
    // Constructors
    
    public RobotState() {
      // The nested objects are created here because Pack, Size, Equals and GetHashCode call into
      // them without null checks, so a default instance must still pack, size, compare and hash;
      // the numeric fields stay at zero.
      this.pose = new PoseStruct3d();
      
      this.accel = new AccelData();
      
      this.gyro = new GyroData();
      
    }
    /// <summary>
    /// Assigns through the properties rather than the backing fields, so a null pose, accel or gyro
    /// throws ArgumentNullException and the instance is never completed.
    /// </summary>
    public RobotState(PoseStruct3d pose, float poseAngle_rad, float posePitch_rad, float leftWheelSpeed_mmps, float rightWheelSpeed_mmps, float headAngle_rad, float liftHeight_mm, float batteryVoltage, AccelData accel, GyroData gyro, int carryingObjectID, int carryingObjectOnTopID, int headTrackingObjectID, int localizedToObjectID, uint lastImageTimeStamp, uint status, byte gameStatus) {
      this.pose = pose;
      this.poseAngle_rad = poseAngle_rad;
      this.posePitch_rad = posePitch_rad;
      this.leftWheelSpeed_mmps = leftWheelSpeed_mmps;
      this.rightWheelSpeed_mmps = rightWheelSpeed_mmps;
      this.headAngle_rad = headAngle_rad;
      this.liftHeight_mm = liftHeight_mm;
      this.batteryVoltage = batteryVoltage;
      this.accel = accel;
      this.gyro = gyro;
      this.carryingObjectID = carryingObjectID;
      this.carryingObjectOnTopID = carryingObjectOnTopID;
      this.headTrackingObjectID = headTrackingObjectID;
      this.localizedToObjectID = localizedToObjectID;
      this.lastImageTimeStamp = lastImageTimeStamp;
      this.status = status;
      this.gameStatus = gameStatus;
    }
    /// <summary>
    /// Reads the whole record from the stream's current position through a new reader that is never
    /// disposed, so the caller's stream is not closed.
    /// </summary>
    public RobotState(System.IO.Stream stream) {
      Unpack(stream);
    }
    public RobotState(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    
    
    // Properties
    
    private PoseStruct3d _pose;
    /// <summary>
    /// The pose, accel and gyro setters are the only guards in this class; each rejects null
    /// because Pack, Size, Equals and GetHashCode dereference these fields directly.
    /// </summary>
    public PoseStruct3d pose {
      set {
        if( value == null ) {
          throw new System.ArgumentNullException("pose cannot be null.", "value");
        }
        _pose = value;
      }
      get {
        return _pose;
      }
    }
    
    /// <summary>
    /// The numeric properties below are plain pass-throughs with no range checks, so NaN,
    /// infinities and negative values are stored and sent as given.
    /// </summary>
    private float _poseAngle_rad;
    public float poseAngle_rad {
      set {
        _poseAngle_rad = value;
      }
      get {
        return _poseAngle_rad;
      }
    }
    
    private float _posePitch_rad;
    public float posePitch_rad {
      set {
        _posePitch_rad = value;
      }
      get {
        return _posePitch_rad;
      }
    }
    
    private float _leftWheelSpeed_mmps;
    public float leftWheelSpeed_mmps {
      set {
        _leftWheelSpeed_mmps = value;
      }
      get {
        return _leftWheelSpeed_mmps;
      }
    }
    
    private float _rightWheelSpeed_mmps;
    public float rightWheelSpeed_mmps {
      set {
        _rightWheelSpeed_mmps = value;
      }
      get {
        return _rightWheelSpeed_mmps;
      }
    }
    
    private float _headAngle_rad;
    public float headAngle_rad {
      set {
        _headAngle_rad = value;
      }
      get {
        return _headAngle_rad;
      }
    }
    
    private float _liftHeight_mm;
    public float liftHeight_mm {
      set {
        _liftHeight_mm = value;
      }
      get {
        return _liftHeight_mm;
      }
    }
    
    private float _batteryVoltage;
    public float batteryVoltage {
      set {
        _batteryVoltage = value;
      }
      get {
        return _batteryVoltage;
      }
    }
    
    private AccelData _accel;
    public AccelData accel {
      set {
        if( value == null ) {
          throw new System.ArgumentNullException("accel cannot be null.", "value");
        }
        _accel = value;
      }
      get {
        return _accel;
      }
    }
    
    private GyroData _gyro;
    public GyroData gyro {
      set {
        if( value == null ) {
          throw new System.ArgumentNullException("gyro cannot be null.", "value");
        }
        _gyro = value;
      }
      get {
        return _gyro;
      }
    }
    
    /// <summary>
    /// The object identifiers are signed 32-bit values; this class attaches no meaning to any
    /// particular value, such as a negative one.
    /// </summary>
    private int _carryingObjectID;
    public int carryingObjectID {
      set {
        _carryingObjectID = value;
      }
      get {
        return _carryingObjectID;
      }
    }
    
    private int _carryingObjectOnTopID;
    public int carryingObjectOnTopID {
      set {
        _carryingObjectOnTopID = value;
      }
      get {
        return _carryingObjectOnTopID;
      }
    }
    
    private int _headTrackingObjectID;
    public int headTrackingObjectID {
      set {
        _headTrackingObjectID = value;
      }
      get {
        return _headTrackingObjectID;
      }
    }
    
    private int _localizedToObjectID;
    public int localizedToObjectID {
      set {
        _localizedToObjectID = value;
      }
      get {
        return _localizedToObjectID;
      }
    }
    
    private uint _lastImageTimeStamp;
    public uint lastImageTimeStamp {
      set {
        _lastImageTimeStamp = value;
      }
      get {
        return _lastImageTimeStamp;
      }
    }
    
    private uint _status;
    public uint status {
      set {
        _status = value;
      }
      get {
        return _status;
      }
    }
    
    /// <summary>
    /// Stored and sent as one unsigned byte, so it holds 0 to 255 and is the record's only
    /// single-byte field.
    /// </summary>
    private byte _gameStatus;
    public byte gameStatus {
      set {
        _gameStatus = value;
      }
      get {
        return _gameStatus;
      }
    }
    
    
    // Initialize method
    
    public RobotState Initialize(PoseStruct3d pose, float poseAngle_rad, float posePitch_rad, float leftWheelSpeed_mmps, float rightWheelSpeed_mmps, float headAngle_rad, float liftHeight_mm, float batteryVoltage, AccelData accel, GyroData gyro, int carryingObjectID, int carryingObjectOnTopID, int headTrackingObjectID, int localizedToObjectID, uint lastImageTimeStamp, uint status, byte gameStatus) {
      // Performs the same assignments and null checks as the full constructor, but on an existing
      // instance, and returns it so a reused message can be refilled and passed on in one
      // expression. Assignment runs in parameter order, so if accel is null, pose and the seven
      // floats have already been replaced when the exception is thrown.
      this.pose = pose;
      this.poseAngle_rad = poseAngle_rad;
      this.posePitch_rad = posePitch_rad;
      this.leftWheelSpeed_mmps = leftWheelSpeed_mmps;
      this.rightWheelSpeed_mmps = rightWheelSpeed_mmps;
      this.headAngle_rad = headAngle_rad;
      this.liftHeight_mm = liftHeight_mm;
      this.batteryVoltage = batteryVoltage;
      this.accel = accel;
      this.gyro = gyro;
      this.carryingObjectID = carryingObjectID;
      this.carryingObjectOnTopID = carryingObjectOnTopID;
      this.headTrackingObjectID = headTrackingObjectID;
      this.localizedToObjectID = localizedToObjectID;
      this.lastImageTimeStamp = lastImageTimeStamp;
      this.status = status;
      this.gameStatus = gameStatus;
      return this;
    }
    
    // Unpack methods
    
    public void Unpack(System.IO.Stream stream) {
      // Wraps the stream in a new reader on every call and never disposes it, so the caller keeps
      // ownership of the stream and must close it.
      System.IO.BinaryReader reader = new System.IO.BinaryReader( stream );
      Unpack( reader );
    }
    
    /// <summary>
    /// Reads in exactly the order Pack writes: pose, seven floats, accel, gyro, four signed and two
    /// unsigned 32-bit integers, then one byte. It writes the backing fields directly, skipping the
    /// setters. If the data runs out, BinaryReader throws EndOfStreamException and the fields read
    /// before that point keep their new values.
    /// </summary>
    public void Unpack(System.IO.BinaryReader reader) {
      _pose = new PoseStruct3d(reader);
      _poseAngle_rad = reader.ReadSingle();
      _posePitch_rad = reader.ReadSingle();
      _leftWheelSpeed_mmps = reader.ReadSingle();
      _rightWheelSpeed_mmps = reader.ReadSingle();
      _headAngle_rad = reader.ReadSingle();
      _liftHeight_mm = reader.ReadSingle();
      _batteryVoltage = reader.ReadSingle();
      _accel = new AccelData(reader);
      _gyro = new GyroData(reader);
      _carryingObjectID = reader.ReadInt32();
      _carryingObjectOnTopID = reader.ReadInt32();
      _headTrackingObjectID = reader.ReadInt32();
      _localizedToObjectID = reader.ReadInt32();
      _lastImageTimeStamp = reader.ReadUInt32();
      _status = reader.ReadUInt32();
      _gameStatus = reader.ReadByte();
    }
    
    
    // Pack methods
    
    public void Pack(System.IO.Stream stream) {
      // Creates a writer over the caller's stream and does not dispose it, so the stream stays
      // open after packing.
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter( stream );
      Pack( writer );
    }
    
    /// <summary>
    /// Mirrors Unpack field for field. Reordering a line or changing a field's type on only one
    /// side shifts every later field and corrupts what the other side reads.
    /// </summary>
    public void Pack(System.IO.BinaryWriter writer) {
      _pose.Pack(writer);
      writer.Write(_poseAngle_rad);
      writer.Write(_posePitch_rad);
      writer.Write(_leftWheelSpeed_mmps);
      writer.Write(_rightWheelSpeed_mmps);
      writer.Write(_headAngle_rad);
      writer.Write(_liftHeight_mm);
      writer.Write(_batteryVoltage);
      _accel.Pack(writer);
      _gyro.Pack(writer);
      writer.Write(_carryingObjectID);
      writer.Write(_carryingObjectOnTopID);
      writer.Write(_headTrackingObjectID);
      writer.Write(_localizedToObjectID);
      writer.Write(_lastImageTimeStamp);
      writer.Write(_status);
      writer.Write(_gameStatus);
    }
    
    // Size property
    public int Size {
      // The fixed part comes to 53 bytes: seven floats (28), four int and two uint fields (24) and
      // one byte. The sizes reported by the three nested objects are added on top, so the result
      // tracks any change in their layouts.
      get {
        int size = 0;
        size += _pose.Size;
        // Seven 4-byte floats, poseAngle_rad through batteryVoltage, counted in Pack order.
        size += 4;
        size += 4;
        size += 4;
        size += 4;
        size += 4;
        size += 4;
        size += 4;
        size += _accel.Size;
        size += _gyro.Size;
        // Four int IDs and the two uint fields, 4 bytes each.
        size += 4;
        size += 4;
        size += 4;
        size += 4;
        size += 4;
        size += 4;
        // gameStatus takes a single byte.
        size += 1;
        return size;
      }
    }
    // Equality and hashcode support
    #region Equality and hashcode support
      
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1,  System.Collections.Generic.IList<T> a2) {
      // Element-wise list comparison. The same reference, including both null, counts as equal;
      // exactly one null, or a different Count, does not. Otherwise the pairs are compared with
      // Equals in index order, and the first mismatch ends the loop: [1,2] against [1,3] returns
      // false at index 1.
      if( System.Object.ReferenceEquals(a1, a2) ) {
        return true;
      }
      if( System.Object.ReferenceEquals(a1, null) ||
        System.Object.ReferenceEquals(a2, null) ) {
        return false;
      }
      if( a1.Count != a2.Count ) {
        return false;
      }
      
      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i])) { 
          return false;
        }
      }
      
      return true;
    }
    
    /// <summary>
    /// The null check on the left side comes first because calling a.Equals on null would throw;
    /// null == null is true, and null == instance is false.
    /// </summary>
    public static bool operator ==(RobotState a, RobotState b) {
      if( System.Object.ReferenceEquals(a, null) ) {
        return System.Object.ReferenceEquals(b, null);
      }
      
      return a.Equals(b);
    }
    
    /// <summary>
    /// Defined as the negation of ==, so both operators always agree.
    /// </summary>
    public static bool operator !=(RobotState a, RobotState b) {
      return !(a == b);
    }
    
    /// <summary>
    /// The as cast turns null or an object of an unrelated type into null, which the typed overload
    /// answers with false.
    /// </summary>
    public override bool Equals(object obj) {
      return Equals(obj as RobotState);
    }
    
    /// <summary>
    /// Compares field by field and stops at the first difference. Float fields use Single.Equals,
    /// under which two NaN values count as equal, unlike the == operator, and nested objects decide
    /// equality through their own Equals.
    /// </summary>
    public bool Equals(RobotState p) {
      if( System.Object.ReferenceEquals(p, null) ) {
        return false;
      }
      
      return 
        _pose.Equals(p._pose) && 
        _poseAngle_rad.Equals(p._poseAngle_rad) && 
        _posePitch_rad.Equals(p._posePitch_rad) && 
        _leftWheelSpeed_mmps.Equals(p._leftWheelSpeed_mmps) && 
        _rightWheelSpeed_mmps.Equals(p._rightWheelSpeed_mmps) && 
        _headAngle_rad.Equals(p._headAngle_rad) && 
        _liftHeight_mm.Equals(p._liftHeight_mm) && 
        _batteryVoltage.Equals(p._batteryVoltage) && 
        _accel.Equals(p._accel) && 
        _gyro.Equals(p._gyro) && 
        _carryingObjectID.Equals(p._carryingObjectID) && 
        _carryingObjectOnTopID.Equals(p._carryingObjectOnTopID) && 
        _headTrackingObjectID.Equals(p._headTrackingObjectID) && 
        _localizedToObjectID.Equals(p._localizedToObjectID) && 
        _lastImageTimeStamp.Equals(p._lastImageTimeStamp) && 
        _status.Equals(p._status) && 
        _gameStatus.Equals(p._gameStatus);
    }
    
    /// <summary>
    /// Starts at 17 and, for each field in the same order as Equals, multiplies by 23 and adds that
    /// field's hash. In the default unchecked context the multiplication wraps on overflow instead
    /// of throwing. Values that are equal under Equals hash alike as long as the nested types keep
    /// their own Equals and GetHashCode consistent.
    /// </summary>
    public override int GetHashCode() {
      int hash = 17;
      
      hash = hash * 23 + this._pose.GetHashCode();
      hash = hash * 23 + this._poseAngle_rad.GetHashCode();
      hash = hash * 23 + this._posePitch_rad.GetHashCode();
      hash = hash * 23 + this._leftWheelSpeed_mmps.GetHashCode();
      hash = hash * 23 + this._rightWheelSpeed_mmps.GetHashCode();
      hash = hash * 23 + this._headAngle_rad.GetHashCode();
      hash = hash * 23 + this._liftHeight_mm.GetHashCode();
      hash = hash * 23 + this._batteryVoltage.GetHashCode();
      hash = hash * 23 + this._accel.GetHashCode();
      hash = hash * 23 + this._gyro.GetHashCode();
      hash = hash * 23 + this._carryingObjectID.GetHashCode();
      hash = hash * 23 + this._carryingObjectOnTopID.GetHashCode();
      hash = hash * 23 + this._headTrackingObjectID.GetHashCode();
      hash = hash * 23 + this._localizedToObjectID.GetHashCode();
      hash = hash * 23 + this._lastImageTimeStamp.GetHashCode();
      hash = hash * 23 + this._status.GetHashCode();
      hash = hash * 23 + this._gameStatus.GetHashCode();
      return hash;
    }
    #endregion
  }

  /// <summary>
  /// Event with no payload: Pack and Unpack move no bytes and Size is 0, so the type alone carries
  /// the message. Neither Equals nor == is overridden, so two separate instances compare unequal.
  /// </summary>
  public class RobotDelocalized {
    // Constructors
    
    public RobotDelocalized() {
    }
    /// <summary>
    /// Unpack is empty, so the stream is not read and its position does not move.
    /// </summary>
    public RobotDelocalized(System.IO.Stream stream) {
      Unpack(stream);
    }
    public RobotDelocalized(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    
    
    // Unpack methods
    
    public void Unpack(System.IO.Stream stream) {
    }
    
    public void Unpack(System.IO.BinaryReader reader) {
    }
    
    
    // Pack methods
    
    public void Pack(System.IO.Stream stream) {
    }
    
    /// <summary>
    /// Writes nothing, which matches the Size of 0.
    /// </summary>
    public void Pack(System.IO.BinaryWriter writer) {
    }
    
    // Size property
    public int Size {
      get {
        int size = 0;
        return size;
      }
    }
  }

  /// <summary>
  /// Payload-free event: no bytes are read or written, Size is 0, and equality falls back to
  /// reference identity.
  /// </summary>
  public class RobotPoked {
    // Constructors
    
    public RobotPoked() {
    }
    public RobotPoked(System.IO.Stream stream) {
      Unpack(stream);
    }
    /// <summary>
    /// The reader is passed to an empty Unpack, so no bytes are consumed from it.
    /// </summary>
    public RobotPoked(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    
    
    // Unpack methods
    
    public void Unpack(System.IO.Stream stream) {
    }
    
    public void Unpack(System.IO.BinaryReader reader) {
    }
    
    
    // Pack methods
    
    public void Pack(System.IO.Stream stream) {
    }
    
    public void Pack(System.IO.BinaryWriter writer) {
    }
    
    // Size property
    public int Size {
      get {
        int size = 0;
        return size;
      }
    }
  }

  /// <summary>
  /// Payload-free event: Pack and Unpack do nothing, Size is 0, and instances compare by reference.
  /// </summary>
  public class RobotStopped {
    // Constructors
    
    public RobotStopped() {
    }
    public RobotStopped(System.IO.Stream stream) {
      Unpack(stream);
    }
    /// <summary>
    /// Consumes no bytes, leaving the reader at the start of whatever follows.
    /// </summary>
    public RobotStopped(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    
    
    // Unpack methods
    
    public void Unpack(System.IO.Stream stream) {
    }
    
    public void Unpack(System.IO.BinaryReader reader) {
    }
    
    
    // Pack methods
    
    public void Pack(System.IO.Stream stream) {
    }
    
    public void Pack(System.IO.BinaryWriter writer) {
    }
    
    // Size property
    public int Size {
      get {
        int size = 0;
        return size;
      }
    }
  }

  /// <summary>
  /// Carries one OffTreadsState value, sent on the wire as a single signed byte.
  /// </summary>
  public class RobotOffTreadsStateChanged {
    // Constructors
    
    public RobotOffTreadsStateChanged() {
    }
    public RobotOffTreadsStateChanged(OffTreadsState treadsState) {
      this.treadsState = treadsState;
    }
    public RobotOffTreadsStateChanged(System.IO.Stream stream) {
      Unpack(stream);
    }
    public RobotOffTreadsStateChanged(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    
    
    // Properties
    
    private OffTreadsState _treadsState;
    public OffTreadsState treadsState {
      set {
        _treadsState = value;
      }
      get {
        return _treadsState;
      }
    }
    
    
    // Initialize method
    
    public RobotOffTreadsStateChanged Initialize(OffTreadsState treadsState) {
      // Sets the value and returns this, so a reused instance can be refilled and passed on in one
      // expression.
      this.treadsState = treadsState;
      return this;
    }
    
    // Unpack methods
    
    public void Unpack(System.IO.Stream stream) {
      // The reader wraps the caller's stream and is not disposed, so the stream stays open.
      System.IO.BinaryReader reader = new System.IO.BinaryReader( stream );
      Unpack( reader );
    }
    
    public void Unpack(System.IO.BinaryReader reader) {
      // The enum cast does no range check, so any byte from -128 to 127 becomes an OffTreadsState
      // even when no named member has that number; such a value still packs back to the same byte.
      _treadsState = (OffTreadsState) reader.ReadSByte();
    }
    
    
    // Pack methods
    
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter( stream );
      Pack( writer );
    }
    
    public void Pack(System.IO.BinaryWriter writer) {
      // Narrows the enum to sbyte so that exactly one byte is written. A value outside -128 to 127
      // would come back from Unpack as a different number.
      writer.Write((sbyte) _treadsState);
    }
    
    // Size property
    public int Size {
      get {
        int size = 0;
        // One byte for the sbyte that Pack writes.
        size += 1;
        return size;
      }
    }
    // Equality and hashcode support
    #region Equality and hashcode support
      
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1,  System.Collections.Generic.IList<T> a2) {
      // Same list comparison as in RobotState: reference, null and Count checks first, then
      // pairwise Equals.
      if( System.Object.ReferenceEquals(a1, a2) ) {
        return true;
      }
      if( System.Object.ReferenceEquals(a1, null) ||
        System.Object.ReferenceEquals(a2, null) ) {
        return false;
      }
      if( a1.Count != a2.Count ) {
        return false;
      }
      
      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i])) { 
          return false;
        }
      }
      
      return true;
    }
    
    /// <summary>
    /// A null left operand is handled here because a.Equals would throw on it.
    /// </summary>
    public static bool operator ==(RobotOffTreadsStateChanged a, RobotOffTreadsStateChanged b) {
      if( System.Object.ReferenceEquals(a, null) ) {
        return System.Object.ReferenceEquals(b, null);
      }
      
      return a.Equals(b);
    }
    
    public static bool operator !=(RobotOffTreadsStateChanged a, RobotOffTreadsStateChanged b) {
      return !(a == b);
    }
    
    /// <summary>
    /// The as cast yields null for any other type, so such objects are never equal to this message.
    /// </summary>
    public override bool Equals(object obj) {
      return Equals(obj as RobotOffTreadsStateChanged);
    }
    
    /// <summary>
    /// Equal exactly when the stored enum numbers match, whether or not those numbers are named
    /// members.
    /// </summary>
    public bool Equals(RobotOffTreadsStateChanged p) {
      if( System.Object.ReferenceEquals(p, null) ) {
        return false;
      }
      
      return 
        _treadsState.Equals(p._treadsState);
    }
    
    /// <summary>
    /// The result is 17 * 23 = 391 plus the enum's hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = 17;
      
      hash = hash * 23 + this._treadsState.GetHashCode();
      return hash;
    }
    #endregion
  }

  /// <summary>
  /// Payload-free event with Size 0; Pack and Unpack do nothing, and instances compare by
  /// reference.
  /// </summary>
  public class RobotCliffEventFinished {
    // Constructors
    
    public RobotCliffEventFinished() {
    }
    public RobotCliffEventFinished(System.IO.Stream stream) {
      Unpack(stream);
    }
    /// <summary>
    /// Unpack ignores the reader, so constructing from it consumes nothing.
    /// </summary>
    public RobotCliffEventFinished(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    
    
    // Unpack methods
    
    public void Unpack(System.IO.Stream stream) {
    }
    
    public void Unpack(System.IO.BinaryReader reader) {
    }
    
    
    // Pack methods
    
    public void Pack(System.IO.Stream stream) {
    }
    
    public void Pack(System.IO.BinaryWriter writer) {
    }
    
    // Size property
    public int Size {
      get {
        int size = 0;
        return size;
      }
    }
  }

  /// <summary>
  /// Single flag, one byte on the wire. Its layout matches ChargerEvent's, but Equals casts to this
  /// type, so an instance of one class never equals an instance of the other.
  /// </summary>
  public class RobotOnChargerPlatformEvent {
    // Constructors
    
    public RobotOnChargerPlatformEvent() {
    }
    public RobotOnChargerPlatformEvent(bool onCharger) {
      this.onCharger = onCharger;
    }
    public RobotOnChargerPlatformEvent(System.IO.Stream stream) {
      Unpack(stream);
    }
    public RobotOnChargerPlatformEvent(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    
    
    // Properties
    
    private bool _onCharger;
    public bool onCharger {
      set {
        _onCharger = value;
      }
      get {
        return _onCharger;
      }
    }
    
    
    // Initialize method
    
    public RobotOnChargerPlatformEvent Initialize(bool onCharger) {
      // Sets the flag and returns this for chaining.
      this.onCharger = onCharger;
      return this;
    }
    
    // Unpack methods
    
    public void Unpack(System.IO.Stream stream) {
      // The new reader is left undisposed, so the caller's stream stays open.
      System.IO.BinaryReader reader = new System.IO.BinaryReader( stream );
      Unpack( reader );
    }
    
    public void Unpack(System.IO.BinaryReader reader) {
      // ReadBoolean consumes one byte and treats any nonzero byte as true, so a received 2 unpacks
      // as true and a later Pack writes 1.
      _onCharger = reader.ReadBoolean();
    }
    
    
    // Pack methods
    
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter( stream );
      Pack( writer );
    }
    
    public void Pack(System.IO.BinaryWriter writer) {
      // Write(bool) emits 1 for true and 0 for false, matching the 1 that Size reports.
      writer.Write(_onCharger);
    }
    
    // Size property
    public int Size {
      get {
        int size = 0;
        size += 1;
        return size;
      }
    }
    // Equality and hashcode support
    #region Equality and hashcode support
      
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1,  System.Collections.Generic.IList<T> a2) {
      // Same list comparison as in RobotState.
      if( System.Object.ReferenceEquals(a1, a2) ) {
        return true;
      }
      if( System.Object.ReferenceEquals(a1, null) ||
        System.Object.ReferenceEquals(a2, null) ) {
        return false;
      }
      if( a1.Count != a2.Count ) {
        return false;
      }
      
      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i])) { 
          return false;
        }
      }
      
      return true;
    }
    
    /// <summary>
    /// A null left side is answered here without calling Equals.
    /// </summary>
    public static bool operator ==(RobotOnChargerPlatformEvent a, RobotOnChargerPlatformEvent b) {
      if( System.Object.ReferenceEquals(a, null) ) {
        return System.Object.ReferenceEquals(b, null);
      }
      
      return a.Equals(b);
    }
    
    public static bool operator !=(RobotOnChargerPlatformEvent a, RobotOnChargerPlatformEvent b) {
      return !(a == b);
    }
    
    public override bool Equals(object obj) {
      return Equals(obj as RobotOnChargerPlatformEvent);
    }
    
    /// <summary>
    /// Equal exactly when both flags match.
    /// </summary>
    public bool Equals(RobotOnChargerPlatformEvent p) {
      if( System.Object.ReferenceEquals(p, null) ) {
        return false;
      }
      
      return 
        _onCharger.Equals(p._onCharger);
    }
    
    public override int GetHashCode() {
      int hash = 17;
      
      // Since true hashes to 1 and false to 0, the result is 392 for true and 391 for false.
      hash = hash * 23 + this._onCharger.GetHashCode();
      return hash;
    }
    #endregion
  }

  /// <summary>
  /// Single flag sent as one byte, with value equality on that flag.
  /// </summary>
  public class RobotHiccupsChanged {
    // Constructors
    
    public RobotHiccupsChanged() {
    }
    public RobotHiccupsChanged(bool hasHiccups) {
      this.hasHiccups = hasHiccups;
    }
    public RobotHiccupsChanged(System.IO.Stream stream) {
      Unpack(stream);
    }
    public RobotHiccupsChanged(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    
    
    // Properties
    
    private bool _hasHiccups;
    public bool hasHiccups {
      set {
        _hasHiccups = value;
      }
      get {
        return _hasHiccups;
      }
    }
    
    
    // Initialize method
    
    public RobotHiccupsChanged Initialize(bool hasHiccups) {
      // Sets the flag and returns this for chaining.
      this.hasHiccups = hasHiccups;
      return this;
    }
    
    // Unpack methods
    
    public void Unpack(System.IO.Stream stream) {
      // The reader is not disposed, so the stream remains the caller's to close.
      System.IO.BinaryReader reader = new System.IO.BinaryReader( stream );
      Unpack( reader );
    }
    
    public void Unpack(System.IO.BinaryReader reader) {
      // Any nonzero byte reads as true; only 0 reads as false.
      _hasHiccups = reader.ReadBoolean();
    }
    
    
    // Pack methods
    
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter( stream );
      Pack( writer );
    }
    
    public void Pack(System.IO.BinaryWriter writer) {
      // Writes 1 or 0, so a nonzero byte other than 1 that was read in comes out as 1.
      writer.Write(_hasHiccups);
    }
    
    // Size property
    public int Size {
      get {
        int size = 0;
        size += 1;
        return size;
      }
    }
    // Equality and hashcode support
    #region Equality and hashcode support
      
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1,  System.Collections.Generic.IList<T> a2) {
      // Same list comparison as in RobotState.
      if( System.Object.ReferenceEquals(a1, a2) ) {
        return true;
      }
      if( System.Object.ReferenceEquals(a1, null) ||
        System.Object.ReferenceEquals(a2, null) ) {
        return false;
      }
      if( a1.Count != a2.Count ) {
        return false;
      }
      
      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i])) { 
          return false;
        }
      }
      
      return true;
    }
    
    /// <summary>
    /// A null left operand returns early so that Equals is never called on null.
    /// </summary>
    public static bool operator ==(RobotHiccupsChanged a, RobotHiccupsChanged b) {
      if( System.Object.ReferenceEquals(a, null) ) {
        return System.Object.ReferenceEquals(b, null);
      }
      
      return a.Equals(b);
    }
    
    public static bool operator !=(RobotHiccupsChanged a, RobotHiccupsChanged b) {
      return !(a == b);
    }
    
    public override bool Equals(object obj) {
      return Equals(obj as RobotHiccupsChanged);
    }
    
    public bool Equals(RobotHiccupsChanged p) {
      if( System.Object.ReferenceEquals(p, null) ) {
        return false;
      }
      
      // Equality depends only on the flag.
      return 
        _hasHiccups.Equals(p._hasHiccups);
    }
    
    public override int GetHashCode() {
      int hash = 17;
      
      // Gives 392 when hasHiccups is true and 391 when it is false.
      hash = hash * 23 + this._hasHiccups.GetHashCode();
      return hash;
    }
    #endregion
  }

  /// <summary>
  /// One-flag message with the same one-byte layout as RobotOnChargerPlatformEvent; the bytes alone
  /// cannot tell the two apart, only the type chosen to unpack them.
  /// </summary>
  public class ChargerEvent {
    // Constructors
    
    public ChargerEvent() {
    }
    public ChargerEvent(bool onCharger) {
      this.onCharger = onCharger;
    }
    public ChargerEvent(System.IO.Stream stream) {
      Unpack(stream);
    }
    public ChargerEvent(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    
    
    // Properties
    
    private bool _onCharger;
    public bool onCharger {
      set {
        _onCharger = value;
      }
      get {
        return _onCharger;
      }
    }
    
    
    // Initialize method
    
    public ChargerEvent Initialize(bool onCharger) {
      // Sets the flag and returns this for chaining.
      this.onCharger = onCharger;
      return this;
    }
    
    // Unpack methods
    
    public void Unpack(System.IO.Stream stream) {
      // Wraps the stream without disposing the reader, so the stream stays open.
      System.IO.BinaryReader reader = new System.IO.BinaryReader( stream );
      Unpack( reader );
    }
    
    public void Unpack(System.IO.BinaryReader reader) {
      // A nonzero byte reads as true.
      _onCharger = reader.ReadBoolean();
    }
    
    
    // Pack methods
    
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter( stream );
      Pack( writer );
    }
    
    public void Pack(System.IO.BinaryWriter writer) {
      // Writes a single byte, 1 or 0.
      writer.Write(_onCharger);
    }
    
    // Size property
    public int Size {
      get {
        int size = 0;
        size += 1;
        return size;
      }
    }
    // Equality and hashcode support
    #region Equality and hashcode support
      
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1,  System.Collections.Generic.IList<T> a2) {
      // Same list comparison as in RobotState.
      if( System.Object.ReferenceEquals(a1, a2) ) {
        return true;
      }
      if( System.Object.ReferenceEquals(a1, null) ||
        System.Object.ReferenceEquals(a2, null) ) {
        return false;
      }
      if( a1.Count != a2.Count ) {
        return false;
      }
      
      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i])) { 
          return false;
        }
      }
      
      return true;
    }
    
    /// <summary>
    /// A null left side is handled without calling Equals.
    /// </summary>
    public static bool operator ==(ChargerEvent a, ChargerEvent b) {
      if( System.Object.ReferenceEquals(a, null) ) {
        return System.Object.ReferenceEquals(b, null);
      }
      
      return a.Equals(b);
    }
    
    public static bool operator !=(ChargerEvent a, ChargerEvent b) {
      return !(a == b);
    }
    
    public override bool Equals(object obj) {
      return Equals(obj as ChargerEvent);
    }
    
    /// <summary>
    /// Equal only to another ChargerEvent holding the same flag.
    /// </summary>
    public bool Equals(ChargerEvent p) {
      if( System.Object.ReferenceEquals(p, null) ) {
        return false;
      }
      
      return 
        _onCharger.Equals(p._onCharger);
    }
    
    public override int GetHashCode() {
      int hash = 17;
      
      // The result is 391 for false and 392 for true.
      hash = hash * 23 + this._onCharger.GetHashCode();
      return hash;
    }
    #endregion
  }

  /// <summary>
  /// Payload-free event: Size 0, no bytes read or written, and equality by reference.
  /// </summary>
  public class FallingStarted {
    // Constructors
    
    public FallingStarted() {
    }
    public FallingStarted(System.IO.Stream stream) {
      Unpack(stream);
    }
    /// <summary>
    /// Unpack is empty, so the reader is left where it was.
    /// </summary>
    public FallingStarted(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    
    
    // Unpack methods
    
    public void Unpack(System.IO.Stream stream) {
    }
    
    public void Unpack(System.IO.BinaryReader reader) {
    }
    
    
    // Pack methods
    
    public void Pack(System.IO.Stream stream) {
    }
    
    public void Pack(System.IO.BinaryWriter writer) {
    }
    
    // Size property
    public int Size {
      get {
        int size = 0;
        return size;
      }
    }
  }

  /// <summary>
  /// Eight-byte payload: an unsigned 32-bit duration, then a 32-bit float intensity.
  /// </summary>
  public class FallingStopped {
    // Constructors
    
    public FallingStopped() {
    }
    public FallingStopped(uint duration_ms, float impactIntensity) {
      this.duration_ms = duration_ms;
      this.impactIntensity = impactIntensity;
    }
    public FallingStopped(System.IO.Stream stream) {
      Unpack(stream);
    }
    public FallingStopped(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    
    
    // Properties
    
    private uint _duration_ms;
    public uint duration_ms {
      set {
        _duration_ms = value;
      }
      get {
        return _duration_ms;
      }
    }
    
    private float _impactIntensity;
    public float impactIntensity {
      set {
        _impactIntensity = value;
      }
      get {
        return _impactIntensity;
      }
    }
    
    
    // Initialize method
    
    public FallingStopped Initialize(uint duration_ms, float impactIntensity) {
      // Sets both fields and returns this for chaining.
      this.duration_ms = duration_ms;
      this.impactIntensity = impactIntensity;
      return this;
    }
    
    // Unpack methods
    
    public void Unpack(System.IO.Stream stream) {
      // The reader is not disposed, so the caller's stream stays open.
      System.IO.BinaryReader reader = new System.IO.BinaryReader( stream );
      Unpack( reader );
    }
    
    public void Unpack(System.IO.BinaryReader reader) {
      // Must match Pack's order: duration first, then intensity. If fewer than eight bytes remain,
      // EndOfStreamException can leave the duration updated but not the intensity.
      _duration_ms = reader.ReadUInt32();
      _impactIntensity = reader.ReadSingle();
    }
    
    
    // Pack methods
    
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter( stream );
      Pack( writer );
    }
    
    public void Pack(System.IO.BinaryWriter writer) {
      // Writes 4 bytes for the uint, then 4 for the float.
      writer.Write(_duration_ms);
      writer.Write(_impactIntensity);
    }
    
    // Size property
    public int Size {
      get {
        int size = 0;
        // 4 bytes for duration_ms and 4 for impactIntensity, 8 in all.
        size += 4;
        size += 4;
        return size;
      }
    }
    // Equality and hashcode support
    #region Equality and hashcode support
      
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1,  System.Collections.Generic.IList<T> a2) {
      // Same list comparison as in RobotState.
      if( System.Object.ReferenceEquals(a1, a2) ) {
        return true;
      }
      if( System.Object.ReferenceEquals(a1, null) ||
        System.Object.ReferenceEquals(a2, null) ) {
        return false;
      }
      if( a1.Count != a2.Count ) {
        return false;
      }
      
      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i])) { 
          return false;
        }
      }
      
      return true;
    }
    
    /// <summary>
    /// A null left operand returns early so that Equals is never called on null.
    /// </summary>
    public static bool operator ==(FallingStopped a, FallingStopped b) {
      if( System.Object.ReferenceEquals(a, null) ) {
        return System.Object.ReferenceEquals(b, null);
      }
      
      return a.Equals(b);
    }
    
    public static bool operator !=(FallingStopped a, FallingStopped b) {
      return !(a == b);
    }
    
    public override bool Equals(object obj) {
      return Equals(obj as FallingStopped);
    }
    
    /// <summary>
    /// Intensity is compared with Single.Equals, so two NaN intensities count as equal.
    /// </summary>
    public bool Equals(FallingStopped p) {
      if( System.Object.ReferenceEquals(p, null) ) {
        return false;
      }
      
      return 
        _duration_ms.Equals(p._duration_ms) && 
        _impactIntensity.Equals(p._impactIntensity);
    }
    
    /// <summary>
    /// uint hashes to its own bit pattern as an int. For a duration of 100, the first step gives
    /// 391 + 100 = 491, and the intensity's hash is then added to 491 * 23 = 11293.
    /// </summary>
    public override int GetHashCode() {
      int hash = 17;
      
      hash = hash * 23 + this._duration_ms.GetHashCode();
      hash = hash * 23 + this._impactIntensity.GetHashCode();
      return hash;
    }
    #endregion
  }

}
#pragma warning restore 109
