/*
 * Defines fixed-size binary message records, each holding a few fields that it can write to or
 * read from a stream. Every class follows one pattern. The constructors and Initialize go through
 * the property setters, while Unpack assigns the fields straight from a BinaryReader in a fixed
 * order. Pack writes the fields back in that same order, so the two methods must stay in step
 * field by field or every later field is misread. Size returns a constant byte count, which for
 * the flat records equals the sum of the field widths Pack writes. Equality and hashing compare
 * field values rather than references, and ObjectAccel and CubeLights hand their nested records'
 * bytes to those types' own Pack and reader constructors.
 */
#pragma warning disable 169
#pragma warning disable 219
#pragma warning disable 618
namespace Cyvavio {
namespace Cozmo {

/// <summary>
/// Record of a timestamp, an object id and an UpAxis value, 9 bytes on the wire.
/// </summary>
public class ObjectUpAxisChanged {
  uint _timestamp;
  uint _objectID;
  UpAxis _upAxis;
  /// <summary>
  /// Leaves every field at its default: zero for both uints and the zero value of UpAxis.
  /// </summary>
  public ObjectUpAxisChanged() {
  }
  public ObjectUpAxisChanged(uint timestamp, uint objectID, UpAxis upAxis) {
    this.timestamp = timestamp;
    this.objectID = objectID;
    this.upAxis = upAxis;
  }
  /// <summary>
  /// Reads from the stream's current position; if fewer than 9 bytes remain, BinaryReader throws
  /// EndOfStreamException partway through.
  /// </summary>
  public ObjectUpAxisChanged(System.IO.Stream stream) {
    Unpack(stream);
  }
  /// <summary>
  /// Lets a caller read several records in a row from one reader without wrapping the stream again
  /// for each.
  /// </summary>
  public ObjectUpAxisChanged(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public uint timestamp {
    get { return _timestamp; }
    set { _timestamp = value; }
  }

  public uint objectID {
    get { return _objectID; }
    set { _objectID = value; }
  }

  public UpAxis upAxis {
    get { return _upAxis; }
    set { _upAxis = value; }
  }

  /// <summary>
  /// Sets all three fields through the setters and returns the same instance, so a reused object
  /// can be refilled and passed on in one expression.
  /// </summary>
  public ObjectUpAxisChanged Initialize(uint timestamp, uint objectID, UpAxis upAxis) {
    this.timestamp = timestamp;
    this.objectID = objectID;
    this.upAxis = upAxis;
    return this;
  }

  /// <summary>
  /// Wraps the stream in a new BinaryReader on each call and does not dispose it, so the caller's
  /// stream is left open.
  /// </summary>
  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// Reads little-endian fields in the order timestamp, objectID, upAxis, matching Pack; if the
  /// stream ends partway, the fields read before the failure keep their new values.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader) {
    _timestamp = reader.ReadUInt32();
    _objectID = reader.ReadUInt32();
    // Any byte from 0 to 255 is cast to UpAxis without checking, so a value with no named member
    // still lands in the field.
    _upAxis = (UpAxis)reader.ReadByte();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_timestamp);
    writer.Write(_objectID);
    // Only the low 8 bits of the enum value are written, and Unpack casts this byte back.
    writer.Write((byte)_upAxis);
  }

  /// <summary>
  /// 4 + 4 + 1 = 9 bytes: two uints and one byte for upAxis.
  /// </summary>
  public int Size {
    get {
      return 9;
    }
  }

  /// <summary>
  /// The same reference or both null give true, exactly one null or different counts give false,
  /// and otherwise each pair is compared with Equals on the first list's element, which throws if
  /// that element is a null reference.
  /// </summary>
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (ReferenceEquals(a1, a2))
      return true;

    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
      return false;

    if (a1.Count != a2.Count)
      return false;

    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i]))
        return false;
    }

    return true;
  }

  /// <summary>
  /// The null left operand is handled here because a.Equals would throw on it; a non-null left
  /// operand defers to Equals, which returns false for a null right side.
  /// </summary>
  public static bool operator ==(ObjectUpAxisChanged a, ObjectUpAxisChanged b) {
    // If both are null, or both are same instance, return true.
    if (ReferenceEquals(a, null))
      return ReferenceEquals(b, null);

    return a.Equals(b);
  }

  /// <summary>
  /// Defined through == so the two operators cannot disagree.
  /// </summary>
  public static bool operator !=(ObjectUpAxisChanged a, ObjectUpAxisChanged b) {
    return !(a == b);
  }

  /// <summary>
  /// The as cast turns an object of any other type into null, so the typed Equals returns false for
  /// it.
  /// </summary>
  public override bool Equals(object obj) {
    return Equals(obj as ObjectUpAxisChanged);
  }

  public bool Equals(ObjectUpAxisChanged p) {
    // If parameter is null return false.
    if (ReferenceEquals(p, null))
      return false;

    // The trailing true lets every field line end in && the same way; it does not change the
    // result.
    return
      _timestamp.Equals(p._timestamp) &&
      _objectID.Equals(p._objectID) &&
      _upAxis.Equals(p._upAxis) &&
      true;
  }

  /// <summary>
  /// Folds each field into a running value seeded with 17 and multiplied by 23, so the hash depends
  /// on field order. With timestamp 1 and objectID 2, the value is 17*23+1 = 392, then 392*23+2 =
  /// 9018, before upAxis is added. Large products wrap around in the default unchecked context.
  /// </summary>
  public override int GetHashCode() {
    int result = 17;
    result = result*23 + _timestamp.GetHashCode();
    result = result*23 + _objectID.GetHashCode();
    result = result*23 + _upAxis.GetHashCode();
    return result;
  }
}

/// <summary>
/// Timestamp, object id and two one-byte tap values, 10 bytes on the wire.
/// </summary>
public class ObjectTappedFiltered {
  uint _timestamp;
  uint _objectID;
  byte _tapTime;
  byte _tapIntensity;
  public ObjectTappedFiltered() {
  }
  public ObjectTappedFiltered(uint timestamp, uint objectID, byte tapTime, byte tapIntensity) {
    this.timestamp = timestamp;
    this.objectID = objectID;
    this.tapTime = tapTime;
    this.tapIntensity = tapIntensity;
  }
  public ObjectTappedFiltered(System.IO.Stream stream) {
    Unpack(stream);
  }
  public ObjectTappedFiltered(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public uint timestamp {
    get { return _timestamp; }
    set { _timestamp = value; }
  }

  public uint objectID {
    get { return _objectID; }
    set { _objectID = value; }
  }

  public byte tapTime {
    get { return _tapTime; }
    set { _tapTime = value; }
  }

  public byte tapIntensity {
    get { return _tapIntensity; }
    set { _tapIntensity = value; }
  }

  /// <summary>
  /// Assigns all four fields and returns this; nothing is validated, since every byte value is
  /// accepted.
  /// </summary>
  public ObjectTappedFiltered Initialize(uint timestamp, uint objectID, byte tapTime, byte tapIntensity) {
    this.timestamp = timestamp;
    this.objectID = objectID;
    this.tapTime = tapTime;
    this.tapIntensity = tapIntensity;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// Field order timestamp, objectID, tapTime, tapIntensity must match Pack; both tap bytes are
  /// read raw with no range check.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader) {
    _timestamp = reader.ReadUInt32();
    _objectID = reader.ReadUInt32();
    _tapTime = reader.ReadByte();
    _tapIntensity = reader.ReadByte();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  /// <summary>
  /// Writes the same four fields in the same order Unpack reads them.
  /// </summary>
  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_timestamp);
    writer.Write(_objectID);
    writer.Write(_tapTime);
    writer.Write(_tapIntensity);
  }

  /// <summary>
  /// 4 + 4 + 1 + 1 = 10 bytes.
  /// </summary>
  public int Size {
    get {
      return 10;
    }
  }

  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (ReferenceEquals(a1, a2))
      return true;

    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
      return false;

    if (a1.Count != a2.Count)
      return false;

    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i]))
        return false;
    }

    return true;
  }

  public static bool operator ==(ObjectTappedFiltered a, ObjectTappedFiltered b) {
    // If both are null, or both are same instance, return true.
    if (ReferenceEquals(a, null))
      return ReferenceEquals(b, null);

    return a.Equals(b);
  }

  public static bool operator !=(ObjectTappedFiltered a, ObjectTappedFiltered b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as ObjectTappedFiltered);
  }

  public bool Equals(ObjectTappedFiltered p) {
    // If parameter is null return false.
    if (ReferenceEquals(p, null))
      return false;

    return
      _timestamp.Equals(p._timestamp) &&
      _objectID.Equals(p._objectID) &&
      _tapTime.Equals(p._tapTime) &&
      _tapIntensity.Equals(p._tapIntensity) &&
      true;
  }

  /// <summary>
  /// Equal records hash alike because the same four fields feed both Equals and this method.
  /// </summary>
  public override int GetHashCode() {
    int result = 17;
    result = result*23 + _timestamp.GetHashCode();
    result = result*23 + _objectID.GetHashCode();
    result = result*23 + _tapTime.GetHashCode();
    result = result*23 + _tapIntensity.GetHashCode();
    return result;
  }
}

/// <summary>
/// Tap record whose last two fields are signed bytes, holding values from -128 to 127.
/// </summary>
public class ObjectTapped {
  uint _timestamp;
  uint _objectID;
  byte _numTaps;
  byte _tapTime;
  sbyte _tapNeg;
  sbyte _tapPos;
  public ObjectTapped() {
  }
  public ObjectTapped(uint timestamp, uint objectID, byte numTaps, byte tapTime, sbyte tapNeg, sbyte tapPos) {
    this.timestamp = timestamp;
    this.objectID = objectID;
    this.numTaps = numTaps;
    this.tapTime = tapTime;
    this.tapNeg = tapNeg;
    this.tapPos = tapPos;
  }
  public ObjectTapped(System.IO.Stream stream) {
    Unpack(stream);
  }
  public ObjectTapped(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public uint timestamp {
    get { return _timestamp; }
    set { _timestamp = value; }
  }

  public uint objectID {
    get { return _objectID; }
    set { _objectID = value; }
  }

  public byte numTaps {
    get { return _numTaps; }
    set { _numTaps = value; }
  }

  public byte tapTime {
    get { return _tapTime; }
    set { _tapTime = value; }
  }

  public sbyte tapNeg {
    get { return _tapNeg; }
    set { _tapNeg = value; }
  }

  public sbyte tapPos {
    get { return _tapPos; }
    set { _tapPos = value; }
  }

  /// <summary>
  /// Replaces all six fields in one call, in the same order the constructor uses.
  /// </summary>
  public ObjectTapped Initialize(uint timestamp, uint objectID, byte numTaps, byte tapTime, sbyte tapNeg, sbyte tapPos) {
    this.timestamp = timestamp;
    this.objectID = objectID;
    this.numTaps = numTaps;
    this.tapTime = tapTime;
    this.tapNeg = tapNeg;
    this.tapPos = tapPos;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    _timestamp = reader.ReadUInt32();
    _objectID = reader.ReadUInt32();
    _numTaps = reader.ReadByte();
    _tapTime = reader.ReadByte();
    // ReadSByte keeps the sign: a stored byte 0xFF comes back as -1, and Pack writes -1 back as
    // that same byte.
    _tapNeg = reader.ReadSByte();
    _tapPos = reader.ReadSByte();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  /// <summary>
  /// The two sbyte fields each go out as a single byte, so the record stays 12 bytes whatever their
  /// sign.
  /// </summary>
  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_timestamp);
    writer.Write(_objectID);
    writer.Write(_numTaps);
    writer.Write(_tapTime);
    writer.Write(_tapNeg);
    writer.Write(_tapPos);
  }

  /// <summary>
  /// 4 + 4 + four 1-byte fields = 12 bytes.
  /// </summary>
  public int Size {
    get {
      return 12;
    }
  }

  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (ReferenceEquals(a1, a2))
      return true;

    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
      return false;

    if (a1.Count != a2.Count)
      return false;

    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i]))
        return false;
    }

    return true;
  }

  public static bool operator ==(ObjectTapped a, ObjectTapped b) {
    // If both are null, or both are same instance, return true.
    if (ReferenceEquals(a, null))
      return ReferenceEquals(b, null);

    return a.Equals(b);
  }

  public static bool operator !=(ObjectTapped a, ObjectTapped b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as ObjectTapped);
  }

  public bool Equals(ObjectTapped p) {
    // If parameter is null return false.
    if (ReferenceEquals(p, null))
      return false;

    return
      _timestamp.Equals(p._timestamp) &&
      _objectID.Equals(p._objectID) &&
      _numTaps.Equals(p._numTaps) &&
      _tapTime.Equals(p._tapTime) &&
      _tapNeg.Equals(p._tapNeg) &&
      _tapPos.Equals(p._tapPos) &&
      true;
  }

  public override int GetHashCode() {
    int result = 17;
    result = result*23 + _timestamp.GetHashCode();
    result = result*23 + _objectID.GetHashCode();
    result = result*23 + _numTaps.GetHashCode();
    result = result*23 + _tapTime.GetHashCode();
    result = result*23 + _tapNeg.GetHashCode();
    result = result*23 + _tapPos.GetHashCode();
    return result;
  }
}

/// <summary>
/// Unlike the tap and up-axis records, this one starts with the object id, followed by a
/// missed-packet count and a one-byte battery level.
/// </summary>
public class ObjectPowerLevel {
  uint _objectID;
  uint _missedPackets;
  byte _batteryLevel;
  public ObjectPowerLevel() {
  }
  public ObjectPowerLevel(uint objectID, uint missedPackets, byte batteryLevel) {
    this.objectID = objectID;
    this.missedPackets = missedPackets;
    this.batteryLevel = batteryLevel;
  }
  public ObjectPowerLevel(System.IO.Stream stream) {
    Unpack(stream);
  }
  public ObjectPowerLevel(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public uint objectID {
    get { return _objectID; }
    set { _objectID = value; }
  }

  public uint missedPackets {
    get { return _missedPackets; }
    set { _missedPackets = value; }
  }

  public byte batteryLevel {
    get { return _batteryLevel; }
    set { _batteryLevel = value; }
  }

  public ObjectPowerLevel Initialize(uint objectID, uint missedPackets, byte batteryLevel) {
    this.objectID = objectID;
    this.missedPackets = missedPackets;
    this.batteryLevel = batteryLevel;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// Reads objectID first, so bytes laid out as a timestamp-first record would put that timestamp
  /// into objectID here.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader) {
    _objectID = reader.ReadUInt32();
    _missedPackets = reader.ReadUInt32();
    _batteryLevel = reader.ReadByte();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_objectID);
    writer.Write(_missedPackets);
    writer.Write(_batteryLevel);
  }

  /// <summary>
  /// 4 + 4 + 1 = 9 bytes, the same length as ObjectUpAxisChanged, so Size alone does not tell the
  /// two apart.
  /// </summary>
  public int Size {
    get {
      return 9;
    }
  }

  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (ReferenceEquals(a1, a2))
      return true;

    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
      return false;

    if (a1.Count != a2.Count)
      return false;

    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i]))
        return false;
    }

    return true;
  }

  public static bool operator ==(ObjectPowerLevel a, ObjectPowerLevel b) {
    // If both are null, or both are same instance, return true.
    if (ReferenceEquals(a, null))
      return ReferenceEquals(b, null);

    return a.Equals(b);
  }

  public static bool operator !=(ObjectPowerLevel a, ObjectPowerLevel b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as ObjectPowerLevel);
  }

  public bool Equals(ObjectPowerLevel p) {
    // If parameter is null return false.
    if (ReferenceEquals(p, null))
      return false;

    return
      _objectID.Equals(p._objectID) &&
      _missedPackets.Equals(p._missedPackets) &&
      _batteryLevel.Equals(p._batteryLevel) &&
      true;
  }

  /// <summary>
  /// Same 17/23 folding as the other records, over objectID, missedPackets and batteryLevel in that
  /// order.
  /// </summary>
  public override int GetHashCode() {
    int result = 17;
    result = result*23 + _objectID.GetHashCode();
    result = result*23 + _missedPackets.GetHashCode();
    result = result*23 + _batteryLevel.GetHashCode();
    return result;
  }
}

/// <summary>
/// Record whose third part is a nested ActiveAccel; the accel setter rejects null, so Pack, Equals
/// and GetHashCode can call into it.
/// </summary>
public class ObjectAccel {
  uint _timestamp;
  uint _objectID;
  ActiveAccel _accel;
  /// <summary>
  /// Creates an ActiveAccel up front so a default-built record can be packed or compared without a
  /// null accel.
  /// </summary>
  public ObjectAccel() {
    accel = new ActiveAccel();
  }
  /// <summary>
  /// Stores the given ActiveAccel reference itself, so later changes to that object show through
  /// this record; a null argument throws from the setter.
  /// </summary>
  public ObjectAccel(uint timestamp, uint objectID, ActiveAccel accel) {
    this.timestamp = timestamp;
    this.objectID = objectID;
    this.accel = accel;
  }
  public ObjectAccel(System.IO.Stream stream) {
    Unpack(stream);
  }
  public ObjectAccel(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public uint timestamp {
    get { return _timestamp; }
    set { _timestamp = value; }
  }

  public uint objectID {
    get { return _objectID; }
    set { _objectID = value; }
  }

  public ActiveAccel accel {
    get { return _accel; }
    set {
      if (value == null) {
        throw new System.ArgumentNullException("accel cannot be null.", "value");
      }
      _accel = value;
    }
  }

  /// <summary>
  /// Goes through the accel setter last, so a null accel throws after timestamp and objectID have
  /// already been overwritten.
  /// </summary>
  public ObjectAccel Initialize(uint timestamp, uint objectID, ActiveAccel accel) {
    this.timestamp = timestamp;
    this.objectID = objectID;
    this.accel = accel;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// Bypasses the setter and builds a fresh ActiveAccel from the same reader, which consumes the
  /// bytes that follow the two uints.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader) {
    _timestamp = reader.ReadUInt32();
    _objectID = reader.ReadUInt32();
    _accel = new ActiveAccel(reader);
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_timestamp);
    writer.Write(_objectID);
    // The nested record writes its own bytes straight after objectID with no length prefix, so
    // reading relies on ActiveAccel reading back exactly what it wrote.
    _accel.Pack(writer);
  }

  /// <summary>
  /// 20 counts the two uints (8 bytes) and leaves 12 for the nested accel.
  /// </summary>
  public int Size {
    get {
      return 20;
    }
  }

  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (ReferenceEquals(a1, a2))
      return true;

    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
      return false;

    if (a1.Count != a2.Count)
      return false;

    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i]))
        return false;
    }

    return true;
  }

  public static bool operator ==(ObjectAccel a, ObjectAccel b) {
    // If both are null, or both are same instance, return true.
    if (ReferenceEquals(a, null))
      return ReferenceEquals(b, null);

    return a.Equals(b);
  }

  public static bool operator !=(ObjectAccel a, ObjectAccel b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as ObjectAccel);
  }

  public bool Equals(ObjectAccel p) {
    // If parameter is null return false.
    if (ReferenceEquals(p, null))
      return false;

    // The third field is decided by ActiveAccel.Equals, so whatever equality that type defines
    // applies here.
    return
      _timestamp.Equals(p._timestamp) &&
      _objectID.Equals(p._objectID) &&
      _accel.Equals(p._accel) &&
      true;
  }

  /// <summary>
  /// Mixes in ActiveAccel.GetHashCode, so this hash follows that type's own hashing.
  /// </summary>
  public override int GetHashCode() {
    int result = 17;
    result = result*23 + _timestamp.GetHashCode();
    result = result*23 + _objectID.GetHashCode();
    result = result*23 + _accel.GetHashCode();
    return result;
  }
}

/// <summary>
/// Single-flag record, 1 byte on the wire.
/// </summary>
public class SetAccessoryDiscovery {
  bool _enable;
  public SetAccessoryDiscovery() {
  }
  public SetAccessoryDiscovery(bool enable) {
    this.enable = enable;
  }
  public SetAccessoryDiscovery(System.IO.Stream stream) {
    Unpack(stream);
  }
  public SetAccessoryDiscovery(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public bool enable {
    get { return _enable; }
    set { _enable = value; }
  }

  /// <summary>
  /// Sets the flag and returns this for chaining.
  /// </summary>
  public SetAccessoryDiscovery Initialize(bool enable) {
    this.enable = enable;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    // ReadBoolean treats any nonzero byte as true, while Pack writes 1 or 0, so a stored byte of 2
    // reads back as true but packs again as 1.
    _enable = reader.ReadBoolean();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_enable);
  }

  public int Size {
    get {
      return 1;
    }
  }

  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (ReferenceEquals(a1, a2))
      return true;

    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
      return false;

    if (a1.Count != a2.Count)
      return false;

    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i]))
        return false;
    }

    return true;
  }

  public static bool operator ==(SetAccessoryDiscovery a, SetAccessoryDiscovery b) {
    // If both are null, or both are same instance, return true.
    if (ReferenceEquals(a, null))
      return ReferenceEquals(b, null);

    return a.Equals(b);
  }

  public static bool operator !=(SetAccessoryDiscovery a, SetAccessoryDiscovery b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as SetAccessoryDiscovery);
  }

  public bool Equals(SetAccessoryDiscovery p) {
    // If parameter is null return false.
    if (ReferenceEquals(p, null))
      return false;

    return
      _enable.Equals(p._enable) &&
      true;
  }

  /// <summary>
  /// bool hashes to 1 for true and 0 for false, giving 17*23+1 = 392 or 391.
  /// </summary>
  public override int GetHashCode() {
    int result = 17;
    result = result*23 + _enable.GetHashCode();
    return result;
  }
}

/// <summary>
/// Object id plus the one-byte rotationPeriod_frames, which limits that value to 0 to 255; 5 bytes
/// on the wire.
/// </summary>
public class CubeID {
  uint _objectID;
  byte _rotationPeriod_frames;
  public CubeID() {
  }
  public CubeID(uint objectID, byte rotationPeriod_frames) {
    this.objectID = objectID;
    this.rotationPeriod_frames = rotationPeriod_frames;
  }
  public CubeID(System.IO.Stream stream) {
    Unpack(stream);
  }
  public CubeID(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public uint objectID {
    get { return _objectID; }
    set { _objectID = value; }
  }

  public byte rotationPeriod_frames {
    get { return _rotationPeriod_frames; }
    set { _rotationPeriod_frames = value; }
  }

  /// <summary>
  /// Sets both fields through their setters and returns this.
  /// </summary>
  public CubeID Initialize(uint objectID, byte rotationPeriod_frames) {
    this.objectID = objectID;
    this.rotationPeriod_frames = rotationPeriod_frames;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// Reads the 4-byte objectID and then one byte, matching the order Pack writes.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader) {
    _objectID = reader.ReadUInt32();
    _rotationPeriod_frames = reader.ReadByte();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_objectID);
    writer.Write(_rotationPeriod_frames);
  }

  /// <summary>
  /// 4 + 1 = 5 bytes.
  /// </summary>
  public int Size {
    get {
      return 5;
    }
  }

  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (ReferenceEquals(a1, a2))
      return true;

    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
      return false;

    if (a1.Count != a2.Count)
      return false;

    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i]))
        return false;
    }

    return true;
  }

  public static bool operator ==(CubeID a, CubeID b) {
    // If both are null, or both are same instance, return true.
    if (ReferenceEquals(a, null))
      return ReferenceEquals(b, null);

    return a.Equals(b);
  }

  public static bool operator !=(CubeID a, CubeID b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as CubeID);
  }

  public bool Equals(CubeID p) {
    // If parameter is null return false.
    if (ReferenceEquals(p, null))
      return false;

    return
      _objectID.Equals(p._objectID) &&
      _rotationPeriod_frames.Equals(p._rotationPeriod_frames) &&
      true;
  }

  /// <summary>
  /// With objectID 3 and rotationPeriod_frames 10: 17*23+3 = 394, then 394*23+10 = 9072.
  /// </summary>
  public override int GetHashCode() {
    int result = 17;
    result = result*23 + _objectID.GetHashCode();
    result = result*23 + _rotationPeriod_frames.GetHashCode();
    return result;
  }
}

/// <summary>
/// Fixed array of exactly four LightState entries; the setter rejects null or any other length.
/// </summary>
public class CubeLights {
  LightState[] _lights;
  public CubeLights() {
    // The four slots start empty, and Pack refuses to write the record until each slot is filled.
    lights = new LightState[4];
  }
  /// <summary>
  /// Keeps the caller's array itself, not a copy, so the caller can still change its entries
  /// afterwards, including setting one to null.
  /// </summary>
  public CubeLights(LightState[] lights) {
    this.lights = lights;
  }
  public CubeLights(System.IO.Stream stream) {
    Unpack(stream);
  }
  public CubeLights(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  /// <summary>
  /// The getter hands out the stored array, so entries can be replaced through it; only the array
  /// and its length are guarded, not its contents.
  /// </summary>
  public LightState[] lights {
    get { return _lights; }
    set {
      if (value == null) {
        throw new System.ArgumentException("lights fixed-length array is null. Must have a length of 4.", "value");
      }

      if (value.Length != 4) {
        throw new System.ArgumentException("lights fixed-length array is the wrong size. Must have a length of 4.", "value");
      }

      _lights = value;
    }
  }

  /// <summary>
  /// Uses the same setter checks, so a wrong-length array throws and leaves the previous array in
  /// place.
  /// </summary>
  public CubeLights Initialize(LightState[] lights) {
    this.lights = lights;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// Allocates a new four-slot array and fills it with four LightState records read back to back,
  /// so the length rule holds without going through the setter.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader) {
    _lights = new LightState[4];
    for (int i = 0; i < 4; i++) {
      _lights[i] = new LightState(reader);
    }
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  /// <summary>
  /// Checks each slot as it goes, so a null in a later slot throws after the earlier entries have
  /// already been written to the writer.
  /// </summary>
  public void Pack(System.IO.BinaryWriter writer) {
    for (int i = 0; i < 4; i++) {
      if (_lights[i] == null) {
        throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
      }
      _lights[i].Pack(writer);
    }
  }

  /// <summary>
  /// 40 allots 10 bytes to each of the four entries.
  /// </summary>
  public int Size {
    get {
      return 40;
    }
  }

  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (ReferenceEquals(a1, a2))
      return true;

    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
      return false;

    if (a1.Count != a2.Count)
      return false;

    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i]))
        return false;
    }

    return true;
  }

  public static bool operator ==(CubeLights a, CubeLights b) {
    // If both are null, or both are same instance, return true.
    if (ReferenceEquals(a, null))
      return ReferenceEquals(b, null);

    return a.Equals(b);
  }

  public static bool operator !=(CubeLights a, CubeLights b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as CubeLights);
  }

  public bool Equals(CubeLights p) {
    // If parameter is null return false.
    if (ReferenceEquals(p, null))
      return false;

    // ArrayEquals compares slot by slot with LightState.Equals; unless both records share one
    // array, a null slot in this record's array throws instead of returning false.
    return
      ArrayEquals(_lights, p._lights) &&
      true;
  }

  /// <summary>
  /// Returns 17 for every instance; because no field feeds the value, records that Equals calls
  /// equal always hash alike, even after their entries change.
  /// </summary>
  public override int GetHashCode() {
    int result = 17;
    return result;
  }
}

/// <summary>
/// Record carrying one object id, 4 bytes on the wire.
/// </summary>
public class FlashObjectIDs {
  uint _objectID;
  public FlashObjectIDs() {
  }
  public FlashObjectIDs(uint objectID) {
    this.objectID = objectID;
  }
  public FlashObjectIDs(System.IO.Stream stream) {
    Unpack(stream);
  }
  public FlashObjectIDs(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public uint objectID {
    get { return _objectID; }
    set { _objectID = value; }
  }

  public FlashObjectIDs Initialize(uint objectID) {
    this.objectID = objectID;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// Reads one little-endian uint; with fewer than 4 bytes left the read throws
  /// EndOfStreamException and _objectID keeps its old value.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader) {
    _objectID = reader.ReadUInt32();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  /// <summary>
  /// Writes the same single uint that Unpack reads, so Size stays 4.
  /// </summary>
  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_objectID);
  }

  public int Size {
    get {
      return 4;
    }
  }

  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (ReferenceEquals(a1, a2))
      return true;

    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
      return false;

    if (a1.Count != a2.Count)
      return false;

    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i]))
        return false;
    }

    return true;
  }

  public static bool operator ==(FlashObjectIDs a, FlashObjectIDs b) {
    // If both are null, or both are same instance, return true.
    if (ReferenceEquals(a, null))
      return ReferenceEquals(b, null);

    return a.Equals(b);
  }

  public static bool operator !=(FlashObjectIDs a, FlashObjectIDs b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as FlashObjectIDs);
  }

  public bool Equals(FlashObjectIDs p) {
    // If parameter is null return false.
    if (ReferenceEquals(p, null))
      return false;

    return
      _objectID.Equals(p._objectID) &&
      true;
  }

  /// <summary>
  /// With objectID 5 the hash is 17*23+5 = 396.
  /// </summary>
  public override int GetHashCode() {
    int result = 17;
    result = result*23 + _objectID.GetHashCode();
    return result;
  }
}
}
}
#pragma warning restore 169
#pragma warning restore 219
#pragma warning restore 618
