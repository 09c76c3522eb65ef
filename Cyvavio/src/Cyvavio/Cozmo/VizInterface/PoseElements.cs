/*
 * Defines seven message records, each a fixed run of 4-byte fields that round-trips through
 * BinaryWriter and BinaryReader. Every class follows one pattern. Values arrive through a
 * constructor, Initialize or the property setters. Pack writes the fields in declaration order,
 * Unpack reads them back in that same order, and Size reports the byte count, which is four times
 * the field count. No length or type tag is written, so a reader must already know which record
 * comes next. Equality and hashing compare every field by value.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Cyvavio.Cozmo.VizInterface
{
  /// <summary>
  /// Wire layout is two little-endian UInt32 values, quadType then quadID, for 8 bytes in total.
  /// </summary>
  public class EraseQuad  {
    private uint _quadType;
    private uint _quadID;

    /// <summary>
    /// Fields stay zero until a property setter, Initialize or Unpack assigns them.
    /// </summary>
    public EraseQuad() {} 

    public EraseQuad(uint quadType, uint quadID) {
      this.quadType = quadType;
      this.quadID = quadID;
    }

    /// <summary>
    /// Reads from the stream's current position. If fewer than 8 bytes remain, BinaryReader throws
    /// EndOfStreamException, so construction fails instead of yielding a half-filled object.
    /// </summary>
    public EraseQuad(Stream stream) {
      Unpack(stream);
    }

    public EraseQuad(BinaryReader reader) {
      Unpack(reader);
    }

    //
    // Properties
    //

    public uint quadType {
      get {
        return _quadType;
      }
      set {
        _quadType = value;
      }
    }

    public uint quadID {
      get {
        return _quadID;
      }
      set {
        _quadID = value;
      }
    }

    //
    // Serialization functions
    //

    public EraseQuad Initialize(uint quadType, uint quadID) {
      // Assigns through the properties exactly as the two-argument constructor does, then returns
      // this. A reused instance can therefore be refilled and handed on within one expression.
      this.quadType = quadType;
      this.quadID = quadID;
      return this;
    }

    public void Unpack(Stream stream) {
      // The reader wraps the caller's stream and is not disposed here, so the stream stays open
      // for whatever the caller reads next.
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader) {
      // This order must mirror Pack. Both fields are plain UInt32, so swapping these two reads
      // would exchange quadType and quadID with no error. If the second read throws, _quadType has
      // already been overwritten.
      _quadType = reader.ReadUInt32();
      _quadID = reader.ReadUInt32();
    }

    public void Pack(Stream stream) {
      // The writer is not disposed either, so the caller keeps the stream and can append further
      // records after these 8 bytes.
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      writer.Write(_quadType);
      writer.Write(_quadID);
    }

    /// <summary>
    /// A constant, not measured from the stream. It stays right only while it equals 4 bytes times
    /// the packed fields (2 × 4 = 8), so adding a field means changing this number too.
    /// </summary>
    public int Size {
      get {
        return 8;
      }
    }

    /// <summary>
    /// The same reference compares equal, including two nulls, and exactly one null compares
    /// unequal. Otherwise the counts must match and each pair must satisfy a1[i].Equals(a2[i]).
    /// That call is made on the element of a1, so for a reference type T those elements must be
    /// non-null.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (Object.ReferenceEquals(a1, a2)) {
        return true;
      }

      if (Object.ReferenceEquals(a1, null) || Object.ReferenceEquals(a2, null)) {
        return false;
      }

      if (a1.Count != a2.Count) { 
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
    /// Handles a null left operand here, because a.Equals(b) would throw on it. null == null is
    /// true and null == instance is false. A null right operand reaches Equals(EraseQuad), which
    /// returns false.
    /// </summary>
    public static bool operator ==(EraseQuad a, EraseQuad b) {
      if (Object.ReferenceEquals(a, null)) {
        return Object.ReferenceEquals(b, null);
      }     
      return a.Equals(b);
    }

    public static bool operator !=(EraseQuad a, EraseQuad b) {
      return !(a == b);
    }

    /// <summary>
    /// The as-cast turns null, and any object that is not an EraseQuad, into null, which the typed
    /// Equals then rejects.
    /// </summary>
    public override bool Equals(object obj) {
      return Equals(obj as EraseQuad);
    }

    /// <summary>
    /// Compares field values, not references, so two copies unpacked separately from the same bytes
    /// are equal.
    /// </summary>
    public bool Equals(EraseQuad p) {
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }
      return _quadType.Equals(p._quadType) && 
             _quadID.Equals(p._quadID);
    }

    /// <summary>
    /// Multiply-add hash over the same fields Equals compares, so equal records get equal hashes.
    /// uint hashes to its own value, so quadType 1 and quadID 2 give 17*23+1 = 392, then 392*23+2 =
    /// 9018. The setters change these fields, so an instance changed while used as a dictionary key
    /// or set member will no longer be found.
    /// </summary>
    public override int GetHashCode() {
      int h = 17;
      h = h * 23 + _quadType.GetHashCode();
      h = h * 23 + _quadID.GetHashCode();
      return h;
    }
  }

  /// <summary>
  /// Nine Single fields packed back to back, 36 bytes: three translation values, rot_rad, three
  /// rot_axis components, then head_angle and lift_angle. Nothing here normalizes the axis or
  /// bounds the angles; values are packed exactly as given.
  /// </summary>
  public class SetRobot  {
    private float _x_trans_m;
    private float _y_trans_m;
    private float _z_trans_m;
    private float _rot_rad;
    private float _rot_axis_x;
    private float _rot_axis_y;
    private float _rot_axis_z;
    private float _head_angle;
    private float _lift_angle;

    public SetRobot() {} 

    /// <summary>
    /// All nine parameters are float, so the compiler cannot catch arguments passed in the wrong
    /// order. Each value lands in the field at the same position.
    /// </summary>
    public SetRobot(float x_trans_m, float y_trans_m, float z_trans_m, float rot_rad, float rot_axis_x, float rot_axis_y, float rot_axis_z, float head_angle, float lift_angle) {
      this.x_trans_m = x_trans_m;
      this.y_trans_m = y_trans_m;
      this.z_trans_m = z_trans_m;
      this.rot_rad = rot_rad;
      this.rot_axis_x = rot_axis_x;
      this.rot_axis_y = rot_axis_y;
      this.rot_axis_z = rot_axis_z;
      this.head_angle = head_angle;
      this.lift_angle = lift_angle;
    }

    public SetRobot(Stream stream) {
      Unpack(stream);
    }

    public SetRobot(BinaryReader reader) {
      Unpack(reader);
    }

    //
    // Properties
    //

    public float x_trans_m {
      get {
        return _x_trans_m;
      }
      set {
        _x_trans_m = value;
      }
    }

    public float y_trans_m {
      get {
        return _y_trans_m;
      }
      set {
        _y_trans_m = value;
      }
    }

    public float z_trans_m {
      get {
        return _z_trans_m;
      }
      set {
        _z_trans_m = value;
      }
    }

    public float rot_rad {
      get {
        return _rot_rad;
      }
      set {
        _rot_rad = value;
      }
    }

    public float rot_axis_x {
      get {
        return _rot_axis_x;
      }
      set {
        _rot_axis_x = value;
      }
    }

    public float rot_axis_y {
      get {
        return _rot_axis_y;
      }
      set {
        _rot_axis_y = value;
      }
    }

    public float rot_axis_z {
      get {
        return _rot_axis_z;
      }
      set {
        _rot_axis_z = value;
      }
    }

    public float head_angle {
      get {
        return _head_angle;
      }
      set {
        _head_angle = value;
      }
    }

    public float lift_angle {
      get {
        return _lift_angle;
      }
      set {
        _lift_angle = value;
      }
    }

    //
    // Serialization functions
    //

    public SetRobot Initialize(float x_trans_m, float y_trans_m, float z_trans_m, float rot_rad, float rot_axis_x, float rot_axis_y, float rot_axis_z, float head_angle, float lift_angle) {
      this.x_trans_m = x_trans_m;
      this.y_trans_m = y_trans_m;
      this.z_trans_m = z_trans_m;
      this.rot_rad = rot_rad;
      this.rot_axis_x = rot_axis_x;
      this.rot_axis_y = rot_axis_y;
      this.rot_axis_z = rot_axis_z;
      this.head_angle = head_angle;
      this.lift_angle = lift_angle;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader) {
      // Reads nine consecutive 4-byte IEEE floats in Pack's order. A short stream throws
      // EndOfStreamException partway through, leaving the earlier fields already replaced.
      _x_trans_m = reader.ReadSingle();
      _y_trans_m = reader.ReadSingle();
      _z_trans_m = reader.ReadSingle();
      _rot_rad = reader.ReadSingle();
      _rot_axis_x = reader.ReadSingle();
      _rot_axis_y = reader.ReadSingle();
      _rot_axis_z = reader.ReadSingle();
      _head_angle = reader.ReadSingle();
      _lift_angle = reader.ReadSingle();
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      // This order is the wire layout. Translations sit at offsets 0, 4 and 8, rot_rad at 12, the
      // axis at 16, 20 and 24, head_angle at 28 and lift_angle at 32, ending at 36.
      writer.Write(_x_trans_m);
      writer.Write(_y_trans_m);
      writer.Write(_z_trans_m);
      writer.Write(_rot_rad);
      writer.Write(_rot_axis_x);
      writer.Write(_rot_axis_y);
      writer.Write(_rot_axis_z);
      writer.Write(_head_angle);
      writer.Write(_lift_angle);
    }

    public int Size {
      get {
        // 9 fields × 4 bytes = 36.
        return 36;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (Object.ReferenceEquals(a1, a2)) {
        return true;
      }

      if (Object.ReferenceEquals(a1, null) || Object.ReferenceEquals(a2, null)) {
        return false;
      }

      if (a1.Count != a2.Count) { 
        return false;
      }

      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      return true;
    }

    public static bool operator ==(SetRobot a, SetRobot b) {
      if (Object.ReferenceEquals(a, null)) {
        return Object.ReferenceEquals(b, null);
      }     
      return a.Equals(b);
    }

    public static bool operator !=(SetRobot a, SetRobot b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as SetRobot);
    }

    public bool Equals(SetRobot p) {
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }
      // float.Equals, unlike ==, treats NaN as equal to NaN. Matching is exact with no tolerance,
      // so poses that differ only by rounding compare unequal.
      return _x_trans_m.Equals(p._x_trans_m) && 
             _y_trans_m.Equals(p._y_trans_m) && 
             _z_trans_m.Equals(p._z_trans_m) && 
             _rot_rad.Equals(p._rot_rad) && 
             _rot_axis_x.Equals(p._rot_axis_x) && 
             _rot_axis_y.Equals(p._rot_axis_y) && 
             _rot_axis_z.Equals(p._rot_axis_z) && 
             _head_angle.Equals(p._head_angle) && 
             _lift_angle.Equals(p._lift_angle);
    }

    public override int GetHashCode() {
      int h = 17;
      // The running value leaves int range after a few steps. In the default unchecked context it
      // wraps instead of throwing, so the result is still a valid hash.
      h = h * 23 + _x_trans_m.GetHashCode();
      h = h * 23 + _y_trans_m.GetHashCode();
      h = h * 23 + _z_trans_m.GetHashCode();
      h = h * 23 + _rot_rad.GetHashCode();
      h = h * 23 + _rot_axis_x.GetHashCode();
      h = h * 23 + _rot_axis_y.GetHashCode();
      h = h * 23 + _rot_axis_z.GetHashCode();
      h = h * 23 + _head_angle.GetHashCode();
      h = h * 23 + _lift_angle.GetHashCode();
      return h;
    }
  }

  /// <summary>
  /// One straight segment tagged with pathID: a UInt32 followed by a start point and an end point
  /// of three Singles each, 28 bytes. Nothing checks that start and end differ, so a zero-length
  /// segment packs like any other.
  /// </summary>
  public class AppendPathSegmentLine  {
    private uint _pathID;
    private float _x_start_m;
    private float _y_start_m;
    private float _z_start_m;
    private float _x_end_m;
    private float _y_end_m;
    private float _z_end_m;

    public AppendPathSegmentLine() {} 

    public AppendPathSegmentLine(uint pathID, float x_start_m, float y_start_m, float z_start_m, float x_end_m, float y_end_m, float z_end_m) {
      this.pathID = pathID;
      this.x_start_m = x_start_m;
      this.y_start_m = y_start_m;
      this.z_start_m = z_start_m;
      this.x_end_m = x_end_m;
      this.y_end_m = y_end_m;
      this.z_end_m = z_end_m;
    }

    public AppendPathSegmentLine(Stream stream) {
      Unpack(stream);
    }

    public AppendPathSegmentLine(BinaryReader reader) {
      Unpack(reader);
    }

    //
    // Properties
    //

    public uint pathID {
      get {
        return _pathID;
      }
      set {
        _pathID = value;
      }
    }

    public float x_start_m {
      get {
        return _x_start_m;
      }
      set {
        _x_start_m = value;
      }
    }

    public float y_start_m {
      get {
        return _y_start_m;
      }
      set {
        _y_start_m = value;
      }
    }

    public float z_start_m {
      get {
        return _z_start_m;
      }
      set {
        _z_start_m = value;
      }
    }

    public float x_end_m {
      get {
        return _x_end_m;
      }
      set {
        _x_end_m = value;
      }
    }

    public float y_end_m {
      get {
        return _y_end_m;
      }
      set {
        _y_end_m = value;
      }
    }

    public float z_end_m {
      get {
        return _z_end_m;
      }
      set {
        _z_end_m = value;
      }
    }

    //
    // Serialization functions
    //

    public AppendPathSegmentLine Initialize(uint pathID, float x_start_m, float y_start_m, float z_start_m, float x_end_m, float y_end_m, float z_end_m) {
      this.pathID = pathID;
      this.x_start_m = x_start_m;
      this.y_start_m = y_start_m;
      this.z_start_m = z_start_m;
      this.x_end_m = x_end_m;
      this.y_end_m = y_end_m;
      this.z_end_m = z_end_m;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader) {
      // pathID comes first as a UInt32, then six Singles. Reading bytes laid out in another order
      // would reinterpret integer bits as a float without any error.
      _pathID = reader.ReadUInt32();
      _x_start_m = reader.ReadSingle();
      _y_start_m = reader.ReadSingle();
      _z_start_m = reader.ReadSingle();
      _x_end_m = reader.ReadSingle();
      _y_end_m = reader.ReadSingle();
      _z_end_m = reader.ReadSingle();
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      // Offsets: pathID at 0, start x, y, z at 4, 8, 12, end x, y, z at 16, 20, 24.
      writer.Write(_pathID);
      writer.Write(_x_start_m);
      writer.Write(_y_start_m);
      writer.Write(_z_start_m);
      writer.Write(_x_end_m);
      writer.Write(_y_end_m);
      writer.Write(_z_end_m);
    }

    public int Size {
      get {
        // One UInt32 plus six Singles: 7 × 4 = 28.
        return 28;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (Object.ReferenceEquals(a1, a2)) {
        return true;
      }

      if (Object.ReferenceEquals(a1, null) || Object.ReferenceEquals(a2, null)) {
        return false;
      }

      if (a1.Count != a2.Count) { 
        return false;
      }

      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      return true;
    }

    public static bool operator ==(AppendPathSegmentLine a, AppendPathSegmentLine b) {
      if (Object.ReferenceEquals(a, null)) {
        return Object.ReferenceEquals(b, null);
      }     
      return a.Equals(b);
    }

    public static bool operator !=(AppendPathSegmentLine a, AppendPathSegmentLine b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as AppendPathSegmentLine);
    }

    public bool Equals(AppendPathSegmentLine p) {
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }
      // pathID is compared first, so segments with identical coordinates but different paths are
      // unequal.
      return _pathID.Equals(p._pathID) && 
             _x_start_m.Equals(p._x_start_m) && 
             _y_start_m.Equals(p._y_start_m) && 
             _z_start_m.Equals(p._z_start_m) && 
             _x_end_m.Equals(p._x_end_m) && 
             _y_end_m.Equals(p._y_end_m) && 
             _z_end_m.Equals(p._z_end_m);
    }

    public override int GetHashCode() {
      int h = 17;
      h = h * 23 + _pathID.GetHashCode();
      h = h * 23 + _x_start_m.GetHashCode();
      h = h * 23 + _y_start_m.GetHashCode();
      h = h * 23 + _z_start_m.GetHashCode();
      h = h * 23 + _x_end_m.GetHashCode();
      h = h * 23 + _y_end_m.GetHashCode();
      h = h * 23 + _z_end_m.GetHashCode();
      return h;
    }
  }

  /// <summary>
  /// Circular segment tagged with pathID, made of a centre given by x and y only, a radius, a start
  /// angle and a sweep, 24 bytes. Unlike the line record it has no z value.
  /// </summary>
  public class AppendPathSegmentArc  {
    private uint _pathID;
    private float _x_center_m;
    private float _y_center_m;
    private float _radius_m;
    private float _start_rad;
    private float _sweep_rad;

    public AppendPathSegmentArc() {} 

    /// <summary>
    /// radius_m and sweep_rad are not validated, so zero or negative values pass through Pack
    /// unchanged.
    /// </summary>
    public AppendPathSegmentArc(uint pathID, float x_center_m, float y_center_m, float radius_m, float start_rad, float sweep_rad) {
      this.pathID = pathID;
      this.x_center_m = x_center_m;
      this.y_center_m = y_center_m;
      this.radius_m = radius_m;
      this.start_rad = start_rad;
      this.sweep_rad = sweep_rad;
    }

    public AppendPathSegmentArc(Stream stream) {
      Unpack(stream);
    }

    public AppendPathSegmentArc(BinaryReader reader) {
      Unpack(reader);
    }

    //
    // Properties
    //

    public uint pathID {
      get {
        return _pathID;
      }
      set {
        _pathID = value;
      }
    }

    public float x_center_m {
      get {
        return _x_center_m;
      }
      set {
        _x_center_m = value;
      }
    }

    public float y_center_m {
      get {
        return _y_center_m;
      }
      set {
        _y_center_m = value;
      }
    }

    public float radius_m {
      get {
        return _radius_m;
      }
      set {
        _radius_m = value;
      }
    }

    public float start_rad {
      get {
        return _start_rad;
      }
      set {
        _start_rad = value;
      }
    }

    public float sweep_rad {
      get {
        return _sweep_rad;
      }
      set {
        _sweep_rad = value;
      }
    }

    //
    // Serialization functions
    //

    public AppendPathSegmentArc Initialize(uint pathID, float x_center_m, float y_center_m, float radius_m, float start_rad, float sweep_rad) {
      this.pathID = pathID;
      this.x_center_m = x_center_m;
      this.y_center_m = y_center_m;
      this.radius_m = radius_m;
      this.start_rad = start_rad;
      this.sweep_rad = sweep_rad;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader) {
      // Starts with the same UInt32 pathID as AppendPathSegmentLine but is 24 bytes rather than
      // 28. Nothing in the bytes tells the two apart, so the reader must know beforehand which one
      // follows.
      _pathID = reader.ReadUInt32();
      _x_center_m = reader.ReadSingle();
      _y_center_m = reader.ReadSingle();
      _radius_m = reader.ReadSingle();
      _start_rad = reader.ReadSingle();
      _sweep_rad = reader.ReadSingle();
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      writer.Write(_pathID);
      writer.Write(_x_center_m);
      writer.Write(_y_center_m);
      writer.Write(_radius_m);
      writer.Write(_start_rad);
      writer.Write(_sweep_rad);
    }

    public int Size {
      get {
        // One UInt32 plus five Singles: 6 × 4 = 24.
        return 24;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (Object.ReferenceEquals(a1, a2)) {
        return true;
      }

      if (Object.ReferenceEquals(a1, null) || Object.ReferenceEquals(a2, null)) {
        return false;
      }

      if (a1.Count != a2.Count) { 
        return false;
      }

      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      return true;
    }

    public static bool operator ==(AppendPathSegmentArc a, AppendPathSegmentArc b) {
      if (Object.ReferenceEquals(a, null)) {
        return Object.ReferenceEquals(b, null);
      }     
      return a.Equals(b);
    }

    public static bool operator !=(AppendPathSegmentArc a, AppendPathSegmentArc b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      // A line segment with the same pathID fails this cast and is never equal to an arc.
      return Equals(obj as AppendPathSegmentArc);
    }

    public bool Equals(AppendPathSegmentArc p) {
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }
      return _pathID.Equals(p._pathID) && 
             _x_center_m.Equals(p._x_center_m) && 
             _y_center_m.Equals(p._y_center_m) && 
             _radius_m.Equals(p._radius_m) && 
             _start_rad.Equals(p._start_rad) && 
             _sweep_rad.Equals(p._sweep_rad);
    }

    public override int GetHashCode() {
      int h = 17;
      h = h * 23 + _pathID.GetHashCode();
      h = h * 23 + _x_center_m.GetHashCode();
      h = h * 23 + _y_center_m.GetHashCode();
      h = h * 23 + _radius_m.GetHashCode();
      h = h * 23 + _start_rad.GetHashCode();
      h = h * 23 + _sweep_rad.GetHashCode();
      return h;
    }
  }

  /// <summary>
  /// Pairs a pathID with a colorID, both UInt32, 8 bytes. Its bytes have the same shape as
  /// EraseQuad's, so only context tells the two records apart.
  /// </summary>
  public class SetPathColor  {
    private uint _pathID;
    private uint _colorID;

    public SetPathColor() {} 

    public SetPathColor(uint pathID, uint colorID) {
      this.pathID = pathID;
      this.colorID = colorID;
    }

    public SetPathColor(Stream stream) {
      Unpack(stream);
    }

    public SetPathColor(BinaryReader reader) {
      Unpack(reader);
    }

    //
    // Properties
    //

    public uint pathID {
      get {
        return _pathID;
      }
      set {
        _pathID = value;
      }
    }

    public uint colorID {
      get {
        return _colorID;
      }
      set {
        _colorID = value;
      }
    }

    //
    // Serialization functions
    //

    public SetPathColor Initialize(uint pathID, uint colorID) {
      this.pathID = pathID;
      this.colorID = colorID;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader) {
      // pathID is read before colorID. Both are UInt32, so reversing the two reads would swap them
      // silently.
      _pathID = reader.ReadUInt32();
      _colorID = reader.ReadUInt32();
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      writer.Write(_pathID);
      writer.Write(_colorID);
    }

    public int Size {
      get {
        // 2 × 4 = 8.
        return 8;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (Object.ReferenceEquals(a1, a2)) {
        return true;
      }

      if (Object.ReferenceEquals(a1, null) || Object.ReferenceEquals(a2, null)) {
        return false;
      }

      if (a1.Count != a2.Count) { 
        return false;
      }

      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      return true;
    }

    public static bool operator ==(SetPathColor a, SetPathColor b) {
      if (Object.ReferenceEquals(a, null)) {
        return Object.ReferenceEquals(b, null);
      }     
      return a.Equals(b);
    }

    public static bool operator !=(SetPathColor a, SetPathColor b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as SetPathColor);
    }

    public bool Equals(SetPathColor p) {
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }
      return _pathID.Equals(p._pathID) && 
             _colorID.Equals(p._colorID);
    }

    public override int GetHashCode() {
      int h = 17;
      h = h * 23 + _pathID.GetHashCode();
      h = h * 23 + _colorID.GetHashCode();
      return h;
    }
  }

  /// <summary>
  /// Holds only a UInt32 pathID, so the whole record is 4 bytes.
  /// </summary>
  public class ErasePath  {
    private uint _pathID;

    public ErasePath() {} 

    public ErasePath(uint pathID) {
      this.pathID = pathID;
    }

    public ErasePath(Stream stream) {
      Unpack(stream);
    }

    public ErasePath(BinaryReader reader) {
      Unpack(reader);
    }

    //
    // Properties
    //

    public uint pathID {
      get {
        return _pathID;
      }
      set {
        _pathID = value;
      }
    }

    //
    // Serialization functions
    //

    public ErasePath Initialize(uint pathID) {
      this.pathID = pathID;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader) {
      _pathID = reader.ReadUInt32();
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      // This single write is the entire packed record.
      writer.Write(_pathID);
    }

    public int Size {
      get {
        return 4;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (Object.ReferenceEquals(a1, a2)) {
        return true;
      }

      if (Object.ReferenceEquals(a1, null) || Object.ReferenceEquals(a2, null)) {
        return false;
      }

      if (a1.Count != a2.Count) { 
        return false;
      }

      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      return true;
    }

    public static bool operator ==(ErasePath a, ErasePath b) {
      if (Object.ReferenceEquals(a, null)) {
        return Object.ReferenceEquals(b, null);
      }     
      return a.Equals(b);
    }

    public static bool operator !=(ErasePath a, ErasePath b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as ErasePath);
    }

    public bool Equals(ErasePath p) {
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }
      return _pathID.Equals(p._pathID);
    }

    public override int GetHashCode() {
      int h = 17;
      // For pathID 5 the hash is 17*23+5 = 396.
      h = h * 23 + _pathID.GetHashCode();
      return h;
    }
  }

  /// <summary>
  /// A colorID followed by four Singles r, g, b and alpha, 20 bytes. No range is enforced on the
  /// channels, so any float value is stored and packed as given.
  /// </summary>
  public class DefineColor  {
    private uint _colorID;
    private float _r;
    private float _g;
    private float _b;
    private float _alpha;

    public DefineColor() {} 

    public DefineColor(uint colorID, float r, float g, float b, float alpha) {
      this.colorID = colorID;
      this.r = r;
      this.g = g;
      this.b = b;
      this.alpha = alpha;
    }

    public DefineColor(Stream stream) {
      Unpack(stream);
    }

    public DefineColor(BinaryReader reader) {
      Unpack(reader);
    }

    //
    // Properties
    //

    public uint colorID {
      get {
        return _colorID;
      }
      set {
        _colorID = value;
      }
    }

    public float r {
      get {
        return _r;
      }
      set {
        _r = value;
      }
    }

    public float g {
      get {
        return _g;
      }
      set {
        _g = value;
      }
    }

    public float b {
      get {
        return _b;
      }
      set {
        _b = value;
      }
    }

    public float alpha {
      get {
        return _alpha;
      }
      set {
        _alpha = value;
      }
    }

    //
    // Serialization functions
    //

    public DefineColor Initialize(uint colorID, float r, float g, float b, float alpha) {
      this.colorID = colorID;
      this.r = r;
      this.g = g;
      this.b = b;
      this.alpha = alpha;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader) {
      // If the stream ends after colorID, one of the float reads throws EndOfStreamException, and
      // _colorID has already been replaced.
      _colorID = reader.ReadUInt32();
      _r = reader.ReadSingle();
      _g = reader.ReadSingle();
      _b = reader.ReadSingle();
      _alpha = reader.ReadSingle();
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      // colorID at offset 0, then r, g, b and alpha at 4, 8, 12 and 16.
      writer.Write(_colorID);
      writer.Write(_r);
      writer.Write(_g);
      writer.Write(_b);
      writer.Write(_alpha);
    }

    public int Size {
      get {
        // One UInt32 plus four Singles: 5 × 4 = 20.
        return 20;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (Object.ReferenceEquals(a1, a2)) {
        return true;
      }

      if (Object.ReferenceEquals(a1, null) || Object.ReferenceEquals(a2, null)) {
        return false;
      }

      if (a1.Count != a2.Count) { 
        return false;
      }

      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      return true;
    }

    public static bool operator ==(DefineColor a, DefineColor b) {
      if (Object.ReferenceEquals(a, null)) {
        return Object.ReferenceEquals(b, null);
      }     
      return a.Equals(b);
    }

    public static bool operator !=(DefineColor a, DefineColor b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as DefineColor);
    }

    public bool Equals(DefineColor p) {
      if (Object.ReferenceEquals(p, null)) {
        return false;
      }
      // colorID is not treated as a key here. Two definitions sharing a colorID but with different
      // channel values are unequal, and they also hash differently.
      return _colorID.Equals(p._colorID) && 
             _r.Equals(p._r) && 
             _g.Equals(p._g) && 
             _b.Equals(p._b) && 
             _alpha.Equals(p._alpha);
    }

    public override int GetHashCode() {
      int h = 17;
      h = h * 23 + _colorID.GetHashCode();
      h = h * 23 + _r.GetHashCode();
      h = h * 23 + _g.GetHashCode();
      h = h * 23 + _b.GetHashCode();
      h = h * 23 + _alpha.GetHashCode();
      return h;
    }
  }

}
