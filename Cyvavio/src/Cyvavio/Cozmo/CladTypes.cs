/*
 * Fixed-size message types that pack to a binary stream and unpack from one, field by field in
 * declaration order. BinaryReader and BinaryWriter make floats four little-endian bytes, ToolCode
 * a two-byte unsigned value and byte arrays their fixed count. Each type has a Size equal to what
 * Pack writes, value equality over its fields with arrays compared element by element, and an
 * Initialize that sets every field and returns the object for chaining. The Stream overloads wrap
 * the stream in a new reader or writer and call the reader and writer overloads.
 */
namespace Cyvavio.Cozmo {
/// <summary>
/// A rectangle in image coordinates: 16 bytes on the wire.
/// </summary>
public class CladRect {
  /// <summary>
  /// Wire order: x, y, width, height.
  /// </summary>
  private float _x_topLeft;
  private float _y_topLeft;
  private float _width;
  private float _height;

  public float x_topLeft {
    get { return _x_topLeft; }
    set {
      _x_topLeft = value;
    }
  }

  public float y_topLeft {
    get { return _y_topLeft; }
    set {
      _y_topLeft = value;
    }
  }

  public float width {
    get { return _width; }
    set {
      _width = value;
    }
  }

  public float height {
    get { return _height; }
    set {
      _height = value;
    }
  }

  /// <summary>
  /// All four fields start at 0.
  /// </summary>
  public CladRect() {
  }

  public CladRect(float x_topLeft, float y_topLeft, float width, float height) {
    this.x_topLeft = x_topLeft;
    this.y_topLeft = y_topLeft;
    this.width = width;
    this.height = height;
  }

  /// <summary>
  /// Reads 16 bytes from the stream's current position; if the stream ends first, the reader throws
  /// EndOfStreamException.
  /// </summary>
  public CladRect(System.IO.Stream stream) {
    Unpack(stream);
  }

  public CladRect(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public CladRect Initialize(float x_topLeft, float y_topLeft, float width, float height) {
    this.x_topLeft = x_topLeft;
    this.y_topLeft = y_topLeft;
    this.width = width;
    this.height = height;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    // Left undisposed, since disposing a BinaryReader closes its stream, which the caller still
    // holds.
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  /// <summary>
  /// Must read in the order Pack writes: x, y, width, height, each a four-byte float.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader) {
    _x_topLeft = reader.ReadSingle();
    _y_topLeft = reader.ReadSingle();
    _width = reader.ReadSingle();
    _height = reader.ReadSingle();
  }

  public void Pack(System.IO.Stream stream) {
    // Left undisposed for the same reason as in Unpack, so the caller's stream stays open.
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_x_topLeft);
    writer.Write(_y_topLeft);
    writer.Write(_width);
    writer.Write(_height);
  }

  /// <summary>
  /// Four floats at four bytes each give 16, the byte count Pack writes.
  /// </summary>
  public int Size {
    get {
      int ret = 0;
      ret += 4;
      ret += 4;
      ret += 4;
      ret += 4;
      return ret;
    }
  }

  /// <summary>
  /// Two lists are equal when they are the same reference, which includes both null. One null list
  /// or different counts make them unequal; otherwise each pair is compared with Equals. Example:
  /// [1,2] and [1,2] are equal, [1,2] and [1,2,3] are not.
  /// </summary>
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (ReferenceEquals(a1, a2)) {
      return true;
    }
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null) || a1.Count != a2.Count) {
      return false;
    }
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  /// <summary>
  /// Null on the left is handled before Equals is called, so null == null is true and null == rect
  /// is false rather than throwing.
  /// </summary>
  public static bool operator ==(CladRect a, CladRect b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(CladRect a, CladRect b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as CladRect);
  }

  /// <summary>
  /// float.Equals treats NaN as equal to NaN, unlike ==, so a rect with a NaN width still equals a
  /// copy of itself.
  /// </summary>
  public bool Equals(CladRect p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    return _x_topLeft.Equals(p._x_topLeft)
      && _y_topLeft.Equals(p._y_topLeft)
      && _width.Equals(p._width)
      && _height.Equals(p._height);
  }

  /// <summary>
  /// Starts at 17, then multiplies by 23 and adds each field's hash in wire order. Fields that are
  /// equal under float.Equals give equal hashes.
  /// </summary>
  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _x_topLeft.GetHashCode();
    ret = ret * 23 + _y_topLeft.GetHashCode();
    ret = ret * 23 + _width.GetHashCode();
    ret = ret * 23 + _height.GetHashCode();
    return ret;
  }
} // end class CladRect

/// <summary>
/// A point in image coordinates: 8 bytes on the wire.
/// </summary>
public class CladPoint2d {
  /// <summary>
  /// Wire order: x, then y.
  /// </summary>
  private float _x;
  private float _y;

  public float x {
    get { return _x; }
    set {
      _x = value;
    }
  }

  public float y {
    get { return _y; }
    set {
      _y = value;
    }
  }

  public CladPoint2d() {
  }

  public CladPoint2d(float x, float y) {
    this.x = x;
    this.y = y;
  }

  /// <summary>
  /// Reads 8 bytes from the stream's current position.
  /// </summary>
  public CladPoint2d(System.IO.Stream stream) {
    Unpack(stream);
  }

  public CladPoint2d(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public CladPoint2d Initialize(float x, float y) {
    this.x = x;
    this.y = y;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  /// <summary>
  /// Must match Pack: x then y, four bytes each.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader) {
    _x = reader.ReadSingle();
    _y = reader.ReadSingle();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_x);
    writer.Write(_y);
  }

  /// <summary>
  /// Two floats give 8 bytes.
  /// </summary>
  public int Size {
    get {
      int ret = 0;
      ret += 4;
      ret += 4;
      return ret;
    }
  }

  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (ReferenceEquals(a1, a2)) {
      return true;
    }
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null) || a1.Count != a2.Count) {
      return false;
    }
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator ==(CladPoint2d a, CladPoint2d b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    // Reached only with a non-null left side; a null right side makes Equals return false.
    return a.Equals(b);
  }

  public static bool operator !=(CladPoint2d a, CladPoint2d b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as CladPoint2d);
  }

  /// <summary>
  /// Compares both coordinates with float.Equals, so NaN matches NaN.
  /// </summary>
  public bool Equals(CladPoint2d p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    return _x.Equals(p._x)
      && _y.Equals(p._y);
  }

  /// <summary>
  /// Gives (17 * 23 + hash(x)) * 23 + hash(y).
  /// </summary>
  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _x.GetHashCode();
    ret = ret * 23 + _y.GetHashCode();
    return ret;
  }
} // end class CladPoint2d

/// <summary>
/// One accelerometer sample of a cube: 12 bytes on the wire.
/// </summary>
public class ActiveAccel {
  /// <summary>
  /// Wire order: x, y, z.
  /// </summary>
  private float _x;
  private float _y;
  private float _z;

  public float x {
    get { return _x; }
    set {
      _x = value;
    }
  }

  public float y {
    get { return _y; }
    set {
      _y = value;
    }
  }

  public float z {
    get { return _z; }
    set {
      _z = value;
    }
  }

  public ActiveAccel() {
  }

  public ActiveAccel(float x, float y, float z) {
    this.x = x;
    this.y = y;
    this.z = z;
  }

  public ActiveAccel(System.IO.Stream stream) {
    Unpack(stream);
  }

  public ActiveAccel(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public ActiveAccel Initialize(float x, float y, float z) {
    this.x = x;
    this.y = y;
    this.z = z;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  /// <summary>
  /// Reads 12 bytes: x, y, z.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader) {
    _x = reader.ReadSingle();
    _y = reader.ReadSingle();
    _z = reader.ReadSingle();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_x);
    writer.Write(_y);
    writer.Write(_z);
  }

  /// <summary>
  /// Three floats give 12 bytes.
  /// </summary>
  public int Size {
    get {
      int ret = 0;
      ret += 4;
      ret += 4;
      ret += 4;
      return ret;
    }
  }

  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (ReferenceEquals(a1, a2)) {
      return true;
    }
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null) || a1.Count != a2.Count) {
      return false;
    }
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator ==(ActiveAccel a, ActiveAccel b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(ActiveAccel a, ActiveAccel b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as ActiveAccel);
  }

  /// <summary>
  /// All three axes must match under float.Equals.
  /// </summary>
  public bool Equals(ActiveAccel p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    return _x.Equals(p._x)
      && _y.Equals(p._y)
      && _z.Equals(p._z);
  }

  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _x.GetHashCode();
    ret = ret * 23 + _y.GetHashCode();
    ret = ret * 23 + _z.GetHashCode();
    return ret;
  }
} // end class ActiveAccel

/// <summary>
/// A tool code and its raw reading: 34 bytes on the wire.
/// </summary>
public class ToolCodeInfo {
  /// <summary>
  /// Packed as two bytes through a ushort cast.
  /// </summary>
  private ToolCode _code;
  private byte[] _data;

  public ToolCode code {
    get { return _code; }
    set {
      _code = value;
    }
  }

  /// <summary>
  /// The setter rejects null and every length but 32, so the stored array always has the 32 bytes
  /// Pack writes. The array is kept by reference, so later changes to it show up here.
  /// </summary>
  public byte[] data {
    get { return _data; }
    set {
      if (value == null || value.Length != 32) {
        throw new System.ArgumentException("data fixed-length array must have a length of 32.", "value");
      }
      _data = value;
    }
  }

  /// <summary>
  /// Starts with 32 zero bytes and a code of 0, so Pack works on a new object.
  /// </summary>
  public ToolCodeInfo() {
    this.data = new byte[32];
  }

  /// <summary>
  /// A data array of any length but 32 throws ArgumentException here.
  /// </summary>
  public ToolCodeInfo(ToolCode code, byte[] data) {
    this.code = code;
    this.data = data;
  }

  public ToolCodeInfo(System.IO.Stream stream) {
    Unpack(stream);
  }

  public ToolCodeInfo(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public ToolCodeInfo Initialize(ToolCode code, byte[] data) {
    this.code = code;
    this.data = data;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  /// <summary>
  /// Reads a 2-byte code, then 32 raw bytes, 34 in all. The field is written directly, without the
  /// setter, because the new array already has 32 bytes.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader) {
    _code = (ToolCode)reader.ReadUInt16();
    _data = new byte[32];
    for (int i = 0; i < 32; i++) {
      _data[i] = reader.ReadByte();
    }
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    // Must match Unpack: the code as a ushort, then the 32 bytes in order.
    writer.Write((ushort)_code);
    for (int i = 0; i < 32; i++) {
      writer.Write(_data[i]);
    }
  }

  public int Size {
    get {
      int ret = 0;
      // 2 bytes of code plus 32 of data give 34.
      ret += 2;
      ret += 32;
      return ret;
    }
  }

  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (ReferenceEquals(a1, a2)) {
      return true;
    }
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null) || a1.Count != a2.Count) {
      return false;
    }
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator ==(ToolCodeInfo a, ToolCodeInfo b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(ToolCodeInfo a, ToolCodeInfo b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as ToolCodeInfo);
  }

  public bool Equals(ToolCodeInfo p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    // The code must match, and the arrays are compared byte by byte through ArrayEquals.
    return _code.Equals(p._code)
      && ArrayEquals(_data, p._data);
  }

  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _code.GetHashCode();
    ret = ret * 23 + (_data == null ? 0 : _data.GetHashCode());
    return ret;
  }
} // end class ToolCodeInfo

/// <summary>
/// The robot-side state block inside RobotStateMessage: 91 bytes on the wire.
/// </summary>
public class RobotState {
  /// <summary>
  /// The whole state block is kept as raw bytes; this type does not split it into fields.
  /// </summary>
  private byte[] _data;

  public byte[] data {
    get { return _data; }
    set {
      // Exactly 91 bytes are required, the count Pack and Unpack use.
      if (value == null || value.Length != 91) {
        throw new System.ArgumentException("data fixed-length array must have a length of 91.", "value");
      }
      _data = value;
    }
  }

  /// <summary>
  /// Starts with 91 zero bytes, so Pack works on a new object.
  /// </summary>
  public RobotState() {
    this.data = new byte[91];
  }

  public RobotState(byte[] data) {
    this.data = data;
  }

  public RobotState(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RobotState(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public RobotState Initialize(byte[] data) {
    this.data = data;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    // Reads exactly 91 bytes into a new array; ReadByte throws EndOfStreamException if the stream
    // ends first.
    _data = new byte[91];
    for (int i = 0; i < 91; i++) {
      _data[i] = reader.ReadByte();
    }
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    // Writes the 91 bytes in order, matching Unpack.
    for (int i = 0; i < 91; i++) {
      writer.Write(_data[i]);
    }
  }

  public int Size {
    get {
      int ret = 0;
      // Fixed at 91, whatever the bytes contain.
      ret += 91;
      return ret;
    }
  }

  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (ReferenceEquals(a1, a2)) {
      return true;
    }
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null) || a1.Count != a2.Count) {
      return false;
    }
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator ==(RobotState a, RobotState b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(RobotState a, RobotState b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as RobotState);
  }

  public bool Equals(RobotState p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    // Two states are equal when all 91 bytes match in order.
    return ArrayEquals(_data, p._data);
  }

  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + (_data == null ? 0 : _data.GetHashCode());
    return ret;
  }
} // end class RobotState
} // end namespace Cyvavio.Cozmo
