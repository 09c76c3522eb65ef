/*
 * Defines small message bodies that are written to and read from a binary stream with BinaryWriter
 * and BinaryReader, in little-endian order. Each class follows one pattern: constructors that take
 * field values or read at once from a Stream or BinaryReader, property setters that enforce fixed
 * array lengths or a string byte limit, Initialize for reuse, Pack and Unpack that write and read
 * the fields in one fixed order, and Size giving the byte count Pack emits. Pack and Unpack of a
 * class must keep the same field order, since the bytes carry no field tags and only the string
 * has a length prefix. Equals compares every field, and GetHashCode mixes some or all of them with
 * a 17/23 scheme. The two field-less classes keep reference equality.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo
{
  /// <summary>
  /// Two-field message of 5 bytes: the uint objectID in four little-endian bytes, then the flag as
  /// one byte, because BinaryWriter writes a bool as 0 or 1.
  /// </summary>
  public class ObjectBeingCarried {
  private uint _objectID;
  private bool _isBeingCarried;
  
  /// <summary>
  /// Leaves objectID at 0 and the flag false, so packing a fresh instance writes five zero bytes.
  /// </summary>
  public ObjectBeingCarried() {
  }
  public ObjectBeingCarried(
      uint     objectID,
      bool     isBeingCarried) {
    this.objectID = objectID;
    this.isBeingCarried = isBeingCarried;
  }
  
  /// <summary>
  /// Reads both fields immediately from the stream's current position; if fewer than five bytes
  /// remain, BinaryReader throws EndOfStreamException.
  /// </summary>
  public ObjectBeingCarried(Stream stream) {
    Unpack(stream);
  }
  
  public ObjectBeingCarried(BinaryReader reader) {
    Unpack(reader);
  }
  
  public uint objectID {
    get { return _objectID; }
    set { _objectID = value; }
  }
  
  public bool isBeingCarried {
    get { return _isBeingCarried; }
    set { _isBeingCarried = value; }
  }
  
  /// <summary>
  /// Assigns through the properties and returns the same instance, so one object can be refilled
  /// and chained, e.g. msg.Initialize(7, true).Pack(stream).
  /// </summary>
  public ObjectBeingCarried Initialize(
      uint     objectID,
      bool     isBeingCarried) {
    this.objectID = objectID;
    this.isBeingCarried = isBeingCarried;
    return this;
  }
  public void Unpack(Stream stream) {
    // The reader is made for this one call and is not disposed; disposing it would close the
    // caller's stream.
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }
  
  /// <summary>
  /// Reads objectID first and then the flag, the order Pack writes them; swapping either side would
  /// shift every later byte.
  /// </summary>
  public void Unpack(BinaryReader reader) {
    _objectID = reader.ReadUInt32();
    _isBeingCarried = reader.ReadBoolean();
  }
  
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }
  
  public void Pack(BinaryWriter writer)  {
    writer.Write(_objectID);
    writer.Write(_isBeingCarried);
  }
  /// <summary>
  /// Constant because both fields have fixed width: 4 + 1 = 5.
  /// </summary>
  public int Size {
    get { return 5; }
  }
  
  /// <summary>
  /// The same reference, including both null, counts as equal, and exactly one null does not; after
  /// that the lengths and then each element are compared with Equals. For example, {1,2} against
  /// {1,3} returns false at index 1.
  /// </summary>
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) return true;
    if (object.ReferenceEquals(a1, null)
         || object.ReferenceEquals(a2, null))
      return false;
    if (a1.Count != a2.Count) return false;
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) return false;
    }
    return true;
  }
  
  /// <summary>
  /// Handles a null left operand here, where a.Equals would throw; two nulls compare equal, and
  /// null against non-null compares unequal.
  /// </summary>
  public static bool operator ==(ObjectBeingCarried a, ObjectBeingCarried b)  {
    if (object.ReferenceEquals(a, null)) return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }
  
  public static bool operator !=(ObjectBeingCarried a, ObjectBeingCarried b)  {
    return !(a == b);
  }
  
  /// <summary>
  /// The as cast turns null or an object of any other type into null, which the typed Equals
  /// reports as not equal.
  /// </summary>
  public override bool Equals(object obj) {
    return Equals(obj as ObjectBeingCarried);
  }
  
  /// <summary>
  /// Compares value by value, so two instances unpacked separately from the same bytes are equal.
  /// </summary>
  public bool Equals(ObjectBeingCarried p) {
    if (object.ReferenceEquals(p, null)) return false;
    return (_objectID.Equals(p._objectID))
        && (_isBeingCarried.Equals(p._isBeingCarried));
  }
  
  /// <summary>
  /// Combines the fields in unchecked int arithmetic, so overflow wraps. For example, objectID 3
  /// with true (hash 1) gives 17*23+3 = 394, then 394*23+1 = 9063.
  /// </summary>
  public override int GetHashCode() {
    int hash = 17;
    hash = hash * 23 + _objectID.GetHashCode();
    hash = hash * 23 + _isBeingCarried.GetHashCode();
    return hash;
  }
  
  } // end class ObjectBeingCarried
  
  /// <summary>
  /// Uses the same 5-byte layout as ObjectBeingCarried: the uint objectID, then one byte for
  /// enable.
  /// </summary>
  public class StreamObjectAccel {
  private uint _objectID;
  private bool _enable;
  
  public StreamObjectAccel() {
  }
  public StreamObjectAccel(
      uint     objectID,
      bool     enable) {
    this.objectID = objectID;
    this.enable = enable;
  }
  
  /// <summary>
  /// Reads objectID and then enable right away; the stream must still hold five bytes.
  /// </summary>
  public StreamObjectAccel(Stream stream) {
    Unpack(stream);
  }
  
  public StreamObjectAccel(BinaryReader reader) {
    Unpack(reader);
  }
  
  public uint objectID {
    get { return _objectID; }
    set { _objectID = value; }
  }
  
  public bool enable {
    get { return _enable; }
    set { _enable = value; }
  }
  
  public StreamObjectAccel Initialize(
      uint     objectID,
      bool     enable) {
    this.objectID = objectID;
    this.enable = enable;
    return this;
  }
  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }
  
  public void Unpack(BinaryReader reader) {
    // Reads objectID before enable, the order Pack writes them.
    _objectID = reader.ReadUInt32();
    _enable = reader.ReadBoolean();
  }
  
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }
  
  public void Pack(BinaryWriter writer)  {
    writer.Write(_objectID);
    writer.Write(_enable);
  }
  /// <summary>
  /// 4 bytes for objectID plus 1 for enable.
  /// </summary>
  public int Size {
    get { return 5; }
  }
  
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) return true;
    if (object.ReferenceEquals(a1, null)
         || object.ReferenceEquals(a2, null))
      return false;
    if (a1.Count != a2.Count) return false;
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) return false;
    }
    return true;
  }
  
  public static bool operator ==(StreamObjectAccel a, StreamObjectAccel b)  {
    if (object.ReferenceEquals(a, null)) return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }
  
  public static bool operator !=(StreamObjectAccel a, StreamObjectAccel b)  {
    return !(a == b);
  }
  
  public override bool Equals(object obj) {
    return Equals(obj as StreamObjectAccel);
  }
  
  /// <summary>
  /// Both fields must match, so the same objectID with a different enable value is a different
  /// message.
  /// </summary>
  public bool Equals(StreamObjectAccel p) {
    if (object.ReferenceEquals(p, null)) return false;
    return (_objectID.Equals(p._objectID))
        && (_enable.Equals(p._enable));
  }
  
  /// <summary>
  /// For example, objectID 0 with false (hash 0) gives 17*23 = 391, then 391*23 = 8993.
  /// </summary>
  public override int GetHashCode() {
    int hash = 17;
    hash = hash * 23 + _objectID.GetHashCode();
    hash = hash * 23 + _enable.GetHashCode();
    return hash;
  }
  
  } // end class StreamObjectAccel
  
  /// <summary>
  /// Holds exactly four ushort colors and a slot byte, 9 bytes when packed.
  /// </summary>
  public class SetPropState {
  private ushort[] _colors;
  private byte _slot;
  
  /// <summary>
  /// Assigns four zeros through the property, so the length-4 rule holds from the start and Pack
  /// can index all four entries.
  /// </summary>
  public SetPropState() {
    colors = new ushort[4];
  }
  public SetPropState(
      ushort[] colors,
      byte     slot) {
    this.colors = colors;
    this.slot = slot;
  }
  
  /// <summary>
  /// Unpack allocates the array, so an instance built from a stream also has four colors.
  /// </summary>
  public SetPropState(Stream stream) {
    Unpack(stream);
  }
  
  public SetPropState(BinaryReader reader) {
    Unpack(reader);
  }
  
  /// <summary>
  /// The setter stores the caller's array itself, not a copy, so later writes into that array also
  /// change this message.
  /// </summary>
  public ushort[] colors {
    get { return _colors; }
    set {
      // Null, or any length other than 4, throws ArgumentException before the field is assigned,
      // so the previous array stays in place.
      if (value == null) throw new System.ArgumentException("colors fixed-length array is null. Must have a length of 4.", "value");
      if (value.Length != 4) throw new System.ArgumentException("colors fixed-length array is the wrong size. Must have a length of 4.", "value");
      _colors = value;
    }
  }
  
  public byte slot {
    get { return _slot; }
    set { _slot = value; }
  }
  
  public SetPropState Initialize(
      ushort[] colors,
      byte     slot) {
    this.colors = colors;
    this.slot = slot;
    return this;
  }
  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }
  
  public void Unpack(BinaryReader reader) {
    // Allocates a fresh array on each read, so an array a caller took earlier from colors is not
    // overwritten.
    _colors = new ushort[4];
    // Reads the four colors as little-endian ushorts of 2 bytes each, then the slot byte.
    for (int i = 0; i < 4; i++) {
      _colors[i] = reader.ReadUInt16();
    }
    _slot = reader.ReadByte();
  }
  
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }
  
  public void Pack(BinaryWriter writer)  {
    // Writes the colors in index order and then slot, matching Unpack.
    for (int i = 0; i < 4; i++) {
      writer.Write(_colors[i]);
    }
    writer.Write(_slot);
  }
  /// <summary>
  /// 4 colors × 2 bytes + 1 slot byte = 9.
  /// </summary>
  public int Size {
    get { return 9; }
  }
  
  /// <summary>
  /// Called by Equals for the color array; ushort elements cannot be null.
  /// </summary>
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) return true;
    if (object.ReferenceEquals(a1, null)
         || object.ReferenceEquals(a2, null))
      return false;
    if (a1.Count != a2.Count) return false;
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) return false;
    }
    return true;
  }
  
  public static bool operator ==(SetPropState a, SetPropState b)  {
    if (object.ReferenceEquals(a, null)) return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }
  
  public static bool operator !=(SetPropState a, SetPropState b)  {
    return !(a == b);
  }
  
  public override bool Equals(object obj) {
    return Equals(obj as SetPropState);
  }
  
  /// <summary>
  /// Compares colors element by element, so two distinct arrays holding the same four values are
  /// equal.
  /// </summary>
  public bool Equals(SetPropState p) {
    if (object.ReferenceEquals(p, null)) return false;
    return (ArrayEquals<ushort>(_colors, p._colors))
        && (_slot.Equals(p._slot));
  }
  
  /// <summary>
  /// Only slot feeds the hash. Equal messages have equal slots, so the hash agrees with Equals,
  /// while messages that differ only in color share a hash. For example, slot 2 gives 17*23+2 =
  /// 393.
  /// </summary>
  public override int GetHashCode() {
    int hash = 17;
    hash = hash * 23 + _slot.GetHashCode();
    return hash;
  }
  
  } // end class SetPropState
  
  /// <summary>
  /// Has no fields: Pack and Unpack do nothing and Size is 0, so reading or writing one moves no
  /// bytes. There is no Equals override, so == compares references.
  /// </summary>
  public class KillBodyCode {
  public KillBodyCode() {
  }
  /// <summary>
  /// Reads nothing, so the stream position is unchanged.
  /// </summary>
  public KillBodyCode(Stream stream) {
    Unpack(stream);
  }
  
  public KillBodyCode(BinaryReader reader) {
    Unpack(reader);
  }
  public void Unpack(Stream stream) {
  }
  
  public void Unpack(BinaryReader reader) {
  }
  
  public void Pack(Stream stream) {
  }
  
  public void Pack(BinaryWriter writer)  {
  }
  public int Size {
    get { return 0; }
  }
  } // end class KillBodyCode
  
  /// <summary>
  /// Five int ids, a numObjects count and a flag, 22 bytes in all.
  /// </summary>
  public class ObjectInteractionCompleted {
  private int[] _objectIDs;
  /// <summary>
  /// Nothing links numObjects to objectIDs; all five slots are always packed and compared, whatever
  /// the count says.
  /// </summary>
  private byte _numObjects;
  private bool _seeingUnexpectedObject;
  
  public ObjectInteractionCompleted() {
    // Starts with five zero ids, so the fixed length holds and Pack can write all five.
    objectIDs = new int[5];
  }
  public ObjectInteractionCompleted(
      int[]    objectIDs,
      byte     numObjects,
      bool     seeingUnexpectedObject) {
    this.objectIDs = objectIDs;
    this.numObjects = numObjects;
    this.seeingUnexpectedObject = seeingUnexpectedObject;
  }
  
  public ObjectInteractionCompleted(Stream stream) {
    Unpack(stream);
  }
  
  public ObjectInteractionCompleted(BinaryReader reader) {
    Unpack(reader);
  }
  
  public int[] objectIDs {
    get { return _objectIDs; }
    set {
      // Rejects null or any length other than 5; otherwise stores the given array by reference,
      // not a copy.
      if (value == null) throw new System.ArgumentException("objectIDs fixed-length array is null. Must have a length of 5.", "value");
      if (value.Length != 5) throw new System.ArgumentException("objectIDs fixed-length array is the wrong size. Must have a length of 5.", "value");
      _objectIDs = value;
    }
  }
  
  public byte numObjects {
    get { return _numObjects; }
    set { _numObjects = value; }
  }
  
  public bool seeingUnexpectedObject {
    get { return _seeingUnexpectedObject; }
    set { _seeingUnexpectedObject = value; }
  }
  
  public ObjectInteractionCompleted Initialize(
      int[]    objectIDs,
      byte     numObjects,
      bool     seeingUnexpectedObject) {
    this.objectIDs = objectIDs;
    this.numObjects = numObjects;
    this.seeingUnexpectedObject = seeingUnexpectedObject;
    return this;
  }
  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }
  
  public void Unpack(BinaryReader reader) {
    // Allocates a new array, then reads five little-endian Int32 values, followed by the count
    // byte and the flag byte.
    _objectIDs = new int[5];
    for (int i = 0; i < 5; i++) {
      _objectIDs[i] = reader.ReadInt32();
    }
    _numObjects = reader.ReadByte();
    _seeingUnexpectedObject = reader.ReadBoolean();
  }
  
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }
  
  public void Pack(BinaryWriter writer)  {
    for (int i = 0; i < 5; i++) {
      writer.Write(_objectIDs[i]);
    }
    writer.Write(_numObjects);
    writer.Write(_seeingUnexpectedObject);
  }
  /// <summary>
  /// 5 ids × 4 bytes + 1 count byte + 1 flag byte = 22.
  /// </summary>
  public int Size {
    get { return 22; }
  }
  
  /// <summary>
  /// Called by Equals for the id array; int elements cannot be null.
  /// </summary>
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) return true;
    if (object.ReferenceEquals(a1, null)
         || object.ReferenceEquals(a2, null))
      return false;
    if (a1.Count != a2.Count) return false;
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) return false;
    }
    return true;
  }
  
  public static bool operator ==(ObjectInteractionCompleted a, ObjectInteractionCompleted b)  {
    if (object.ReferenceEquals(a, null)) return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }
  
  public static bool operator !=(ObjectInteractionCompleted a, ObjectInteractionCompleted b)  {
    return !(a == b);
  }
  
  public override bool Equals(object obj) {
    return Equals(obj as ObjectInteractionCompleted);
  }
  
  public bool Equals(ObjectInteractionCompleted p) {
    if (object.ReferenceEquals(p, null)) return false;
    // Compares all five ids, including slots past numObjects.
    return (ArrayEquals<int>(_objectIDs, p._objectIDs))
        && (_numObjects.Equals(p._numObjects))
        && (_seeingUnexpectedObject.Equals(p._seeingUnexpectedObject));
  }
  
  /// <summary>
  /// The ids are left out of the hash. For example, numObjects 2 with false gives (17*23+2)*23 + 0
  /// = 393*23 = 9039.
  /// </summary>
  public override int GetHashCode() {
    int hash = 17;
    hash = hash * 23 + _numObjects.GetHashCode();
    hash = hash * 23 + _seeingUnexpectedObject.GetHashCode();
    return hash;
  }
  
  } // end class ObjectInteractionCompleted
  
  /// <summary>
  /// One string, sent as a one-byte length followed by that many UTF-8 bytes.
  /// </summary>
  public class AnimationCompleted {
  private string _animationName;
  
  public AnimationCompleted() {
  }
  public AnimationCompleted(
      string   animationName) {
    this.animationName = animationName;
  }
  
  /// <summary>
  /// Reads the prefix and the name immediately; if the stream ends after the prefix, ReadBytes
  /// returns a shorter array instead of throwing.
  /// </summary>
  public AnimationCompleted(Stream stream) {
    Unpack(stream);
  }
  
  public AnimationCompleted(BinaryReader reader) {
    Unpack(reader);
  }
  
  public string animationName {
    get { return _animationName; }
    set {
      // The limit counts UTF-8 bytes, not characters, because the prefix is a single byte. 255
      // ASCII letters pass, but 128 two-byte characters make 256 bytes and are rejected. Null and
      // empty skip the check.
      if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) throw new System.ArgumentException("animationName string is too long. Must decode to less than or equal to 255 bytes.", "value");
      _animationName = value;
    }
  }
  
  public AnimationCompleted Initialize(
      string   animationName) {
    this.animationName = animationName;
    return this;
  }
  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }
  
  public void Unpack(BinaryReader reader) {
      // The prefix byte gives 0 to 255, and ReadBytes then takes that many bytes.
      int __animationNameLength = reader.ReadByte();
      byte[] data = reader.ReadBytes(__animationNameLength);
      // A zero-length prefix decodes to an empty string, never null.
      _animationName = System.Text.Encoding.UTF8.GetString(data);
  }
  
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }
  
  public void Pack(BinaryWriter writer)  {
    // Null is written the same as empty, as a single 0 byte, so reading it back gives "", which
    // string.Equals does not treat as equal to null.
    if((_animationName != null)) {
      byte[] data = System.Text.Encoding.UTF8.GetBytes(_animationName);
      // The byte cast holds the length because the setter caps the encoding at 255 bytes.
      writer.Write((byte)data.Length);
      writer.Write(data);
    }
    else {
      writer.Write((byte)0);
    }
  }
  /// <summary>
  /// Computed from the current name: 1 prefix byte plus its UTF-8 byte count. For example, "wave"
  /// gives 1 + 4 = 5, and null gives 1.
  /// </summary>
  public int Size {
    get {
      int size = 0;
      size += 1;
      if ((animationName != null)) {
        size += System.Text.Encoding.UTF8.GetByteCount(animationName);
      }
      return size;
    }
  }
  
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) return true;
    if (object.ReferenceEquals(a1, null)
         || object.ReferenceEquals(a2, null))
      return false;
    if (a1.Count != a2.Count) return false;
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) return false;
    }
    return true;
  }
  
  public static bool operator ==(AnimationCompleted a, AnimationCompleted b)  {
    if (object.ReferenceEquals(a, null)) return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }
  
  public static bool operator !=(AnimationCompleted a, AnimationCompleted b)  {
    return !(a == b);
  }
  
  public override bool Equals(object obj) {
    return Equals(obj as AnimationCompleted);
  }
  
  public bool Equals(AnimationCompleted p) {
    if (object.ReferenceEquals(p, null)) return false;
    // An ordinal, case-sensitive comparison, in which null equals only null.
    return (string.Equals(_animationName, p._animationName));
  }
  
  /// <summary>
  /// Every instance hashes to 17. Equal messages therefore hash alike, but all of them share one
  /// hash in hash-based collections.
  /// </summary>
  public override int GetHashCode() {
    int hash = 17;
    return hash;
  }
  
  } // end class AnimationCompleted
  
  /// <summary>
  /// Wraps one audio event value, sent as a 4-byte uint.
  /// </summary>
  public class DeviceAudioCompleted {
  private Cyvavio.AudioMetaData.GameEvent.GenericEvent _audioEvent;
  
  public DeviceAudioCompleted() {
  }
  public DeviceAudioCompleted(
      Cyvavio.AudioMetaData.GameEvent.GenericEvent audioEvent) {
    this.audioEvent = audioEvent;
  }
  
  /// <summary>
  /// Reads the four bytes immediately.
  /// </summary>
  public DeviceAudioCompleted(Stream stream) {
    Unpack(stream);
  }
  
  public DeviceAudioCompleted(BinaryReader reader) {
    Unpack(reader);
  }
  
  public Cyvavio.AudioMetaData.GameEvent.GenericEvent audioEvent {
    get { return _audioEvent; }
    set { _audioEvent = value; }
  }
  
  public DeviceAudioCompleted Initialize(
      Cyvavio.AudioMetaData.GameEvent.GenericEvent audioEvent) {
    this.audioEvent = audioEvent;
    return this;
  }
  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }
  
  public void Unpack(BinaryReader reader) {
    // Casts the raw uint to the enum without checking that it names a defined member, so unknown
    // values pass through and are packed back unchanged.
    _audioEvent = (Cyvavio.AudioMetaData.GameEvent.GenericEvent)reader.ReadUInt32();
  }
  
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }
  
  public void Pack(BinaryWriter writer)  {
    // The uint cast makes the value always take 4 bytes, matching Size.
    writer.Write((uint)_audioEvent);
  }
  public int Size {
    get { return 4; }
  }
  
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) return true;
    if (object.ReferenceEquals(a1, null)
         || object.ReferenceEquals(a2, null))
      return false;
    if (a1.Count != a2.Count) return false;
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) return false;
    }
    return true;
  }
  
  public static bool operator ==(DeviceAudioCompleted a, DeviceAudioCompleted b)  {
    if (object.ReferenceEquals(a, null)) return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }
  
  public static bool operator !=(DeviceAudioCompleted a, DeviceAudioCompleted b)  {
    return !(a == b);
  }
  
  public override bool Equals(object obj) {
    return Equals(obj as DeviceAudioCompleted);
  }
  
  public bool Equals(DeviceAudioCompleted p) {
    if (object.ReferenceEquals(p, null)) return false;
    return (_audioEvent.Equals(p._audioEvent));
  }
  
  public override int GetHashCode() {
    int hash = 17;
    hash = hash * 23 + _audioEvent.GetHashCode();
    return hash;
  }
  
  } // end class DeviceAudioCompleted
  
  /// <summary>
  /// One signed face id in 4 little-endian bytes; negative ids round-trip unchanged.
  /// </summary>
  public class TrackFaceCompleted {
  private int _faceID;
  
  public TrackFaceCompleted() {
  }
  public TrackFaceCompleted(
      int      faceID) {
    this.faceID = faceID;
  }
  
  public TrackFaceCompleted(Stream stream) {
    Unpack(stream);
  }
  
  public TrackFaceCompleted(BinaryReader reader) {
    Unpack(reader);
  }
  
  public int faceID {
    get { return _faceID; }
    set { _faceID = value; }
  }
  
  public TrackFaceCompleted Initialize(
      int      faceID) {
    this.faceID = faceID;
    return this;
  }
  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }
  
  public void Unpack(BinaryReader reader) {
    _faceID = reader.ReadInt32();
  }
  
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }
  
  public void Pack(BinaryWriter writer)  {
    writer.Write(_faceID);
  }
  public int Size {
    get { return 4; }
  }
  
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) return true;
    if (object.ReferenceEquals(a1, null)
         || object.ReferenceEquals(a2, null))
      return false;
    if (a1.Count != a2.Count) return false;
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) return false;
    }
    return true;
  }
  
  public static bool operator ==(TrackFaceCompleted a, TrackFaceCompleted b)  {
    if (object.ReferenceEquals(a, null)) return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }
  
  public static bool operator !=(TrackFaceCompleted a, TrackFaceCompleted b)  {
    return !(a == b);
  }
  
  public override bool Equals(object obj) {
    return Equals(obj as TrackFaceCompleted);
  }
  
  public bool Equals(TrackFaceCompleted p) {
    if (object.ReferenceEquals(p, null)) return false;
    return (_faceID.Equals(p._faceID));
  }
  
  public override int GetHashCode() {
    int hash = 17;
    // For example, faceID -1 gives 17*23 - 1 = 390.
    hash = hash * 23 + _faceID.GetHashCode();
    return hash;
  }
  
  } // end class TrackFaceCompleted
  
  /// <summary>
  /// The body is a single ToolCodeInfo, which reads and writes its own bytes.
  /// </summary>
  public class ReadToolCodeCompleted {
  private ToolCodeInfo _info;
  
  public ReadToolCodeCompleted() {
  // Starts non-null because Pack, Equals and GetHashCode call members of info without a null
  // check.
  info = new ToolCodeInfo();
  }
  public ReadToolCodeCompleted(
      ToolCodeInfo info) {
    this.info = info;
  }
  
  public ReadToolCodeCompleted(Stream stream) {
    Unpack(stream);
  }
  
  public ReadToolCodeCompleted(BinaryReader reader) {
    Unpack(reader);
  }
  
  public ToolCodeInfo info {
    get { return _info; }
    set {
      // Rejecting null keeps info non-null for those calls.
      if (value == null) throw new System.ArgumentNullException("info cannot be null.", "value");
      _info = value;
    }
  }
  
  public ReadToolCodeCompleted Initialize(
      ToolCodeInfo info) {
    this.info = info;
    return this;
  }
  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }
  
  public void Unpack(BinaryReader reader) {
    // Reading is delegated to ToolCodeInfo's BinaryReader constructor, which defines the byte
    // layout.
    _info = new ToolCodeInfo(reader);
  }
  
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }
  
  public void Pack(BinaryWriter writer)  {
    // Writing is delegated to info, whose Pack must produce the bytes its reader constructor
    // expects.
    _info.Pack(writer);
  }
  /// <summary>
  /// Returns 34 without consulting info, so it matches Pack's output only when ToolCodeInfo writes
  /// 34 bytes.
  /// </summary>
  public int Size {
    get { return 34; }
  }
  
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) return true;
    if (object.ReferenceEquals(a1, null)
         || object.ReferenceEquals(a2, null))
      return false;
    if (a1.Count != a2.Count) return false;
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) return false;
    }
    return true;
  }
  
  public static bool operator ==(ReadToolCodeCompleted a, ReadToolCodeCompleted b)  {
    if (object.ReferenceEquals(a, null)) return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }
  
  public static bool operator !=(ReadToolCodeCompleted a, ReadToolCodeCompleted b)  {
    return !(a == b);
  }
  
  public override bool Equals(object obj) {
    return Equals(obj as ReadToolCodeCompleted);
  }
  
  public bool Equals(ReadToolCodeCompleted p) {
    if (object.ReferenceEquals(p, null)) return false;
    // Equality and the hash below both come from ToolCodeInfo's own Equals and GetHashCode.
    return (_info.Equals(p._info));
  }
  
  public override int GetHashCode() {
    int hash = 17;
    hash = hash * 23 + _info.GetHashCode();
    return hash;
  }
  
  } // end class ReadToolCodeCompleted
  
  /// <summary>
  /// A single uint count in 4 little-endian bytes.
  /// </summary>
  public class TurnInPlaceCompleted {
  private uint _relocalizedCnt;
  
  public TurnInPlaceCompleted() {
  }
  public TurnInPlaceCompleted(
      uint     relocalizedCnt) {
    this.relocalizedCnt = relocalizedCnt;
  }
  
  public TurnInPlaceCompleted(Stream stream) {
    Unpack(stream);
  }
  
  public TurnInPlaceCompleted(BinaryReader reader) {
    Unpack(reader);
  }
  
  public uint relocalizedCnt {
    get { return _relocalizedCnt; }
    set { _relocalizedCnt = value; }
  }
  
  public TurnInPlaceCompleted Initialize(
      uint     relocalizedCnt) {
    this.relocalizedCnt = relocalizedCnt;
    return this;
  }
  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }
  
  public void Unpack(BinaryReader reader) {
    _relocalizedCnt = reader.ReadUInt32();
  }
  
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }
  
  public void Pack(BinaryWriter writer)  {
    writer.Write(_relocalizedCnt);
  }
  public int Size {
    get { return 4; }
  }
  
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) return true;
    if (object.ReferenceEquals(a1, null)
         || object.ReferenceEquals(a2, null))
      return false;
    if (a1.Count != a2.Count) return false;
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) return false;
    }
    return true;
  }
  
  public static bool operator ==(TurnInPlaceCompleted a, TurnInPlaceCompleted b)  {
    if (object.ReferenceEquals(a, null)) return object.ReferenceEquals(b, null);
    return a.Equals(b);
  }
  
  public static bool operator !=(TurnInPlaceCompleted a, TurnInPlaceCompleted b)  {
    return !(a == b);
  }
  
  public override bool Equals(object obj) {
    return Equals(obj as TurnInPlaceCompleted);
  }
  
  public bool Equals(TurnInPlaceCompleted p) {
    if (object.ReferenceEquals(p, null)) return false;
    return (_relocalizedCnt.Equals(p._relocalizedCnt));
  }
  
  public override int GetHashCode() {
    int hash = 17;
    // For example, a count of 5 gives 17*23+5 = 396.
    hash = hash * 23 + _relocalizedCnt.GetHashCode();
    return hash;
  }
  
  } // end class TurnInPlaceCompleted
  
  /// <summary>
  /// Like KillBodyCode, it has no fields and a size of 0: Pack and Unpack leave the stream
  /// untouched, and instances compare by reference.
  /// </summary>
  public class DefaultCompleted {
  public DefaultCompleted() {
  }
  public DefaultCompleted(Stream stream) {
    Unpack(stream);
  }
  
  public DefaultCompleted(BinaryReader reader) {
    Unpack(reader);
  }
  public void Unpack(Stream stream) {
  }
  
  public void Unpack(BinaryReader reader) {
  }
  
  public void Pack(Stream stream) {
  }
  
  public void Pack(BinaryWriter writer)  {
  }
  public int Size {
    get { return 0; }
  }
  } // end class DefaultCompleted
  
  
} // end namespace Cyvavio.Cozmo
