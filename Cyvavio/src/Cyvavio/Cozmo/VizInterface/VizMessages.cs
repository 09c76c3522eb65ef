/*
 * Defines seven message types, each holding a fixed set of fields that it converts to and from a
 * compact little-endian byte layout. An instance gets its values in one of two ways: through its
 * setters, its field-wise constructor or Initialize, or by reading a stream with Unpack. Pack
 * writes the fields back in the same order Unpack reads them, and Size reports how many bytes Pack
 * produces. Equality compares every backing field, so a decoded message can be checked against an
 * expected one. SetLabel is the only type whose length varies, carrying text behind a one-byte
 * length prefix; all the others have a constant Size.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Cyvavio.Cozmo.VizInterface
{

  /// <summary>
  /// Carries two 32-bit identifiers and a UTF-8 text; on the wire it takes 4 + 4 + 1 + N bytes,
  /// where N is the UTF-8 byte count of the text, from 0 to 255.
  /// </summary>
  public class SetLabel {
    private UInt32 _labelID;
    public UInt32 labelID {
      get { return _labelID; }
      set { _labelID = value; }
    }

    private UInt32 _colorID;
    public UInt32 colorID {
      get { return _colorID; }
      set { _colorID = value; }
    }

    /// <summary>
    /// May be null; Pack and Size both treat null as zero bytes of text.
    /// </summary>
    private string _text;
    public string text {
      get { return _text; }
      set {
        // The limit is on encoded bytes, not characters, because the wire length prefix is a
        // single byte. For example, 200 copies of a two-byte character such as é encode to 400
        // bytes and are rejected. Null and empty values pass without being counted.
        if (!String.IsNullOrEmpty(value) && (Encoding.UTF8.GetByteCount(value) > 255)) {
          throw new ArgumentException("text string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _text = value;
      }
    }


    /// <summary>
    /// Leaves both IDs at 0 and text null, which Pack sends as a zero-length string.
    /// </summary>
    public SetLabel() {
    }

    /// <summary>
    /// Assigns through the properties, so an over-long text throws here just as the setter does.
    /// </summary>
    public SetLabel(UInt32 labelID, UInt32 colorID, string text) {
      this.labelID = labelID;
      this.colorID = colorID;
      this.text = text;
    }

    /// <summary>
    /// Reads all fields from the stream's current position, leaving it advanced by the number of
    /// bytes consumed; see Unpack for what happens at the end of the stream.
    /// </summary>
    public SetLabel(Stream stream) {
      Unpack(stream);
    }

    public SetLabel(BinaryReader reader) {
      Unpack(reader);
    }

    /// <summary>
    /// Resets an existing instance and returns it for chaining. The assignments run in order, so if
    /// text is rejected the two IDs have already been replaced while the text keeps its previous
    /// value.
    /// </summary>
    public SetLabel Initialize(UInt32 labelID, UInt32 colorID, string text) {
      this.labelID = labelID;
      this.colorID = colorID;
      this.text = text;
      return this;
    }

    public void Unpack(Stream stream) {
      // The reader is not disposed because disposing a BinaryReader also closes the stream it
      // wraps, which belongs to the caller.
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// Must read fields in exactly the order Pack writes them. Assigning the backing field skips
    /// the setter's length check, which cannot fail here since the one-byte prefix caps the text at
    /// 255 bytes.
    /// </summary>
    public void Unpack(BinaryReader reader) {
      _labelID = reader.ReadUInt32();
      _colorID = reader.ReadUInt32();
      // ReadByte yields 0 to 255; zero produces an empty string rather than null.
      int text_length = reader.ReadByte();
      // ReadBytes returns fewer bytes than requested when the stream ends early, so truncated text
      // decodes from whatever was available. The fixed-width ReadUInt32 calls above throw
      // EndOfStreamException instead.
      byte[] text_bytes = reader.ReadBytes(text_length);
      _text = System.Text.Encoding.UTF8.GetString(text_bytes);
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    /// <summary>
    /// Writes the 4-byte labelID, the 4-byte colorID, then the length byte and the text bytes, all
    /// little-endian as BinaryWriter always writes.
    /// </summary>
    public void Pack(BinaryWriter writer) {
      writer.Write(_labelID);
      writer.Write(_colorID);
      if (_text != null) {
        byte[] text_bytes = System.Text.Encoding.UTF8.GetBytes(_text);
        // The cast keeps only the low eight bits; the setter's 255-byte limit is what keeps the
        // length from wrapping. For "Hi" this writes the byte 2 followed by the two character
        // bytes.
        writer.Write((byte)text_bytes.Length);
        writer.Write(text_bytes);
      } else {
        // A null text is sent as length zero, which Unpack reads back as an empty string, so the
        // decoded copy holds "" where the sender held null.
        writer.Write((byte)0);
      }
    }

    /// <summary>
    /// Counts the bytes Pack will write. With text "Hi" it is 4 + 4 + 1 + 2 = 11; with null text it
    /// is 9, matching the single zero length byte.
    /// </summary>
    public int Size {
      get {
        int size = 0;
        size += 4; // labelID
        size += 4; // colorID
        size += 1;  // text length
        if (text != null) {
           size += Encoding.UTF8.GetByteCount(text);
        }
        return size;
      }
    }

    /// <summary>
    /// Compares two lists element by element with Equals. The same reference, including both null,
    /// gives true; exactly one null gives false; different counts give false before any element is
    /// compared. A null element in a1 throws NullReferenceException when T is a reference type.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1, a2))
        return true;

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i]))
          return false;
      }

      return true;
    }

    /// <summary>
    /// Checks for a null left side first because calling a.Equals on null would throw; a non-null
    /// left side defers to Equals, which handles a null right side.
    /// </summary>
    public static bool operator==(SetLabel a, SetLabel b) {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }

      // Return true if the fields match:
      return a.Equals(b);
    }

    public static bool operator!=(SetLabel a, SetLabel b) {
      return !(a == b);
    }

    /// <summary>
    /// The as cast turns an object of any other type into null, which the typed Equals then reports
    /// as unequal.
    /// </summary>
    public override bool Equals(object obj) {
      return Equals(obj as SetLabel);
    }

    /// <summary>
    /// Compares text with the string == operator, which is by value and case-sensitive; null and
    /// empty count as different.
    /// </summary>
    public bool Equals(SetLabel p) {
      // If parameter is null, return false.
      if (ReferenceEquals(p, null)) {
        return false;
      }

      // Return true if the fields match:
      return (_labelID == p._labelID) &&
             (_colorID == p._colorID) &&
             (_text == p._text);
    }

    /// <summary>
    /// Hashes only the two IDs and leaves out text, so equal labels still share a hash while labels
    /// differing only in text collide. With labelID 1 and colorID 2, each UInt32 hashes to its own
    /// value: 17*23+1 = 392, then 392*23+2 = 9018. The unchecked block lets large values wrap
    /// instead of throwing in a checked build.
    /// </summary>
    public override int GetHashCode() {
      unchecked {
        int hash = 17;
        hash = hash * 23 + _labelID.GetHashCode();
        hash = hash * 23 + _colorID.GetHashCode();
        return hash;
      }
    }
  }

  /// <summary>
  /// Four single-precision floats, 16 bytes on the wire in the order x_dist, y_dist, z_dist, angle.
  /// </summary>
  public class DockingErrorSignal {
    private float _x_dist;
    public float x_dist {
      get { return _x_dist; }
      set { _x_dist = value; }
    }

    private float _y_dist;
    public float y_dist {
      get { return _y_dist; }
      set { _y_dist = value; }
    }

    private float _z_dist;
    public float z_dist {
      get { return _z_dist; }
      set { _z_dist = value; }
    }

    private float _angle;
    public float angle {
      get { return _angle; }
      set { _angle = value; }
    }


    /// <summary>
    /// Leaves all four floats at 0.
    /// </summary>
    public DockingErrorSignal() {
    }

    public DockingErrorSignal(float x_dist, float y_dist, float z_dist, float angle) {
      this.x_dist = x_dist;
      this.y_dist = y_dist;
      this.z_dist = z_dist;
      this.angle = angle;
    }

    public DockingErrorSignal(Stream stream) {
      Unpack(stream);
    }

    public DockingErrorSignal(BinaryReader reader) {
      Unpack(reader);
    }

    public DockingErrorSignal Initialize(float x_dist, float y_dist, float z_dist, float angle) {
      this.x_dist = x_dist;
      this.y_dist = y_dist;
      this.z_dist = z_dist;
      this.angle = angle;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// Each ReadSingle consumes four bytes and throws EndOfStreamException if fewer remain, so a
    /// short stream fails partway with the earlier fields already overwritten.
    /// </summary>
    public void Unpack(BinaryReader reader) {
      _x_dist = reader.ReadSingle();
      _y_dist = reader.ReadSingle();
      _z_dist = reader.ReadSingle();
      _angle = reader.ReadSingle();
    }

    /// <summary>
    /// A fresh writer per call is enough because BinaryWriter hands each value to the stream as it
    /// is written; the writer is left open so the caller's stream is not closed.
    /// </summary>
    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      writer.Write(_x_dist);
      writer.Write(_y_dist);
      writer.Write(_z_dist);
      writer.Write(_angle);
    }

    /// <summary>
    /// Always 16: four floats of four bytes each, whatever their values.
    /// </summary>
    public int Size {
      get {
        int size = 0;
        size += 4; // x_dist
        size += 4; // y_dist
        size += 4; // z_dist
        size += 4; // angle
        return size;
      }
    }

    /// <summary>
    /// Same list comparison as the ArrayEquals in the other message types; each class keeps its own
    /// copy.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1, a2))
        return true;

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i]))
          return false;
      }

      return true;
    }

    public static bool operator==(DockingErrorSignal a, DockingErrorSignal b) {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }

      // Return true if the fields match:
      return a.Equals(b);
    }

    public static bool operator!=(DockingErrorSignal a, DockingErrorSignal b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as DockingErrorSignal);
    }

    /// <summary>
    /// Uses float.Equals rather than ==, so two NaN values count as equal and a message holding NaN
    /// equals itself, which == would deny.
    /// </summary>
    public bool Equals(DockingErrorSignal p) {
      // If parameter is null, return false.
      if (ReferenceEquals(p, null)) {
        return false;
      }

      // Return true if the fields match:
      return _x_dist.Equals(p._x_dist) &&
             _y_dist.Equals(p._y_dist) &&
             _z_dist.Equals(p._z_dist) &&
             _angle.Equals(p._angle);
    }

    /// <summary>
    /// Folds each float's hash in with the same multiply-by-23-and-add scheme, in field order, so
    /// swapping two values changes the result.
    /// </summary>
    public override int GetHashCode() {
      unchecked {
        int hash = 17;
        hash = hash * 23 + _x_dist.GetHashCode();
        hash = hash * 23 + _y_dist.GetHashCode();
        hash = hash * 23 + _z_dist.GetHashCode();
        hash = hash * 23 + _angle.GetHashCode();
        return hash;
      }
    }
  }

  /// <summary>
  /// A float gain and a 16-bit exposure_ms, 6 bytes on the wire; exposure_ms ranges from 0 to
  /// 65535.
  /// </summary>
  public class CameraInfo {
    private float _gain;
    public float gain {
      get { return _gain; }
      set { _gain = value; }
    }

    private UInt16 _exposure_ms;
    public UInt16 exposure_ms {
      get { return _exposure_ms; }
      set { _exposure_ms = value; }
    }


    public CameraInfo() {
    }

    public CameraInfo(float gain, UInt16 exposure_ms) {
      this.gain = gain;
      this.exposure_ms = exposure_ms;
    }

    public CameraInfo(Stream stream) {
      Unpack(stream);
    }

    public CameraInfo(BinaryReader reader) {
      Unpack(reader);
    }

    public CameraInfo Initialize(float gain, UInt16 exposure_ms) {
      this.gain = gain;
      this.exposure_ms = exposure_ms;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// Reads four bytes of gain, then two of exposure_ms; Pack must keep the same order and widths.
    /// </summary>
    public void Unpack(BinaryReader reader) {
      _gain = reader.ReadSingle();
      _exposure_ms = reader.ReadUInt16();
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      writer.Write(_gain);
      writer.Write(_exposure_ms);
    }

    /// <summary>
    /// 4 + 2 = 6, with no padding between the float and the UInt16.
    /// </summary>
    public int Size {
      get {
        int size = 0;
        size += 4; // gain
        size += 2; // exposure_ms
        return size;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1, a2))
        return true;

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i]))
          return false;
      }

      return true;
    }

    public static bool operator==(CameraInfo a, CameraInfo b) {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }

      // Return true if the fields match:
      return a.Equals(b);
    }

    public static bool operator!=(CameraInfo a, CameraInfo b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as CameraInfo);
    }

    /// <summary>
    /// gain uses float.Equals, so NaN matches NaN, while exposure_ms compares as an integer.
    /// </summary>
    public bool Equals(CameraInfo p) {
      // If parameter is null, return false.
      if (ReferenceEquals(p, null)) {
        return false;
      }

      // Return true if the fields match:
      return _gain.Equals(p._gain) &&
             (_exposure_ms == p._exposure_ms);
    }

    public override int GetHashCode() {
      unchecked {
        int hash = 17;
        hash = hash * 23 + _gain.GetHashCode();
        hash = hash * 23 + _exposure_ms.GetHashCode();
        return hash;
      }
    }
  }

  /// <summary>
  /// Four corner points as signed 16-bit x/y pairs plus an sbyte verified value, 17 bytes on the
  /// wire. The corners go top-left, top-right, bottom-right, bottom-left, around the quad rather
  /// than row by row, and that order is part of the layout.
  /// </summary>
  public class VisionMarker {
    private Int16 _topLeft_x;
    public Int16 topLeft_x {
      get { return _topLeft_x; }
      set { _topLeft_x = value; }
    }

    private Int16 _topLeft_y;
    public Int16 topLeft_y {
      get { return _topLeft_y; }
      set { _topLeft_y = value; }
    }

    private Int16 _topRight_x;
    public Int16 topRight_x {
      get { return _topRight_x; }
      set { _topRight_x = value; }
    }

    private Int16 _topRight_y;
    public Int16 topRight_y {
      get { return _topRight_y; }
      set { _topRight_y = value; }
    }

    private Int16 _bottomRight_x;
    public Int16 bottomRight_x {
      get { return _bottomRight_x; }
      set { _bottomRight_x = value; }
    }

    private Int16 _bottomRight_y;
    public Int16 bottomRight_y {
      get { return _bottomRight_y; }
      set { _bottomRight_y = value; }
    }

    private Int16 _bottomLeft_x;
    public Int16 bottomLeft_x {
      get { return _bottomLeft_x; }
      set { _bottomLeft_x = value; }
    }

    private Int16 _bottomLeft_y;
    public Int16 bottomLeft_y {
      get { return _bottomLeft_y; }
      set { _bottomLeft_y = value; }
    }

    /// <summary>
    /// Stored as a signed byte rather than a bool, so any value from -128 to 127 passes through
    /// Pack and Unpack unchanged.
    /// </summary>
    private sbyte _verified;
    public sbyte verified {
      get { return _verified; }
      set { _verified = value; }
    }


    public VisionMarker() {
    }

    public VisionMarker(Int16 topLeft_x, Int16 topLeft_y, Int16 topRight_x, Int16 topRight_y, Int16 bottomRight_x, Int16 bottomRight_y, Int16 bottomLeft_x, Int16 bottomLeft_y, sbyte verified) {
      this.topLeft_x = topLeft_x;
      this.topLeft_y = topLeft_y;
      this.topRight_x = topRight_x;
      this.topRight_y = topRight_y;
      this.bottomRight_x = bottomRight_x;
      this.bottomRight_y = bottomRight_y;
      this.bottomLeft_x = bottomLeft_x;
      this.bottomLeft_y = bottomLeft_y;
      this.verified = verified;
    }

    public VisionMarker(Stream stream) {
      Unpack(stream);
    }

    public VisionMarker(BinaryReader reader) {
      Unpack(reader);
    }

    public VisionMarker Initialize(Int16 topLeft_x, Int16 topLeft_y, Int16 topRight_x, Int16 topRight_y, Int16 bottomRight_x, Int16 bottomRight_y, Int16 bottomLeft_x, Int16 bottomLeft_y, sbyte verified) {
      this.topLeft_x = topLeft_x;
      this.topLeft_y = topLeft_y;
      this.topRight_x = topRight_x;
      this.topRight_y = topRight_y;
      this.bottomRight_x = bottomRight_x;
      this.bottomRight_y = bottomRight_y;
      this.bottomLeft_x = bottomLeft_x;
      this.bottomLeft_y = bottomLeft_y;
      this.verified = verified;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// Reads eight Int16 values and then one sbyte; moving any line changes which corner receives
    /// which bytes.
    /// </summary>
    public void Unpack(BinaryReader reader) {
      _topLeft_x = reader.ReadInt16();
      _topLeft_y = reader.ReadInt16();
      _topRight_x = reader.ReadInt16();
      _topRight_y = reader.ReadInt16();
      _bottomRight_x = reader.ReadInt16();
      _bottomRight_y = reader.ReadInt16();
      _bottomLeft_x = reader.ReadInt16();
      _bottomLeft_y = reader.ReadInt16();
      _verified = reader.ReadSByte();
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      writer.Write(_topLeft_x);
      writer.Write(_topLeft_y);
      writer.Write(_topRight_x);
      writer.Write(_topRight_y);
      writer.Write(_bottomRight_x);
      writer.Write(_bottomRight_y);
      writer.Write(_bottomLeft_x);
      writer.Write(_bottomLeft_y);
      writer.Write(_verified);
    }

    /// <summary>
    /// Eight 2-byte coordinates plus one byte: 8*2 + 1 = 17.
    /// </summary>
    public int Size {
      get {
        int size = 0;
        size += 2; // topLeft_x
        size += 2; // topLeft_y
        size += 2; // topRight_x
        size += 2; // topRight_y
        size += 2; // bottomRight_x
        size += 2; // bottomRight_y
        size += 2; // bottomLeft_x
        size += 2; // bottomLeft_y
        size += 1; // verified
        return size;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1, a2))
        return true;

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i]))
          return false;
      }

      return true;
    }

    public static bool operator==(VisionMarker a, VisionMarker b) {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }

      // Return true if the fields match:
      return a.Equals(b);
    }

    public static bool operator!=(VisionMarker a, VisionMarker b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as VisionMarker);
    }

    /// <summary>
    /// All nine fields are integers, so the comparison is exact.
    /// </summary>
    public bool Equals(VisionMarker p) {
      // If parameter is null, return false.
      if (ReferenceEquals(p, null)) {
        return false;
      }

      // Return true if the fields match:
      return (_topLeft_x == p._topLeft_x) &&
             (_topLeft_y == p._topLeft_y) &&
             (_topRight_x == p._topRight_x) &&
             (_topRight_y == p._topRight_y) &&
             (_bottomRight_x == p._bottomRight_x) &&
             (_bottomRight_y == p._bottomRight_y) &&
             (_bottomLeft_x == p._bottomLeft_x) &&
             (_bottomLeft_y == p._bottomLeft_y) &&
             (_verified == p._verified);
    }

    public override int GetHashCode() {
      unchecked {
        int hash = 17;
        hash = hash * 23 + _topLeft_x.GetHashCode();
        hash = hash * 23 + _topLeft_y.GetHashCode();
        hash = hash * 23 + _topRight_x.GetHashCode();
        hash = hash * 23 + _topRight_y.GetHashCode();
        hash = hash * 23 + _bottomRight_x.GetHashCode();
        hash = hash * 23 + _bottomRight_y.GetHashCode();
        hash = hash * 23 + _bottomLeft_x.GetHashCode();
        hash = hash * 23 + _bottomLeft_y.GetHashCode();
        hash = hash * 23 + _verified.GetHashCode();
        return hash;
      }
    }
  }

  /// <summary>
  /// A single signed byte; Size is always 1.
  /// </summary>
  public class ShowObjects {
    private sbyte _show;
    public sbyte show {
      get { return _show; }
      set { _show = value; }
    }


    public ShowObjects() {
    }

    public ShowObjects(sbyte show) {
      this.show = show;
    }

    public ShowObjects(Stream stream) {
      Unpack(stream);
    }

    public ShowObjects(BinaryReader reader) {
      Unpack(reader);
    }

    /// <summary>
    /// Returns this so a reused instance can be set and passed on in one expression.
    /// </summary>
    public ShowObjects Initialize(sbyte show) {
      this.show = show;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// ReadSByte throws EndOfStreamException on an exhausted stream before assigning, so show keeps
    /// its previous value.
    /// </summary>
    public void Unpack(BinaryReader reader) {
      _show = reader.ReadSByte();
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      writer.Write(_show);
    }

    public int Size {
      get {
        int size = 0;
        size += 1; // show
        return size;
      }
    }

    /// <summary>
    /// Same element-wise list comparison as in the other message types.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1, a2))
        return true;

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i]))
          return false;
      }

      return true;
    }

    public static bool operator==(ShowObjects a, ShowObjects b) {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }

      // Return true if the fields match:
      return a.Equals(b);
    }

    public static bool operator!=(ShowObjects a, ShowObjects b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as ShowObjects);
    }

    public bool Equals(ShowObjects p) {
      // If parameter is null, return false.
      if (ReferenceEquals(p, null)) {
        return false;
      }

      // Return true if the fields match:
      return (_show == p._show);
    }

    public override int GetHashCode() {
      unchecked {
        int hash = 17;
        hash = hash * 23 + _show.GetHashCode();
        return hash;
      }
    }
  }

  /// <summary>
  /// Same four-corner Int16 layout as VisionMarker without the verified byte, so it is 16 bytes and
  /// the two types cannot be read as one another.
  /// </summary>
  public class TrackerQuad {
    private Int16 _topLeft_x;
    public Int16 topLeft_x {
      get { return _topLeft_x; }
      set { _topLeft_x = value; }
    }

    private Int16 _topLeft_y;
    public Int16 topLeft_y {
      get { return _topLeft_y; }
      set { _topLeft_y = value; }
    }

    private Int16 _topRight_x;
    public Int16 topRight_x {
      get { return _topRight_x; }
      set { _topRight_x = value; }
    }

    private Int16 _topRight_y;
    public Int16 topRight_y {
      get { return _topRight_y; }
      set { _topRight_y = value; }
    }

    private Int16 _bottomRight_x;
    public Int16 bottomRight_x {
      get { return _bottomRight_x; }
      set { _bottomRight_x = value; }
    }

    private Int16 _bottomRight_y;
    public Int16 bottomRight_y {
      get { return _bottomRight_y; }
      set { _bottomRight_y = value; }
    }

    private Int16 _bottomLeft_x;
    public Int16 bottomLeft_x {
      get { return _bottomLeft_x; }
      set { _bottomLeft_x = value; }
    }

    private Int16 _bottomLeft_y;
    public Int16 bottomLeft_y {
      get { return _bottomLeft_y; }
      set { _bottomLeft_y = value; }
    }


    public TrackerQuad() {
    }

    public TrackerQuad(Int16 topLeft_x, Int16 topLeft_y, Int16 topRight_x, Int16 topRight_y, Int16 bottomRight_x, Int16 bottomRight_y, Int16 bottomLeft_x, Int16 bottomLeft_y) {
      this.topLeft_x = topLeft_x;
      this.topLeft_y = topLeft_y;
      this.topRight_x = topRight_x;
      this.topRight_y = topRight_y;
      this.bottomRight_x = bottomRight_x;
      this.bottomRight_y = bottomRight_y;
      this.bottomLeft_x = bottomLeft_x;
      this.bottomLeft_y = bottomLeft_y;
    }

    public TrackerQuad(Stream stream) {
      Unpack(stream);
    }

    public TrackerQuad(BinaryReader reader) {
      Unpack(reader);
    }

    public TrackerQuad Initialize(Int16 topLeft_x, Int16 topLeft_y, Int16 topRight_x, Int16 topRight_y, Int16 bottomRight_x, Int16 bottomRight_y, Int16 bottomLeft_x, Int16 bottomLeft_y) {
      this.topLeft_x = topLeft_x;
      this.topLeft_y = topLeft_y;
      this.topRight_x = topRight_x;
      this.topRight_y = topRight_y;
      this.bottomRight_x = bottomRight_x;
      this.bottomRight_y = bottomRight_y;
      this.bottomLeft_x = bottomLeft_x;
      this.bottomLeft_y = bottomLeft_y;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// Reads the corners as top-left x,y, top-right x,y, bottom-right x,y, bottom-left x,y,
    /// matching Pack.
    /// </summary>
    public void Unpack(BinaryReader reader) {
      _topLeft_x = reader.ReadInt16();
      _topLeft_y = reader.ReadInt16();
      _topRight_x = reader.ReadInt16();
      _topRight_y = reader.ReadInt16();
      _bottomRight_x = reader.ReadInt16();
      _bottomRight_y = reader.ReadInt16();
      _bottomLeft_x = reader.ReadInt16();
      _bottomLeft_y = reader.ReadInt16();
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      writer.Write(_topLeft_x);
      writer.Write(_topLeft_y);
      writer.Write(_topRight_x);
      writer.Write(_topRight_y);
      writer.Write(_bottomRight_x);
      writer.Write(_bottomRight_y);
      writer.Write(_bottomLeft_x);
      writer.Write(_bottomLeft_y);
    }

    /// <summary>
    /// 8 * 2 = 16 bytes, independent of the coordinate values.
    /// </summary>
    public int Size {
      get {
        int size = 0;
        size += 2; // topLeft_x
        size += 2; // topLeft_y
        size += 2; // topRight_x
        size += 2; // topRight_y
        size += 2; // bottomRight_x
        size += 2; // bottomRight_y
        size += 2; // bottomLeft_x
        size += 2; // bottomLeft_y
        return size;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1, a2))
        return true;

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i]))
          return false;
      }

      return true;
    }

    public static bool operator==(TrackerQuad a, TrackerQuad b) {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }

      // Return true if the fields match:
      return a.Equals(b);
    }

    public static bool operator!=(TrackerQuad a, TrackerQuad b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as TrackerQuad);
    }

    /// <summary>
    /// Exact integer comparison of all eight coordinates.
    /// </summary>
    public bool Equals(TrackerQuad p) {
      // If parameter is null, return false.
      if (ReferenceEquals(p, null)) {
        return false;
      }

      // Return true if the fields match:
      return (_topLeft_x == p._topLeft_x) &&
             (_topLeft_y == p._topLeft_y) &&
             (_topRight_x == p._topRight_x) &&
             (_topRight_y == p._topRight_y) &&
             (_bottomRight_x == p._bottomRight_x) &&
             (_bottomRight_y == p._bottomRight_y) &&
             (_bottomLeft_x == p._bottomLeft_x) &&
             (_bottomLeft_y == p._bottomLeft_y);
    }

    public override int GetHashCode() {
      unchecked {
        int hash = 17;
        hash = hash * 23 + _topLeft_x.GetHashCode();
        hash = hash * 23 + _topLeft_y.GetHashCode();
        hash = hash * 23 + _topRight_x.GetHashCode();
        hash = hash * 23 + _topRight_y.GetHashCode();
        hash = hash * 23 + _bottomRight_x.GetHashCode();
        hash = hash * 23 + _bottomRight_y.GetHashCode();
        hash = hash * 23 + _bottomLeft_x.GetHashCode();
        hash = hash * 23 + _bottomLeft_y.GetHashCode();
        return hash;
      }
    }
  }

  /// <summary>
  /// An unsigned 16-bit rectangle given by its upper-left corner, width and height, plus a
  /// visualize flag; 9 bytes on the wire. The coordinates cannot be negative and span 0 to 65535.
  /// </summary>
  public class FaceDetection {
    private UInt16 _x_upperLeft;
    public UInt16 x_upperLeft {
      get { return _x_upperLeft; }
      set { _x_upperLeft = value; }
    }

    private UInt16 _y_upperLeft;
    public UInt16 y_upperLeft {
      get { return _y_upperLeft; }
      set { _y_upperLeft = value; }
    }

    private UInt16 _width;
    public UInt16 width {
      get { return _width; }
      set { _width = value; }
    }

    private UInt16 _height;
    public UInt16 height {
      get { return _height; }
      set { _height = value; }
    }

    private bool _visualize;
    public bool visualize {
      get { return _visualize; }
      set { _visualize = value; }
    }


    public FaceDetection() {
    }

    public FaceDetection(UInt16 x_upperLeft, UInt16 y_upperLeft, UInt16 width, UInt16 height, bool visualize) {
      this.x_upperLeft = x_upperLeft;
      this.y_upperLeft = y_upperLeft;
      this.width = width;
      this.height = height;
      this.visualize = visualize;
    }

    public FaceDetection(Stream stream) {
      Unpack(stream);
    }

    public FaceDetection(BinaryReader reader) {
      Unpack(reader);
    }

    public FaceDetection Initialize(UInt16 x_upperLeft, UInt16 y_upperLeft, UInt16 width, UInt16 height, bool visualize) {
      this.x_upperLeft = x_upperLeft;
      this.y_upperLeft = y_upperLeft;
      this.width = width;
      this.height = height;
      this.visualize = visualize;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// ReadBoolean treats any nonzero byte as true, so a received 2 unpacks to true and repacks as
    /// 1.
    /// </summary>
    public void Unpack(BinaryReader reader) {
      _x_upperLeft = reader.ReadUInt16();
      _y_upperLeft = reader.ReadUInt16();
      _width = reader.ReadUInt16();
      _height = reader.ReadUInt16();
      _visualize = reader.ReadBoolean();
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      writer.Write(_x_upperLeft);
      writer.Write(_y_upperLeft);
      writer.Write(_width);
      writer.Write(_height);
      // BinaryWriter writes a bool as one byte, 1 for true and 0 for false, which is the single
      // byte counted in Size.
      writer.Write(_visualize);
    }

    /// <summary>
    /// Four UInt16 fields plus the bool byte: 2 * 4 + 1 = 9.
    /// </summary>
    public int Size {
      get {
        int size = 0;
        size += 2; // x_upperLeft
        size += 2; // y_upperLeft
        size += 2; // width
        size += 2; // height
        size += 1; // visualize
        return size;
      }
    }

    /// <summary>
    /// Same element-wise list comparison as in the other message types.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1, a2))
        return true;

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i]))
          return false;
      }

      return true;
    }

    public static bool operator==(FaceDetection a, FaceDetection b) {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }

      // Return true if the fields match:
      return a.Equals(b);
    }

    public static bool operator!=(FaceDetection a, FaceDetection b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as FaceDetection);
    }

    public bool Equals(FaceDetection p) {
      // If parameter is null, return false.
      if (ReferenceEquals(p, null)) {
        return false;
      }

      // Return true if the fields match:
      return (_x_upperLeft == p._x_upperLeft) &&
             (_y_upperLeft == p._y_upperLeft) &&
             (_width == p._width) &&
             (_height == p._height) &&
             (_visualize == p._visualize);
    }

    /// <summary>
    /// Boolean hashes to 1 or 0 and UInt16 to its own value. So x_upperLeft 10, y_upperLeft 20,
    /// width 30, height 40, visualize false gives 17*23+10 = 401, 401*23+20 = 9243, 9243*23+30 =
    /// 212619, 212619*23+40 = 4890277, and finally 4890277*23+0 = 112476371.
    /// </summary>
    public override int GetHashCode() {
      unchecked {
        int hash = 17;
        hash = hash * 23 + _x_upperLeft.GetHashCode();
        hash = hash * 23 + _y_upperLeft.GetHashCode();
        hash = hash * 23 + _width.GetHashCode();
        hash = hash * 23 + _height.GetHashCode();
        hash = hash * 23 + _visualize.GetHashCode();
        return hash;
      }
    }
  }

} // end namespace Cyvavio.Cozmo.VizInterface
