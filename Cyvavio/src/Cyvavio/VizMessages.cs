// NOTE: This file is auto-generated. DO NOT EDIT


using System;
using System.IO;
using System.Collections.Generic;


namespace Cyvavio {
namespace Cozmo {
namespace VizInterface {

public class RobotStateMessage
{
  #region Properties
  private RobotState _state;
  private int _numAnimBytesFree;
  private int _numAnimAudioFramesFree;
  private byte _videoFrameRateHz;
  private byte _imageProcFrameRateHz;
  private byte _enabledAnimTracks;
  private byte _animTag;
  private float _imuTemperature_degC;
  public RobotStateMessage()
  {
    state = new RobotState();
  }
  
  public RobotStateMessage(RobotState state, int numAnimBytesFree, int numAnimAudioFramesFree, byte videoFrameRateHz, byte imageProcFrameRateHz, byte enabledAnimTracks, byte animTag, float imuTemperature_degC)
  {
    this.state = state;
    this.numAnimBytesFree = numAnimBytesFree;
    this.numAnimAudioFramesFree = numAnimAudioFramesFree;
    this.videoFrameRateHz = videoFrameRateHz;
    this.imageProcFrameRateHz = imageProcFrameRateHz;
    this.enabledAnimTracks = enabledAnimTracks;
    this.animTag = animTag;
    this.imuTemperature_degC = imuTemperature_degC;
  }
  
  public RobotStateMessage(System.IO.Stream stream)
  {
    Unpack(stream);
  }
  
  public RobotStateMessage(System.IO.BinaryReader reader)
  {
    Unpack(reader);
  }
  
  public RobotState state
  {
    get { return _state; }
    set {
      if (value == null) {
        throw new System.ArgumentNullException("state cannot be null.", "value");
      }
      ;
      _state = value;
    }
  }
  
  public int numAnimBytesFree
  {
    get { return _numAnimBytesFree; }
    set { _numAnimBytesFree = value; }
  }
  
  public int numAnimAudioFramesFree
  {
    get { return _numAnimAudioFramesFree; }
    set { _numAnimAudioFramesFree = value; }
  }
  
  public byte videoFrameRateHz
  {
    get { return _videoFrameRateHz; }
    set { _videoFrameRateHz = value; }
  }
  
  public byte imageProcFrameRateHz
  {
    get { return _imageProcFrameRateHz; }
    set { _imageProcFrameRateHz = value; }
  }
  
  public byte enabledAnimTracks
  {
    get { return _enabledAnimTracks; }
    set { _enabledAnimTracks = value; }
  }
  
  public byte animTag
  {
    get { return _animTag; }
    set { _animTag = value; }
  }
  
  public float imuTemperature_degC
  {
    get { return _imuTemperature_degC; }
    set { _imuTemperature_degC = value; }
  }
  
  #endregion // Properties
  
  #region Initialize
  
  public RobotStateMessage Initialize(RobotState state, int numAnimBytesFree, int numAnimAudioFramesFree, byte videoFrameRateHz, byte imageProcFrameRateHz, byte enabledAnimTracks, byte animTag, float imuTemperature_degC)
  {
    this.state = state;
    this.numAnimBytesFree = numAnimBytesFree;
    this.numAnimAudioFramesFree = numAnimAudioFramesFree;
    this.videoFrameRateHz = videoFrameRateHz;
    this.imageProcFrameRateHz = imageProcFrameRateHz;
    this.enabledAnimTracks = enabledAnimTracks;
    this.animTag = animTag;
    this.imuTemperature_degC = imuTemperature_degC;
    return this;
  }
  
  #endregion // Initialize
  
  #region Serialization/Deserialization
  /// Deserialize the message from the given stream.
  /// Reads the exact number of bytes expected for this message type from
  /// the stream.
  public
  void Unpack (System.IO.Stream stream)
  {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }
  
  /// Deserialize the message from the given stream.
  public
  void Unpack (System.IO.BinaryReader reader)
  {
    _state = new RobotState(reader);
    _numAnimBytesFree = reader.ReadInt32();
    _numAnimAudioFramesFree = reader.ReadInt32();
    _videoFrameRateHz = reader.ReadByte();
    _imageProcFrameRateHz = reader.ReadByte();
    _enabledAnimTracks = reader.ReadByte();
    _animTag = reader.ReadByte();
    _imuTemperature_degC = reader.ReadSingle();
  }
  
  /// Serialize the message to the given stream.
  public
  void Pack (System.IO.Stream stream)
  {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }
  
  /// Serialize the message to the given stream.
  public
  void Pack (System.IO.BinaryWriter writer)
  {
    _state.Pack(writer);
    writer.Write(_numAnimBytesFree);
    writer.Write(_numAnimAudioFramesFree);
    writer.Write(_videoFrameRateHz);
    writer.Write(_imageProcFrameRateHz);
    writer.Write(_enabledAnimTracks);
    writer.Write(_animTag);
    writer.Write(_imuTemperature_degC);
  }
  
  /// Returns the expected size (number of bytes) of a packed RobotStateMessage.
  public
  int Size {
    get {
      return 107;
    }
  }
  
  #endregion // Serialization/Deserialization
  
  #region Equality
  /// Returns true if both object are considered equal.
  public
  static bool ArrayEquals<T> (IList<T> a1, IList<T> a2)
  {
    if (ReferenceEquals(a1, a2))
      return true;
    
    if (ReferenceEquals(a1, null) ||
    ReferenceEquals(a2, null) ||
    a1.Count != a2.Count)
      return false;
    
    for (int i = 0; i < a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    
    return true;
  }
  
  public
  static bool operator== (RobotStateMessage a, RobotStateMessage b)
  {
    // If both are null, or both are same instance, return true.
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    
    return a.Equals(b);
  }
  
  public
  static bool operator!= (RobotStateMessage a, RobotStateMessage b)
  {
    return !(a == b);
  }
  
  public override
  bool Equals (object obj)
  {
    return Equals(obj as RobotStateMessage);
  }
  
  public
  bool Equals (RobotStateMessage p)
  {
    // If parameter is null, return false.
    if (ReferenceEquals(p, null)) {
      return false;
    }
    
    return
    _state.Equals(p._state) &&
    _numAnimBytesFree.Equals(p._numAnimBytesFree) &&
    _numAnimAudioFramesFree.Equals(p._numAnimAudioFramesFree) &&
    _videoFrameRateHz.Equals(p._videoFrameRateHz) &&
    _imageProcFrameRateHz.Equals(p._imageProcFrameRateHz) &&
    _enabledAnimTracks.Equals(p._enabledAnimTracks) &&
    _animTag.Equals(p._animTag) &&
    _imuTemperature_degC.Equals(p._imuTemperature_degC);
  }
  
  public override
  int GetHashCode ()
  {
    unchecked {
      int hash = 17;
      hash = hash * 23 + _state.GetHashCode();
      hash = hash * 23 + _numAnimBytesFree.GetHashCode();
      hash = hash * 23 + _numAnimAudioFramesFree.GetHashCode();
      hash = hash * 23 + _videoFrameRateHz.GetHashCode();
      hash = hash * 23 + _imageProcFrameRateHz.GetHashCode();
      hash = hash * 23 + _enabledAnimTracks.GetHashCode();
      hash = hash * 23 + _animTag.GetHashCode();
      hash = hash * 23 + _imuTemperature_degC.GetHashCode();
      return hash;
    }
  }
  #endregion // Equality
}

public class Object
{
  #region Properties
  private uint _objectID;
  private VizObjectType _objectTypeID;
  private uint _color;
  private float _x_size_m;
  private float _y_size_m;
  private float _z_size_m;
  private float _x_trans_m;
  private float _y_trans_m;
  private float _z_trans_m;
  private float _rot_deg;
  private float _rot_axis_x;
  private float _rot_axis_y;
  private float _rot_axis_z;
  private float[] _objParameters;
  public Object()
  {
    objParameters = new float[4];
  }
  
  public Object(uint objectID, VizObjectType objectTypeID, uint color, float x_size_m, float y_size_m, float z_size_m, float x_trans_m, float y_trans_m, float z_trans_m, float rot_deg, float rot_axis_x, float rot_axis_y, float rot_axis_z, float[] objParameters)
  {
    this.objectID = objectID;
    this.objectTypeID = objectTypeID;
    this.color = color;
    this.x_size_m = x_size_m;
    this.y_size_m = y_size_m;
    this.z_size_m = z_size_m;
    this.x_trans_m = x_trans_m;
    this.y_trans_m = y_trans_m;
    this.z_trans_m = z_trans_m;
    this.rot_deg = rot_deg;
    this.rot_axis_x = rot_axis_x;
    this.rot_axis_y = rot_axis_y;
    this.rot_axis_z = rot_axis_z;
    this.objParameters = objParameters;
  }
  
  public Object(System.IO.Stream stream)
  {
    Unpack(stream);
  }
  
  public Object(System.IO.BinaryReader reader)
  {
    Unpack(reader);
  }
  
  public uint objectID
  {
    get { return _objectID; }
    set { _objectID = value; }
  }
  
  public VizObjectType objectTypeID
  {
    get { return _objectTypeID; }
    set { _objectTypeID = value; }
  }
  
  public uint color
  {
    get { return _color; }
    set { _color = value; }
  }
  
  public float x_size_m
  {
    get { return _x_size_m; }
    set { _x_size_m = value; }
  }
  
  public float y_size_m
  {
    get { return _y_size_m; }
    set { _y_size_m = value; }
  }
  
  public float z_size_m
  {
    get { return _z_size_m; }
    set { _z_size_m = value; }
  }
  
  public float x_trans_m
  {
    get { return _x_trans_m; }
    set { _x_trans_m = value; }
  }
  
  public float y_trans_m
  {
    get { return _y_trans_m; }
    set { _y_trans_m = value; }
  }
  
  public float z_trans_m
  {
    get { return _z_trans_m; }
    set { _z_trans_m = value; }
  }
  
  public float rot_deg
  {
    get { return _rot_deg; }
    set { _rot_deg = value; }
  }
  
  public float rot_axis_x
  {
    get { return _rot_axis_x; }
    set { _rot_axis_x = value; }
  }
  
  public float rot_axis_y
  {
    get { return _rot_axis_y; }
    set { _rot_axis_y = value; }
  }
  
  public float rot_axis_z
  {
    get { return _rot_axis_z; }
    set { _rot_axis_z = value; }
  }
  
  public float[] objParameters
  {
    get { return _objParameters; }
    set {
      if (value == null) {
        throw new System.ArgumentException("objParameters fixed-length array is null. Must have a length of 4.", "value");
      }
      
      if (value.Length != 4) {
        throw new System.ArgumentException("objParameters fixed-length array is the wrong size. Must have a length of 4.", "value");
      }
      ;
      _objParameters = value;
    }
  }
  
  #endregion // Properties
  
  #region Initialize
  
  public Object Initialize(uint objectID, VizObjectType objectTypeID, uint color, float x_size_m, float y_size_m, float z_size_m, float x_trans_m, float y_trans_m, float z_trans_m, float rot_deg, float rot_axis_x, float rot_axis_y, float rot_axis_z, float[] objParameters)
  {
    this.objectID = objectID;
    this.objectTypeID = objectTypeID;
    this.color = color;
    this.x_size_m = x_size_m;
    this.y_size_m = y_size_m;
    this.z_size_m = z_size_m;
    this.x_trans_m = x_trans_m;
    this.y_trans_m = y_trans_m;
    this.z_trans_m = z_trans_m;
    this.rot_deg = rot_deg;
    this.rot_axis_x = rot_axis_x;
    this.rot_axis_y = rot_axis_y;
    this.rot_axis_z = rot_axis_z;
    this.objParameters = objParameters;
    return this;
  }
  
  #endregion // Initialize
  
  #region Serialization/Deserialization
  /// Deserialize the message from the given stream.
  /// Reads the exact number of bytes expected for this message type from
  /// the stream.
  public
  void Unpack (System.IO.Stream stream)
  {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }
  
  /// Deserialize the message from the given stream.
  public
  void Unpack (System.IO.BinaryReader reader)
  {
    _objectID = reader.ReadUInt32();
    _objectTypeID = (VizObjectType)reader.ReadUInt32();
    _color = reader.ReadUInt32();
    _x_size_m = reader.ReadSingle();
    _y_size_m = reader.ReadSingle();
    _z_size_m = reader.ReadSingle();
    _x_trans_m = reader.ReadSingle();
    _y_trans_m = reader.ReadSingle();
    _z_trans_m = reader.ReadSingle();
    _rot_deg = reader.ReadSingle();
    _rot_axis_x = reader.ReadSingle();
    _rot_axis_y = reader.ReadSingle();
    _rot_axis_z = reader.ReadSingle();
    _objParameters = new float[4];
    for (int a = 0; a < 4; ++a) {
      _objParameters[a] = reader.ReadSingle();
    }

  }
  
  /// Serialize the message to the given stream.
  public
  void Pack (System.IO.Stream stream)
  {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }
  
  /// Serialize the message to the given stream.
  public
  void Pack (System.IO.BinaryWriter writer)
  {
    writer.Write(_objectID);
    writer.Write((uint)_objectTypeID);
    writer.Write(_color);
    writer.Write(_x_size_m);
    writer.Write(_y_size_m);
    writer.Write(_z_size_m);
    writer.Write(_x_trans_m);
    writer.Write(_y_trans_m);
    writer.Write(_z_trans_m);
    writer.Write(_rot_deg);
    writer.Write(_rot_axis_x);
    writer.Write(_rot_axis_y);
    writer.Write(_rot_axis_z);
    for (int a = 0; a < 4; ++a) {
      writer.Write(_objParameters[a]);
    }

  }
  
  /// Returns the expected size (number of bytes) of a packed Object.
  public
  int Size {
    get {
      return 68;
    }
  }
  
  #endregion // Serialization/Deserialization
  
  #region Equality
  /// Returns true if both object are considered equal.
  public
  static bool ArrayEquals<T> (IList<T> a1, IList<T> a2)
  {
    if (ReferenceEquals(a1, a2))
      return true;
    
    if (ReferenceEquals(a1, null) ||
    ReferenceEquals(a2, null) ||
    a1.Count != a2.Count)
      return false;
    
    for (int i = 0; i < a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    
    return true;
  }
  
  public
  static bool operator== (Object a, Object b)
  {
    // If both are null, or both are same instance, return true.
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    
    return a.Equals(b);
  }
  
  public
  static bool operator!= (Object a, Object b)
  {
    return !(a == b);
  }
  
  public override
  bool Equals (object obj)
  {
    return Equals(obj as Object);
  }
  
  public
  bool Equals (Object p)
  {
    // If parameter is null, return false.
    if (ReferenceEquals(p, null)) {
      return false;
    }
    
    return
    _objectID.Equals(p._objectID) &&
    _objectTypeID.Equals(p._objectTypeID) &&
    _color.Equals(p._color) &&
    _x_size_m.Equals(p._x_size_m) &&
    _y_size_m.Equals(p._y_size_m) &&
    _z_size_m.Equals(p._z_size_m) &&
    _x_trans_m.Equals(p._x_trans_m) &&
    _y_trans_m.Equals(p._y_trans_m) &&
    _z_trans_m.Equals(p._z_trans_m) &&
    _rot_deg.Equals(p._rot_deg) &&
    _rot_axis_x.Equals(p._rot_axis_x) &&
    _rot_axis_y.Equals(p._rot_axis_y) &&
    _rot_axis_z.Equals(p._rot_axis_z) &&
    ArrayEquals(_objParameters, p._objParameters);
  }
  
  public override
  int GetHashCode ()
  {
    unchecked {
      int hash = 17;
      hash = hash * 23 + _objectID.GetHashCode();
      hash = hash * 23 + _objectTypeID.GetHashCode();
      hash = hash * 23 + _color.GetHashCode();
      hash = hash * 23 + _x_size_m.GetHashCode();
      hash = hash * 23 + _y_size_m.GetHashCode();
      hash = hash * 23 + _z_size_m.GetHashCode();
      hash = hash * 23 + _x_trans_m.GetHashCode();
      hash = hash * 23 + _y_trans_m.GetHashCode();
      hash = hash * 23 + _z_trans_m.GetHashCode();
      hash = hash * 23 + _rot_deg.GetHashCode();
      hash = hash * 23 + _rot_axis_x.GetHashCode();
      hash = hash * 23 + _rot_axis_y.GetHashCode();
      hash = hash * 23 + _rot_axis_z.GetHashCode();
      return hash;
    }
  }
  #endregion // Equality
}

public class SegmentPrimitive
{
  #region Properties
  private string _identifier;
  private uint _color;
  private float[] _origin;
  private float[] _dest;
  private bool _clearPrevious;
  public SegmentPrimitive()
  {
    origin = new float[3];
    dest = new float[3];
  }
  
  public SegmentPrimitive(string identifier, uint color, float[] origin, float[] dest, bool clearPrevious)
  {
    this.identifier = identifier;
    this.color = color;
    this.origin = origin;
    this.dest = dest;
    this.clearPrevious = clearPrevious;
  }
  
  public SegmentPrimitive(System.IO.Stream stream)
  {
    Unpack(stream);
  }
  
  public SegmentPrimitive(System.IO.BinaryReader reader)
  {
    Unpack(reader);
  }
  
  public string identifier
  {
    get { return _identifier; }
    set {
      if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
        throw new System.ArgumentException("identifier string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _identifier = value;
    }
  }
  
  public uint color
  {
    get { return _color; }
    set { _color = value; }
  }
  
  public float[] origin
  {
    get { return _origin; }
    set {
      if (value == null) {
        throw new System.ArgumentException("origin fixed-length array is null. Must have a length of 3.", "value");
      }
      
      if (value.Length != 3) {
        throw new System.ArgumentException("origin fixed-length array is the wrong size. Must have a length of 3.", "value");
      }
      ;
      _origin = value;
    }
  }
  
  public float[] dest
  {
    get { return _dest; }
    set {
      if (value == null) {
        throw new System.ArgumentException("dest fixed-length array is null. Must have a length of 3.", "value");
      }
      
      if (value.Length != 3) {
        throw new System.ArgumentException("dest fixed-length array is the wrong size. Must have a length of 3.", "value");
      }
      ;
      _dest = value;
    }
  }
  
  public bool clearPrevious
  {
    get { return _clearPrevious; }
    set { _clearPrevious = value; }
  }
  
  #endregion // Properties
  
  #region Initialize
  
  public SegmentPrimitive Initialize(string identifier, uint color, float[] origin, float[] dest, bool clearPrevious)
  {
    this.identifier = identifier;
    this.color = color;
    this.origin = origin;
    this.dest = dest;
    this.clearPrevious = clearPrevious;
    return this;
  }
  
  #endregion // Initialize
  
  #region Serialization/Deserialization
  /// Deserialize the message from the given stream.
  /// Reads the exact number of bytes expected for this message type from
  /// the stream.
  public
  void Unpack (System.IO.Stream stream)
  {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }
  
  /// Deserialize the message from the given stream.
  public
  void Unpack (System.IO.BinaryReader reader)
  {
    int identifierStrLength = reader.ReadByte();
    byte[] identifierBytes = reader.ReadBytes(identifierStrLength);
    _identifier = System.Text.Encoding.UTF8.GetString(identifierBytes);
    _color = reader.ReadUInt32();
    _origin = new float[3];
    for (int a = 0; a < 3; ++a) {
      _origin[a] = reader.ReadSingle();
    }

    _dest = new float[3];
    for (int a = 0; a < 3; ++a) {
      _dest[a] = reader.ReadSingle();
    }

    _clearPrevious = reader.ReadBoolean();
  }
  
  /// Serialize the message to the given stream.
  public
  void Pack (System.IO.Stream stream)
  {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }
  
  /// Serialize the message to the given stream.
  public
  void Pack (System.IO.BinaryWriter writer)
  {
    // identifier
    if (this._identifier != null) {
      byte[] identifierBytes = System.Text.Encoding.UTF8.GetBytes(_identifier);
      writer.Write((byte)identifierBytes.Length);
      writer.Write(identifierBytes);
    } else {
      writer.Write((byte)0);
    }
    writer.Write(_color);
    for (int a = 0; a < 3; ++a) {
      writer.Write(_origin[a]);
    }
    for (int a = 0; a < 3; ++a) {
      writer.Write(_dest[a]);
    }
    writer.Write(_clearPrevious);
  }
  
  /// Returns the expected size (number of bytes) of a packed SegmentPrimitive.
  public
  int Size {
    get {
      int size = 0;
      size++;
      if (identifier != null) {
        size += System.Text.Encoding.UTF8.GetByteCount(identifier);
      }
      size += 4;
      size += 12;
      size += 12;
      size++;
      return size;
    }
  }
  
  #endregion // Serialization/Deserialization
  
  #region Equality
  /// Returns true if both object are considered equal.
  public
  static bool ArrayEquals<T> (IList<T> a1, IList<T> a2)
  {
    if (ReferenceEquals(a1, a2))
      return true;
    
    if (ReferenceEquals(a1, null) ||
    ReferenceEquals(a2, null) ||
    a1.Count != a2.Count)
      return false;
    
    for (int i = 0; i < a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    
    return true;
  }
  
  public
  static bool operator== (SegmentPrimitive a, SegmentPrimitive b)
  {
    // If both are null, or both are same instance, return true.
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    
    return a.Equals(b);
  }
  
  public
  static bool operator!= (SegmentPrimitive a, SegmentPrimitive b)
  {
    return !(a == b);
  }
  
  public override
  bool Equals (object obj)
  {
    return Equals(obj as SegmentPrimitive);
  }
  
  public
  bool Equals (SegmentPrimitive p)
  {
    // If parameter is null, return false.
    if (ReferenceEquals(p, null)) {
      return false;
    }
    
    return
    string.Equals(_identifier, p._identifier) &&
    _color.Equals(p._color) &&
    ArrayEquals(_origin, p._origin) &&
    ArrayEquals(_dest, p._dest) &&
    _clearPrevious.Equals(p._clearPrevious);
  }
  
  public override
  int GetHashCode ()
  {
    unchecked {
      int hash = 17;
      hash = hash * 23 + _color.GetHashCode();
      hash = hash * 23 + _clearPrevious.GetHashCode();
      return hash;
    }
  }
  #endregion // Equality
}

public class Quad
{
  #region Properties
  private VizQuadType _quadType;
  private uint _quadID;
  private uint _color;
  private float _xUpperLeft;
  private float _yUpperLeft;
  private float _zUpperLeft;
  private float _xLowerLeft;
  private float _yLowerLeft;
  private float _zLowerLeft;
  private float _xUpperRight;
  private float _yUpperRight;
  private float _zUpperRight;
  private float _xLowerRight;
  private float _yLowerRight;
  private float _zLowerRight;
  public Quad()
  {
  }
  
  public Quad(VizQuadType quadType, uint quadID, uint color, float xUpperLeft, float yUpperLeft, float zUpperLeft, float xLowerLeft, float yLowerLeft, float zLowerLeft, float xUpperRight, float yUpperRight, float zUpperRight, float xLowerRight, float yLowerRight, float zLowerRight)
  {
    this.quadType = quadType;
    this.quadID = quadID;
    this.color = color;
    this.xUpperLeft = xUpperLeft;
    this.yUpperLeft = yUpperLeft;
    this.zUpperLeft = zUpperLeft;
    this.xLowerLeft = xLowerLeft;
    this.yLowerLeft = yLowerLeft;
    this.zLowerLeft = zLowerLeft;
    this.xUpperRight = xUpperRight;
    this.yUpperRight = yUpperRight;
    this.zUpperRight = zUpperRight;
    this.xLowerRight = xLowerRight;
    this.yLowerRight = yLowerRight;
    this.zLowerRight = zLowerRight;
  }
  
  public Quad(System.IO.Stream stream)
  {
    Unpack(stream);
  }
  
  public Quad(System.IO.BinaryReader reader)
  {
    Unpack(reader);
  }
  
  public VizQuadType quadType
  {
    get { return _quadType; }
    set { _quadType = value; }
  }
  
  public uint quadID
  {
    get { return _quadID; }
    set { _quadID = value; }
  }
  
  public uint color
  {
    get { return _color; }
    set { _color = value; }
  }
  
  public float xUpperLeft
  {
    get { return _xUpperLeft; }
    set { _xUpperLeft = value; }
  }
  
  public float yUpperLeft
  {
    get { return _yUpperLeft; }
    set { _yUpperLeft = value; }
  }
  
  public float zUpperLeft
  {
    get { return _zUpperLeft; }
    set { _zUpperLeft = value; }
  }
  
  public float xLowerLeft
  {
    get { return _xLowerLeft; }
    set { _xLowerLeft = value; }
  }
  
  public float yLowerLeft
  {
    get { return _yLowerLeft; }
    set { _yLowerLeft = value; }
  }
  
  public float zLowerLeft
  {
    get { return _zLowerLeft; }
    set { _zLowerLeft = value; }
  }
  
  public float xUpperRight
  {
    get { return _xUpperRight; }
    set { _xUpperRight = value; }
  }
  
  public float yUpperRight
  {
    get { return _yUpperRight; }
    set { _yUpperRight = value; }
  }
  
  public float zUpperRight
  {
    get { return _zUpperRight; }
    set { _zUpperRight = value; }
  }
  
  public float xLowerRight
  {
    get { return _xLowerRight; }
    set { _xLowerRight = value; }
  }
  
  public float yLowerRight
  {
    get { return _yLowerRight; }
    set { _yLowerRight = value; }
  }
  
  public float zLowerRight
  {
    get { return _zLowerRight; }
    set { _zLowerRight = value; }
  }
  
  #endregion // Properties
  
  #region Initialize
  
  public Quad Initialize(VizQuadType quadType, uint quadID, uint color, float xUpperLeft, float yUpperLeft, float zUpperLeft, float xLowerLeft, float yLowerLeft, float zLowerLeft, float xUpperRight, float yUpperRight, float zUpperRight, float xLowerRight, float yLowerRight, float zLowerRight)
  {
    this.quadType = quadType;
    this.quadID = quadID;
    this.color = color;
    this.xUpperLeft = xUpperLeft;
    this.yUpperLeft = yUpperLeft;
    this.zUpperLeft = zUpperLeft;
    this.xLowerLeft = xLowerLeft;
    this.yLowerLeft = yLowerLeft;
    this.zLowerLeft = zLowerLeft;
    this.xUpperRight = xUpperRight;
    this.yUpperRight = yUpperRight;
    this.zUpperRight = zUpperRight;
    this.xLowerRight = xLowerRight;
    this.yLowerRight = yLowerRight;
    this.zLowerRight = zLowerRight;
    return this;
  }
  
  #endregion // Initialize
  
  #region Serialization/Deserialization
  /// Deserialize the message from the given stream.
  /// Reads the exact number of bytes expected for this message type from
  /// the stream.
  public
  void Unpack (System.IO.Stream stream)
  {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }
  
  /// Deserialize the message from the given stream.
  public
  void Unpack (System.IO.BinaryReader reader)
  {
    _quadType = (VizQuadType)reader.ReadByte();
    _quadID = reader.ReadUInt32();
    _color = reader.ReadUInt32();
    _xUpperLeft = reader.ReadSingle();
    _yUpperLeft = reader.ReadSingle();
    _zUpperLeft = reader.ReadSingle();
    _xLowerLeft = reader.ReadSingle();
    _yLowerLeft = reader.ReadSingle();
    _zLowerLeft = reader.ReadSingle();
    _xUpperRight = reader.ReadSingle();
    _yUpperRight = reader.ReadSingle();
    _zUpperRight = reader.ReadSingle();
    _xLowerRight = reader.ReadSingle();
    _yLowerRight = reader.ReadSingle();
    _zLowerRight = reader.ReadSingle();
  }
  
  /// Serialize the message to the given stream.
  public
  void Pack (System.IO.Stream stream)
  {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }
  
  /// Serialize the message to the given stream.
  public
  void Pack (System.IO.BinaryWriter writer)
  {
    writer.Write((byte)_quadType);
    writer.Write(_quadID);
    writer.Write(_color);
    writer.Write(_xUpperLeft);
    writer.Write(_yUpperLeft);
    writer.Write(_zUpperLeft);
    writer.Write(_xLowerLeft);
    writer.Write(_yLowerLeft);
    writer.Write(_zLowerLeft);
    writer.Write(_xUpperRight);
    writer.Write(_yUpperRight);
    writer.Write(_zUpperRight);
    writer.Write(_xLowerRight);
    writer.Write(_yLowerRight);
    writer.Write(_zLowerRight);
  }
  
  /// Returns the expected size (number of bytes) of a packed Quad.
  public
  int Size {
    get {
      return 57;
    }
  }
  
  #endregion // Serialization/Deserialization
  
  #region Equality
  /// Returns true if both object are considered equal.
  public
  static bool ArrayEquals<T> (IList<T> a1, IList<T> a2)
  {
    if (ReferenceEquals(a1, a2))
      return true;
    
    if (ReferenceEquals(a1, null) ||
    ReferenceEquals(a2, null) ||
    a1.Count != a2.Count)
      return false;
    
    for (int i = 0; i < a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    
    return true;
  }
  
  public
  static bool operator== (Quad a, Quad b)
  {
    // If both are null, or both are same instance, return true.
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    
    return a.Equals(b);
  }
  
  public
  static bool operator!= (Quad a, Quad b)
  {
    return !(a == b);
  }
  
  public override
  bool Equals (object obj)
  {
    return Equals(obj as Quad);
  }
  
  public
  bool Equals (Quad p)
  {
    // If parameter is null, return false.
    if (ReferenceEquals(p, null)) {
      return false;
    }
    
    return
    _quadType.Equals(p._quadType) &&
    _quadID.Equals(p._quadID) &&
    _color.Equals(p._color) &&
    _xUpperLeft.Equals(p._xUpperLeft) &&
    _yUpperLeft.Equals(p._yUpperLeft) &&
    _zUpperLeft.Equals(p._zUpperLeft) &&
    _xLowerLeft.Equals(p._xLowerLeft) &&
    _yLowerLeft.Equals(p._yLowerLeft) &&
    _zLowerLeft.Equals(p._zLowerLeft) &&
    _xUpperRight.Equals(p._xUpperRight) &&
    _yUpperRight.Equals(p._yUpperRight) &&
    _zUpperRight.Equals(p._zUpperRight) &&
    _xLowerRight.Equals(p._xLowerRight) &&
    _yLowerRight.Equals(p._yLowerRight) &&
    _zLowerRight.Equals(p._zLowerRight);
  }
  
  public override
  int GetHashCode ()
  {
    unchecked {
      int hash = 17;
      hash = hash * 23 + _quadType.GetHashCode();
      hash = hash * 23 + _quadID.GetHashCode();
      hash = hash * 23 + _color.GetHashCode();
      hash = hash * 23 + _xUpperLeft.GetHashCode();
      hash = hash * 23 + _yUpperLeft.GetHashCode();
      hash = hash * 23 + _zUpperLeft.GetHashCode();
      hash = hash * 23 + _xLowerLeft.GetHashCode();
      hash = hash * 23 + _yLowerLeft.GetHashCode();
      hash = hash * 23 + _zLowerLeft.GetHashCode();
      hash = hash * 23 + _xUpperRight.GetHashCode();
      hash = hash * 23 + _yUpperRight.GetHashCode();
      hash = hash * 23 + _zUpperRight.GetHashCode();
      hash = hash * 23 + _xLowerRight.GetHashCode();
      hash = hash * 23 + _yLowerRight.GetHashCode();
      hash = hash * 23 + _zLowerRight.GetHashCode();
      return hash;
    }
  }
  #endregion // Equality
}

} // end namespace VizInterface
} // end namespace Cozmo
} // end namespace Cyvavio
