/*
 * Defines the binary messages for a debug visualization channel: simple square quads, vectors of
 * them framed by begin/end messages carrying a string identifier, and memory-map debug messages
 * framed by begin/end messages carrying an origin ID. Each type writes its fields in a fixed order
 * with Pack and reads them back in the same order with Unpack, using BinaryReader and
 * BinaryWriter, so numbers are little-endian. Size reports how many bytes Pack will write.
 * Variable-length data is prefixed by a count byte or ushort, and the property setters cap values
 * so that count fits. Equality is by value, and array members are compared element by element
 * through ArrayEquals.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Cyvavio.Cozmo.VizInterface {

/// <summary>
/// A fixed 20-byte record: a color, a side length and a three-element center, with no length
/// prefixes.
/// </summary>
public class SimpleQuad
{

  // The quad's color as 0xRRGGBBAA
  private uint _color;

  // The side length of the quad (square)
  private float _sideSize;

  // The center of the quad, in the relative coordinate frame
  private float[] _center;

  public SimpleQuad() {
    // Allocating a zeroed center here means a default-built quad can be packed without meeting a
    // null array; the assignment goes through the length-checked setter.
    center = new float[3];
  }

  public SimpleQuad(uint color, float sideSize, float[] center) {
    this.color = color;
    this.sideSize = sideSize;
    // The center setter throws ArgumentException unless the array is non-null with exactly 3
    // elements, so this constructor fails on any other array.
    this.center = center;
  }

  public SimpleQuad(Stream stream) {
    // The stream must already be positioned at the start of a quad; the constructor consumes
    // exactly 20 bytes from it.
    Unpack(stream);
  }

  public SimpleQuad(BinaryReader reader) {
    Unpack(reader);
  }

  // The quad's color as 0xRRGGBBAA
  public uint color {
    get { return _color; }
    set { _color = value; }
  }

  // The side length of the quad (square)
  public float sideSize {
    get { return _sideSize; }
    set { _sideSize = value; }
  }

  // The center of the quad, in the relative coordinate frame
  public float[] center {
    get { return _center; }
    set {
      // Null and wrong-length arrays are both rejected because Pack and Size assume exactly three
      // floats.
      if (value == null) {
        throw new ArgumentException("center fixed-length array is null. Must have a length of 3.", "value");
      }
      if (value.Length != 3) {
        throw new ArgumentException("center fixed-length array is the wrong size. Must have a length of 3.", "value");
      }
      _center = value;
    }
  }

  public SimpleQuad Initialize(uint color, float sideSize, float[] center) {
    // Fields are assigned in order, so if the center check throws, color and sideSize have already
    // been overwritten on this instance.
    this.color = color;
    this.sideSize = sideSize;
    this.center = center;
    // Returning this lets a reused instance be refilled and passed on in one expression.
    return this;
  }

  public void Unpack(Stream stream) {
    // The reader is not disposed, so the stream stays open and is left just past the bytes that
    // were read.
    var reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    // Reads 4 + 4 + 3×4 = 20 bytes in the same order Pack writes them; an early end of stream
    // throws EndOfStreamException from the reader.
    _color = reader.ReadUInt32();
    _sideSize = reader.ReadSingle();
    // The fields are written directly, skipping the setters; a fresh array is made so an array
    // shared with another object is not overwritten.
    _center = new float[3];
    for (int i = 0; i < 3; ++i) {
      _center[i] = reader.ReadSingle();
    }
  }

  public void Pack(Stream stream) {
    var writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    // Writes color, then sideSize, then the three center floats, 20 bytes in all, matching Unpack
    // and Size.
    writer.Write(_color);
    writer.Write(_sideSize);
    for (int i = 0; i < 3; ++i) {
      writer.Write(_center[i]);
    }
  }

  /// <summary>
  /// Always 20, since no field has a variable length: 4 for color, 4 for sideSize and 12 for the
  /// three center floats.
  /// </summary>
  public int Size {
    get {
      int size = 0;
      // min size: 20 bytes
      size += 4; // color
      size += 4; // sideSize
      size += 4 * 3; // center
      return size;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    // Two references to the same list, including two nulls, count as equal before any count or
    // element check.
    if (ReferenceEquals(a1, a2)) {
      return true;
    }
    // One null side or differing counts end the comparison early; otherwise elements are compared
    // pairwise with their own Equals.
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null) || a1.Count != a2.Count) {
      return false;
    }
    for (int i = 0; i < a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator==(SimpleQuad a, SimpleQuad b) {
    // A null left side is equal only to a null right side; otherwise the comparison moves to the
    // instance Equals, which handles a null right side.
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator!=(SimpleQuad a, SimpleQuad b) {
    return !(a == b);
  }

  public override bool Equals(System.Object obj) {
    // The as-cast turns an object of any other type into null, which the typed Equals reports as
    // not equal.
    return Equals(obj as SimpleQuad);
  }

  // Members that are arrays must use ArrayEquals()
  public bool Equals(SimpleQuad p) {
    // Compares color, sideSize and the center elements; float.Equals treats NaN as equal to NaN,
    // unlike the == operator.
    if (ReferenceEquals(p, null)) {
      return false;
    }
    return (_color.Equals(p._color))
        && (_sideSize.Equals(p._sideSize))
        && (ArrayEquals(_center, p._center));
  }

  public override int GetHashCode() {
    // Hashes color and sideSize with the 17/23 multiply-add pattern; center is left out, so equal
    // quads still hash equal while quads differing only in center collide.
    int hash = 17;
    hash = hash * 23 + _color.GetHashCode();
    hash = hash * 23 + _sideSize.GetHashCode();
    return hash;
  }
}

// Begin a quad vector message with a unique string identifier
public class SimpleQuadVectorMessageBegin
{

  // A string that uniquely identifies this message
  private string _identifier;

  /// <summary>
  /// The identifier stays null here; Pack writes it as a zero length, and Unpack reads it back as
  /// an empty string, not null.
  /// </summary>
  public SimpleQuadVectorMessageBegin() {
  }

  public SimpleQuadVectorMessageBegin(string identifier) {
    this.identifier = identifier;
  }

  public SimpleQuadVectorMessageBegin(Stream stream) {
    Unpack(stream);
  }

  public SimpleQuadVectorMessageBegin(BinaryReader reader) {
    Unpack(reader);
  }

  // A string that uniquely identifies this message
  public string identifier {
    get { return _identifier; }
    set {
      // The limit counts UTF-8 bytes, not characters, because the wire length is one byte; for
      // example, 200 characters that each take 2 bytes encode to 400 bytes and are rejected. Null
      // and empty strings skip the check.
      if (!String.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
        throw new ArgumentException("identifier string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _identifier = value;
    }
  }

  public SimpleQuadVectorMessageBegin Initialize(string identifier) {
    this.identifier = identifier;
    return this;
  }

  public void Unpack(Stream stream) {
    var reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    // One length byte, 0 to 255, then that many UTF-8 bytes. If the stream ends early, ReadBytes
    // returns fewer bytes, and the string is decoded from those.
    int identifierLength = reader.ReadByte();
    var identifierBytes = reader.ReadBytes(identifierLength);
    _identifier = System.Text.Encoding.UTF8.GetString(identifierBytes);
  }

  public void Pack(Stream stream) {
    var writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    // The byte cast cannot truncate for a value set through the property, since the setter caps
    // the encoded length at 255.
    if (_identifier != null) {
      var identifierBytes = System.Text.Encoding.UTF8.GetBytes(_identifier);
      writer.Write((byte)(identifierBytes.Length));
      writer.Write(identifierBytes);
    }
    else {
      writer.Write((byte)0);
    }
  }

  /// <summary>
  /// One length byte plus the UTF-8 byte count; for example, the identifier "abc" gives 1 + 3 = 4
  /// bytes, and null gives 1.
  /// </summary>
  public int Size {
    get {
      int size = 0;
      // min size: 1 bytes
      size += 1; // identifier length
      if (identifier != null) {
        // identifier length
        size += System.Text.Encoding.UTF8.GetByteCount(identifier);
      }
      return size;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (ReferenceEquals(a1, a2)) {
      return true;
    }
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null) || a1.Count != a2.Count) {
      return false;
    }
    for (int i = 0; i < a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator==(SimpleQuadVectorMessageBegin a, SimpleQuadVectorMessageBegin b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator!=(SimpleQuadVectorMessageBegin a, SimpleQuadVectorMessageBegin b) {
    return !(a == b);
  }

  public override bool Equals(System.Object obj) {
    return Equals(obj as SimpleQuadVectorMessageBegin);
  }

  // Members that are arrays must use ArrayEquals()
  public bool Equals(SimpleQuadVectorMessageBegin p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    // string.Equals compares ordinally and treats two nulls as equal, but null and an empty string
    // as different.
    return (string.Equals(_identifier, p._identifier));
  }

  public override int GetHashCode() {
    // Returns 17 for every instance, so equal identifiers always hash equal, even though the
    // identifier is not hashed.
    int hash = 17;
    return hash;
  }
}

/// <summary>
/// Carries an identifier and up to 255 quads; on the wire this is a length-prefixed UTF-8 string, a
/// one-byte quad count, then 20 bytes per quad.
/// </summary>
public class SimpleQuadVectorMessage
{

  // A string that uniquely identifies this message
  private string _identifier;

  // A list of quads to be drawn;
  // color/size are relative to the latest origin ID
  private SimpleQuad[] _quads;

  /// <summary>
  /// Both fields start null; Pack writes them as zero-length prefixes, and Unpack turns them into
  /// an empty string and an empty array.
  /// </summary>
  public SimpleQuadVectorMessage() {
  }

  public SimpleQuadVectorMessage(string identifier, SimpleQuad[] quads) {
    this.identifier = identifier;
    this.quads = quads;
  }

  public SimpleQuadVectorMessage(Stream stream) {
    Unpack(stream);
  }

  public SimpleQuadVectorMessage(BinaryReader reader) {
    Unpack(reader);
  }

  // A string that uniquely identifies this message
  public string identifier {
    get { return _identifier; }
    set {
      if (!String.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
        throw new ArgumentException("identifier string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _identifier = value;
    }
  }

  // A list of quads to be drawn;
  // color/size are relative to the latest origin ID
  public SimpleQuad[] quads {
    get { return _quads; }
    set {
      // The cap of 255 matches the single count byte that Pack writes, so the cast there cannot
      // wrap.
      if (value != null && value.Length > 255) {
        throw new ArgumentException("quads variable-length array is too long. Must be less than or equal to 255.", "value");
      }
      _quads = value;
    }
  }

  public SimpleQuadVectorMessage Initialize(string identifier, SimpleQuad[] quads) {
    this.identifier = identifier;
    this.quads = quads;
    return this;
  }

  public void Unpack(Stream stream) {
    var reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    // Read order must mirror Pack: identifier length, identifier bytes, quad count, then the quads
    // back to back.
    int identifierLength = reader.ReadByte();
    var identifierBytes = reader.ReadBytes(identifierLength);
    _identifier = System.Text.Encoding.UTF8.GetString(identifierBytes);
    // The count is a single byte, so a received message holds at most 255 quads.
    int quadsLength = reader.ReadByte();
    _quads = new SimpleQuad[quadsLength];
    for (int i = 0; i < quadsLength; ++i) {
      // Each SimpleQuad constructor consumes its 20 bytes from the shared reader, leaving it at
      // the next quad.
      _quads[i] = new SimpleQuad(reader);
    }
  }

  public void Pack(Stream stream) {
    var writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    if (_identifier != null) {
      var identifierBytes = System.Text.Encoding.UTF8.GetBytes(_identifier);
      writer.Write((byte)(identifierBytes.Length));
      writer.Write(identifierBytes);
    }
    else {
      writer.Write((byte)0);
    }
    if (_quads != null) {
      // The count byte is written before the loop, so the receiver knows how many 20-byte records
      // follow.
      writer.Write((byte)_quads.Length);
      for (int i = 0; i < _quads.Length; ++i) {
        if (_quads[i] == null) {
          // If a null entry is found partway through, the bytes already written for earlier
          // entries stay in the stream when this throws.
          throw new InvalidOperationException("Arrays in messages may not have null entries.");
        }
        _quads[i].Pack(writer);
      }
    }
    else {
      writer.Write((byte)0);
    }
  }

  /// <summary>
  /// For example, identifier "abc" with two quads gives 1 + 3 + 1 + 2×20 = 45 bytes; with both
  /// fields null it is the 2-byte minimum.
  /// </summary>
  public int Size {
    get {
      int size = 0;
      // min size: 2 bytes
      size += 1; // identifier length
      if (identifier != null) {
        // identifier length
        size += System.Text.Encoding.UTF8.GetByteCount(identifier);
      }
      size += 1; // quads length
      if (quads != null) {
        // Multiplying by 20 works because every SimpleQuad packs to a fixed 20 bytes.
        size += quads.Length * 20; // min: 20 bytes
        // max: 20 bytes
      }
      return size;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (ReferenceEquals(a1, a2)) {
      return true;
    }
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null) || a1.Count != a2.Count) {
      return false;
    }
    for (int i = 0; i < a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator==(SimpleQuadVectorMessage a, SimpleQuadVectorMessage b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator!=(SimpleQuadVectorMessage a, SimpleQuadVectorMessage b) {
    return !(a == b);
  }

  public override bool Equals(System.Object obj) {
    return Equals(obj as SimpleQuadVectorMessage);
  }

  // Members that are arrays must use ArrayEquals()
  public bool Equals(SimpleQuadVectorMessage p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    // Quads are compared through ArrayEquals, which calls SimpleQuad.Equals on each pair in order,
    // so the same quads in a different order are unequal.
    return (string.Equals(_identifier, p._identifier))
        && (ArrayEquals(_quads, p._quads));
  }

  public override int GetHashCode() {
    // The constant hash leaves equal messages hashing equal even though neither field is hashed.
    int hash = 17;
    return hash;
  }
}

// End a quad vector message with the above-defined string identifier
public class SimpleQuadVectorMessageEnd
{

  // A string that uniquely identifies this message
  private string _identifier;

  /// <summary>
  /// Same layout and rules as the begin message: a single length-prefixed UTF-8 identifier.
  /// </summary>
  public SimpleQuadVectorMessageEnd() {
  }

  public SimpleQuadVectorMessageEnd(string identifier) {
    this.identifier = identifier;
  }

  public SimpleQuadVectorMessageEnd(Stream stream) {
    Unpack(stream);
  }

  public SimpleQuadVectorMessageEnd(BinaryReader reader) {
    Unpack(reader);
  }

  // A string that uniquely identifies this message
  public string identifier {
    get { return _identifier; }
    set {
      if (!String.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
        throw new ArgumentException("identifier string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _identifier = value;
    }
  }

  public SimpleQuadVectorMessageEnd Initialize(string identifier) {
    this.identifier = identifier;
    return this;
  }

  public void Unpack(Stream stream) {
    var reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    // One length byte, then that many UTF-8 bytes; a zero length decodes to an empty string.
    int identifierLength = reader.ReadByte();
    var identifierBytes = reader.ReadBytes(identifierLength);
    _identifier = System.Text.Encoding.UTF8.GetString(identifierBytes);
  }

  public void Pack(Stream stream) {
    var writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    if (_identifier != null) {
      var identifierBytes = System.Text.Encoding.UTF8.GetBytes(_identifier);
      writer.Write((byte)(identifierBytes.Length));
      writer.Write(identifierBytes);
    }
    else {
      writer.Write((byte)0);
    }
  }

  public int Size {
    get {
      int size = 0;
      // min size: 1 bytes
      size += 1; // identifier length
      if (identifier != null) {
        // identifier length
        size += System.Text.Encoding.UTF8.GetByteCount(identifier);
      }
      return size;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (ReferenceEquals(a1, a2)) {
      return true;
    }
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null) || a1.Count != a2.Count) {
      return false;
    }
    for (int i = 0; i < a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator==(SimpleQuadVectorMessageEnd a, SimpleQuadVectorMessageEnd b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator!=(SimpleQuadVectorMessageEnd a, SimpleQuadVectorMessageEnd b) {
    return !(a == b);
  }

  public override bool Equals(System.Object obj) {
    return Equals(obj as SimpleQuadVectorMessageEnd);
  }

  // Members that are arrays must use ArrayEquals()
  public bool Equals(SimpleQuadVectorMessageEnd p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    return (string.Equals(_identifier, p._identifier));
  }

  public override int GetHashCode() {
    int hash = 17;
    return hash;
  }
}

// Begin a debug viz memory map message. Must be clad-compatible with Cyvavio.Cozmo.ExternalInterface
public class MemoryMapMessageDebugVizBegin
{

  // ID for the parent that the quads are relative to
  private uint _originId;

  // General info about the memory map introcuded in this message
  private Cyvavio.Cozmo.ExternalInterface.MemoryMapInfo _info;

  public MemoryMapMessageDebugVizBegin() {
    // Creating an empty info here keeps info non-null, so Pack, Size and GetHashCode can call into
    // it on a default-built instance.
    info = new Cyvavio.Cozmo.ExternalInterface.MemoryMapInfo();
  }

  public MemoryMapMessageDebugVizBegin(uint originId, Cyvavio.Cozmo.ExternalInterface.MemoryMapInfo info) {
    this.originId = originId;
    this.info = info;
  }

  public MemoryMapMessageDebugVizBegin(Stream stream) {
    Unpack(stream);
  }

  public MemoryMapMessageDebugVizBegin(BinaryReader reader) {
    Unpack(reader);
  }

  // ID for the parent that the quads are relative to
  public uint originId {
    get { return _originId; }
    set { _originId = value; }
  }

  // General info about the memory map introcuded in this message
  public Cyvavio.Cozmo.ExternalInterface.MemoryMapInfo info {
    get { return _info; }
    set {
      // Null is rejected because Pack, Size, Equals and GetHashCode all call members of info
      // without a null check.
      if (value == null) {
        throw new System.ArgumentNullException("info cannot be null.", "value");
      }
      _info = value;
    }
  }

  public MemoryMapMessageDebugVizBegin Initialize(uint originId, Cyvavio.Cozmo.ExternalInterface.MemoryMapInfo info) {
    this.originId = originId;
    this.info = info;
    return this;
  }

  public void Unpack(Stream stream) {
    var reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    // The 4-byte originId comes first, then MemoryMapInfo reads its own fields from the same
    // reader; this order must mirror Pack.
    _originId = reader.ReadUInt32();
    _info = new Cyvavio.Cozmo.ExternalInterface.MemoryMapInfo(reader);
  }

  public void Pack(Stream stream) {
    var writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    // Writes originId, then delegates the rest of the record to MemoryMapInfo.Pack on the same
    // writer.
    writer.Write(_originId);
    _info.Pack(writer);
  }

  /// <summary>
  /// The total is 4 for originId plus whatever info.Size reports, so it changes with the contents
  /// of info.
  /// </summary>
  public int Size {
    get {
      int size = 0;
      // min size: 12 bytes
      size += 4; // originId
      // info
      size += info.Size;
      return size;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (ReferenceEquals(a1, a2)) {
      return true;
    }
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null) || a1.Count != a2.Count) {
      return false;
    }
    for (int i = 0; i < a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator==(MemoryMapMessageDebugVizBegin a, MemoryMapMessageDebugVizBegin b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator!=(MemoryMapMessageDebugVizBegin a, MemoryMapMessageDebugVizBegin b) {
    return !(a == b);
  }

  public override bool Equals(System.Object obj) {
    return Equals(obj as MemoryMapMessageDebugVizBegin);
  }

  // Members that are arrays must use ArrayEquals()
  public bool Equals(MemoryMapMessageDebugVizBegin p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    // Equality requires the same originId and defers the info comparison to MemoryMapInfo.Equals.
    return (_originId.Equals(p._originId))
        && (_info.Equals(p._info));
  }

  public override int GetHashCode() {
    int hash = 17;
    hash = hash * 23 + _originId.GetHashCode();
    // The info hash comes from MemoryMapInfo.GetHashCode, so this combination hashes consistently
    // only as far as that type's Equals and GetHashCode agree.
    hash = hash * 23 + _info.GetHashCode();
    return hash;
  }
}

/// <summary>
/// Carries an origin ID and up to 65535 quad infos; on the wire this is 4 bytes of originId, a
/// 2-byte count, then each entry as packed by its own type.
/// </summary>
public class MemoryMapMessageDebugViz
{

  // ID for the parent that the quads are relative to
  private uint _originId;

  // Information about how to draw a quad
  private Cyvavio.Cozmo.ExternalInterface.MemoryMapQuadInfoDebugViz[] _quadInfos;

  public MemoryMapMessageDebugViz() {
  }

  public MemoryMapMessageDebugViz(uint originId, Cyvavio.Cozmo.ExternalInterface.MemoryMapQuadInfoDebugViz[] quadInfos) {
    this.originId = originId;
    this.quadInfos = quadInfos;
  }

  public MemoryMapMessageDebugViz(Stream stream) {
    Unpack(stream);
  }

  public MemoryMapMessageDebugViz(BinaryReader reader) {
    Unpack(reader);
  }

  // ID for the parent that the quads are relative to
  public uint originId {
    get { return _originId; }
    set { _originId = value; }
  }

  // Information about how to draw a quad
  public Cyvavio.Cozmo.ExternalInterface.MemoryMapQuadInfoDebugViz[] quadInfos {
    get { return _quadInfos; }
    set {
      // The cap of 65535 matches the ushort count written by Pack, so the cast there cannot wrap.
      if (value != null && value.Length > 65535) {
        throw new ArgumentException("quadInfos variable-length array is too long. Must be less than or equal to 65535.", "value");
      }
      _quadInfos = value;
    }
  }

  public MemoryMapMessageDebugViz Initialize(uint originId, Cyvavio.Cozmo.ExternalInterface.MemoryMapQuadInfoDebugViz[] quadInfos) {
    this.originId = originId;
    this.quadInfos = quadInfos;
    return this;
  }

  public void Unpack(Stream stream) {
    var reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    _originId = reader.ReadUInt32();
    // A two-byte count, unlike the one-byte counts of the quad vector message, so up to 65535
    // entries are read.
    int quadInfosLength = reader.ReadUInt16();
    _quadInfos = new Cyvavio.Cozmo.ExternalInterface.MemoryMapQuadInfoDebugViz[quadInfosLength];
    for (int i = 0; i < quadInfosLength; ++i) {
      // Each entry's constructor reads its own bytes from the shared reader, leaving it positioned
      // at the next entry.
      _quadInfos[i] = new Cyvavio.Cozmo.ExternalInterface.MemoryMapQuadInfoDebugViz(reader);
    }
  }

  public void Pack(Stream stream) {
    var writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    writer.Write(_originId);
    if (_quadInfos != null) {
      // The ushort count precedes the entries so the receiver knows how many to read.
      writer.Write((ushort)_quadInfos.Length);
      for (int i = 0; i < _quadInfos.Length; ++i) {
        if (_quadInfos[i] == null) {
          throw new InvalidOperationException("Arrays in messages may not have null entries.");
        }
        _quadInfos[i].Pack(writer);
      }
    }
    else {
      // A null array is sent as a count of zero and is received as an empty array, not null.
      writer.Write((ushort)0);
    }
  }

  public int Size {
    get {
      int size = 0;
      // min size: 6 bytes
      size += 4; // originId
      size += 2; // quadInfos length
      if (quadInfos != null) {
        // Adds 2 bytes per entry on top of the 6-byte header; for example, three entries give 4 +
        // 2 + 3×2 = 12.
        size += quadInfos.Length * 2;
      }
      return size;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (ReferenceEquals(a1, a2)) {
      return true;
    }
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null) || a1.Count != a2.Count) {
      return false;
    }
    for (int i = 0; i < a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator==(MemoryMapMessageDebugViz a, MemoryMapMessageDebugViz b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator!=(MemoryMapMessageDebugViz a, MemoryMapMessageDebugViz b) {
    return !(a == b);
  }

  public override bool Equals(System.Object obj) {
    return Equals(obj as MemoryMapMessageDebugViz);
  }

  // Members that are arrays must use ArrayEquals()
  public bool Equals(MemoryMapMessageDebugViz p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    // Entries are compared in order through ArrayEquals using each element's Equals.
    return (_originId.Equals(p._originId))
        && (ArrayEquals(_quadInfos, p._quadInfos));
  }

  public override int GetHashCode() {
    int hash = 17;
    // Only originId is hashed, so messages with the same origin hash alike whatever their entries.
    hash = hash * 23 + _originId.GetHashCode();
    return hash;
  }
}

/// <summary>
/// Holds just an originId: a fixed 4-byte message.
/// </summary>
public class MemoryMapMessageDebugVizEnd
{

  // ID for the parent that the quads are relative to
  private uint _originId;

  public MemoryMapMessageDebugVizEnd() {
  }

  public MemoryMapMessageDebugVizEnd(uint originId) {
    this.originId = originId;
  }

  public MemoryMapMessageDebugVizEnd(Stream stream) {
    Unpack(stream);
  }

  public MemoryMapMessageDebugVizEnd(BinaryReader reader) {
    Unpack(reader);
  }

  // ID for the parent that the quads are relative to
  public uint originId {
    get { return _originId; }
    set { _originId = value; }
  }

  public MemoryMapMessageDebugVizEnd Initialize(uint originId) {
    this.originId = originId;
    return this;
  }

  public void Unpack(Stream stream) {
    var reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    // Reads exactly the 4 bytes that Pack writes; an early end of stream throws
    // EndOfStreamException.
    _originId = reader.ReadUInt32();
  }

  public void Pack(Stream stream) {
    var writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    writer.Write(_originId);
  }

  /// <summary>
  /// Always 4 bytes, the size of a uint.
  /// </summary>
  public int Size {
    get {
      int size = 0;
      // min size: 4 bytes
      size += 4; // originId
      return size;
    }
  }

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (ReferenceEquals(a1, a2)) {
      return true;
    }
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null) || a1.Count != a2.Count) {
      return false;
    }
    for (int i = 0; i < a1.Count; ++i) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator==(MemoryMapMessageDebugVizEnd a, MemoryMapMessageDebugVizEnd b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator!=(MemoryMapMessageDebugVizEnd a, MemoryMapMessageDebugVizEnd b) {
    return !(a == b);
  }

  public override bool Equals(System.Object obj) {
    return Equals(obj as MemoryMapMessageDebugVizEnd);
  }

  // Members that are arrays must use ArrayEquals()
  public bool Equals(MemoryMapMessageDebugVizEnd p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    return (_originId.Equals(p._originId));
  }

  public override int GetHashCode() {
    int hash = 17;
    hash = hash * 23 + _originId.GetHashCode();
    return hash;
  }
}

} // namespace Cyvavio.Cozmo.VizInterface
