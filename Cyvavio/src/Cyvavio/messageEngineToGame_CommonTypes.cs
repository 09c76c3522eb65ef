/*
 * Defines binary messages for engine state changes, error codes, cube light transitions, block
 * pool contents, storage operation results and firmware update progress. Each class keeps its
 * fields behind properties, some of which check lengths. An Unpack method reads the fields in
 * declaration order from a BinaryReader, and Pack writes them back in that same order. A Size
 * property predicts the packed byte count, and each class has value equality. The Stream overloads
 * wrap the stream in a reader or writer and delegate, so both entry points share one encoding.
 * Nested messages pass the same reader or writer down, as CubeLightsStateTransition does with
 * LightState and BlockPoolDataMessage does with BlockPoolBlockData.
 */
namespace Cyvavio {
namespace Cozmo {
namespace ExternalInterface {

/// <summary>
/// Holds a flag, a signed 16-bit minimum and an unsigned 32-bit offset, packed back to back as 1 +
/// 2 + 4 = 7 bytes with no padding between fields.
/// </summary>
public class BlockTapFilterStatus // size = 7 (0x7,)
{
    private bool _enabled;
    /// <summary>
    /// Signed 16-bit, so a negative value survives a Pack and Unpack round trip unchanged.
    /// </summary>
    private short _tapIntensityMin;
    private uint _tapWaitOffset;

    /// <summary>
    /// Leaves every field at its default (false, 0, 0); such an instance packs as seven zero bytes.
    /// </summary>
    public BlockTapFilterStatus() { }
    public BlockTapFilterStatus(bool enabled, short tapIntensityMin, uint tapWaitOffset) {
      this.enabled = enabled;
      this.tapIntensityMin = tapIntensityMin;
      this.tapWaitOffset = tapWaitOffset;
    }

    // Note that constructor unpacks from binary
    public BlockTapFilterStatus(System.IO.Stream stream) {
      // Reads the seven bytes at once; a stream that ends early makes the BinaryReader throw out
      // of the constructor, so no object is produced.
      Unpack(stream);
    }
    public BlockTapFilterStatus(System.IO.BinaryReader reader) {
      Unpack(reader);
    }

    // Accessors for fields
    public bool enabled {
      get { return _enabled; }
      set { _enabled = value; }
    }
    public short tapIntensityMin {
      get { return _tapIntensityMin; }
      set { _tapIntensityMin = value; }
    }
    public uint tapWaitOffset {
      get { return _tapWaitOffset; }
      set { _tapWaitOffset = value; }
    }

  /// <summary>
  /// Overwrites all three fields through the property setters and returns the same instance, so the
  /// call can be chained or used inside an expression.
  /// </summary>
  public BlockTapFilterStatus Initialize(bool enabled, short tapIntensityMin, uint tapWaitOffset) {
    this.enabled = enabled;
    this.tapIntensityMin = tapIntensityMin;
    this.tapWaitOffset = tapWaitOffset;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    // Reading starts at the stream's current position; the reader is created for this one message.
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    // The read order must match Pack exactly: a boolean byte (any nonzero byte reads as true),
    // then a little-endian Int16, then a little-endian UInt32.
    _enabled = reader.ReadBoolean();
    _tapIntensityMin = reader.ReadInt16();
    _tapWaitOffset = reader.ReadUInt32();
  }

  public void Pack(System.IO.Stream stream) {
    // Wraps the stream in a writer and delegates, so both Pack overloads emit identical bytes.
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    // BinaryWriter writes the bool as a single byte, 1 or 0, which is the one-byte width that Size
    // counts.
    writer.Write(_enabled);
    writer.Write(_tapIntensityMin);
    writer.Write(_tapWaitOffset);
  }

  /// <summary>
  /// Always returns 7, built from the same per-field widths that Pack writes; keep it in step if a
  /// field is added or retyped.
  /// </summary>
  public int Size {
    get {
      int size = 0;
      size += 1; // enabled
      size += 2; // tapIntensityMin
      size += 4; // tapWaitOffset
      return size;
    }
  }

  // Helper function for array Equals() methods
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    // The reference check comes first, so the same list, or two null lists, count as equal before
    // any element is touched.
    if (object.ReferenceEquals(a1, a2)) { return true; }
    // A single null list is unequal to any non-null list.
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) { return false; }
    // Different lengths return false before the loop starts; for example, three entries against
    // four.
    if (a1.Count != a2.Count) { return false; }
    for (int i = 0; i < a1.Count; i++) {
      // Compares position by position using each element's own Equals, so order matters: a list of
      // A then B does not equal a list of B then A.
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator ==(BlockTapFilterStatus a, BlockTapFilterStatus b) {
    // A null left side equals only a null right side; otherwise the typed Equals handles a null
    // right side by returning false.
    if (object.ReferenceEquals(a, null)) { return object.ReferenceEquals(b, null); }
    return a.Equals(b);
  }

  public static bool operator !=(BlockTapFilterStatus a, BlockTapFilterStatus b) {
    // Defined through ==, so the two operators always give opposite answers.
    return !(a == b);
  }
  public override bool Equals(object obj) {
    // The as-cast turns an object of any other type into null, which the typed overload treats as
    // unequal.
    return Equals(obj as BlockTapFilterStatus);
  }

  public bool Equals(BlockTapFilterStatus p) {
    if (object.ReferenceEquals(p, null)) { return false; }
    // All three fields take part, so two statuses are equal only when the flag, the minimum and
    // the offset all match.
    return _enabled.Equals(p._enabled) && _tapIntensityMin.Equals(p._tapIntensityMin) && _tapWaitOffset.Equals(p._tapWaitOffset);
  }

  public override int GetHashCode() {
    // Combines the field hashes as ((17 * 23 + h1) * 23 + h2) * 23 + h3 and covers the same fields
    // as Equals, so equal instances hash alike.
    int hash = 17;
    hash = hash * 23 + _enabled.GetHashCode();
    hash = hash * 23 + _tapIntensityMin.GetHashCode();
    hash = hash * 23 + _tapWaitOffset.GetHashCode();
    return hash;
  }

}

/// <summary>
/// Records a move from one EngineState to another, each sent as one byte, for a 2-byte payload.
/// </summary>
public class UpdateEngineState // size = 2 (0x2)
{
    private EngineState _oldState;
    private EngineState _newState;

    public UpdateEngineState() { }
    public UpdateEngineState(EngineState oldState, EngineState newState) {
      this.oldState = oldState;
      this.newState = newState;
    }

    // Note that constructor unpacks from binary
    public UpdateEngineState(System.IO.Stream stream) {
      Unpack(stream);
    }
    public UpdateEngineState(System.IO.BinaryReader reader) {
      Unpack(reader);
    }

    // Accessors for fields
    public EngineState oldState {
      get { return _oldState; }
      set { _oldState = value; }
    }
    public EngineState newState {
      get { return _newState; }
      set { _newState = value; }
    }

  public UpdateEngineState Initialize(EngineState oldState, EngineState newState) {
    this.oldState = oldState;
    this.newState = newState;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    // Each state is a raw byte cast to EngineState, so any value from 0 to 255 is accepted,
    // including values that name no member of the enum.
    _oldState = (EngineState)reader.ReadByte();
    _newState = (EngineState)reader.ReadByte();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    // Writes each state as one byte, old state first and then new, mirroring the read order in
    // Unpack.
    writer.Write((byte)_oldState);
    writer.Write((byte)_newState);
  }

  public int Size {
    get {
      int size = 0;
      size += 1; // oldState
      size += 1; // newState
      return size;
    }
  }

  // Helper function for array Equals() methods
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) { return true; }
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) { return false; }
    if (a1.Count != a2.Count) { return false; }
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator ==(UpdateEngineState a, UpdateEngineState b) {
    if (object.ReferenceEquals(a, null)) { return object.ReferenceEquals(b, null); }
    return a.Equals(b);
  }

  public static bool operator !=(UpdateEngineState a, UpdateEngineState b) {
    return !(a == b);
  }
  public override bool Equals(object obj) {
    return Equals(obj as UpdateEngineState);
  }

  public bool Equals(UpdateEngineState p) {
    if (object.ReferenceEquals(p, null)) { return false; }
    // Both states must match in position, so a move from A to B is unequal to a move from B to A.
    return _oldState.Equals(p._oldState) && _newState.Equals(p._newState);
  }

  public override int GetHashCode() {
    int hash = 17;
    // The old state's hash is multiplied by 23 once more than the new state's, so the combination
    // depends on order, as Equals does.
    hash = hash * 23 + _oldState.GetHashCode();
    hash = hash * 23 + _newState.GetHashCode();
    return hash;
  }

}

/// <summary>
/// Wraps a single EngineErrorCode, sent as one byte.
/// </summary>
public class EngineErrorCodeMessage // size = 1 (0x1)
{
    private EngineErrorCode _errorCode;

    public EngineErrorCodeMessage() { }
    public EngineErrorCodeMessage(EngineErrorCode errorCode) {
      this.errorCode = errorCode;
    }

    // Note that constructor unpacks from binary
    public EngineErrorCodeMessage(System.IO.Stream stream) {
      Unpack(stream);
    }
    public EngineErrorCodeMessage(System.IO.BinaryReader reader) {
      Unpack(reader);
    }

    // Accessors for fields
    public EngineErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

  public EngineErrorCodeMessage Initialize(EngineErrorCode errorCode) {
    this.errorCode = errorCode;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    // Any byte value becomes an EngineErrorCode, whether or not the enum defines a member for it.
    _errorCode = (EngineErrorCode)reader.ReadByte();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write((byte)_errorCode);
  }

  public int Size {
    get {
      int size = 0;
      size += 1; // errorCode
      return size;
    }
  }

  // Helper function for array Equals() methods
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) { return true; }
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) { return false; }
    if (a1.Count != a2.Count) { return false; }
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator ==(EngineErrorCodeMessage a, EngineErrorCodeMessage b) {
    if (object.ReferenceEquals(a, null)) { return object.ReferenceEquals(b, null); }
    return a.Equals(b);
  }

  public static bool operator !=(EngineErrorCodeMessage a, EngineErrorCodeMessage b) {
    return !(a == b);
  }
  public override bool Equals(object obj) {
    return Equals(obj as EngineErrorCodeMessage);
  }

  public bool Equals(EngineErrorCodeMessage p) {
    if (object.ReferenceEquals(p, null)) { return false; }
    return _errorCode.Equals(p._errorCode);
  }

  public override int GetHashCode() {
    int hash = 17;
    // With one field the result is 17 * 23 + the code's hash, that is, 391 plus that hash.
    hash = hash * 23 + _errorCode.GetHashCode();
    return hash;
  }

}

/// <summary>
/// Carries two 32-bit identifiers, an object type, exactly four LightState entries and a
/// lightRotation_ms value, 56 bytes in total when packed.
/// </summary>
public class CubeLightsStateTransition // size = 56 (0x38)
{
    private uint _objectID;
    private uint _factoryID;
    private ObjectType _objectType;
    /// <summary>
    /// Every constructor leaves this non-null with four slots; the property rejects any other
    /// length, and Unpack always allocates exactly four.
    /// </summary>
    private LightState[] _lights;
    private uint _lightRotation_ms;

    public CubeLightsStateTransition() {
      // The four slots start out null, so each one must be filled before Pack, which throws on a
      // null entry.
      lights = new LightState[4];
    }
    public CubeLightsStateTransition(uint objectID, uint factoryID, ObjectType objectType, LightState[] lights, uint lightRotation_ms) {
      this.objectID = objectID;
      this.factoryID = factoryID;
      this.objectType = objectType;
      // Goes through the setter, so passing null or an array whose length is not four throws
      // ArgumentException out of the constructor.
      this.lights = lights;
      this.lightRotation_ms = lightRotation_ms;
    }

    // Note that constructor unpacks from binary
    public CubeLightsStateTransition(System.IO.Stream stream) {
      Unpack(stream);
    }
    public CubeLightsStateTransition(System.IO.BinaryReader reader) {
      Unpack(reader);
    }

    // Accessors for fields
    public uint objectID {
      get { return _objectID; }
      set { _objectID = value; }
    }
    public uint factoryID {
      get { return _factoryID; }
      set { _factoryID = value; }
    }
    public ObjectType objectType {
      get { return _objectType; }
      set { _objectType = value; }
    }
    public LightState[] lights {
      get { return _lights; }
      // Stores the caller's array reference and not a copy, so later changes to that array show up
      // in this message.
      set { if (value == null) throw new System.ArgumentException("lights fixed-length array is null. Must have a length of 4.", "value"); if (value.Length != 4) throw new System.ArgumentException("lights fixed-length array is the wrong size. Must have a length of 4.", "value");
            _lights = value; }
    }
    public uint lightRotation_ms {
      get { return _lightRotation_ms; }
      set { _lightRotation_ms = value; }
    }

  public CubeLightsStateTransition Initialize(uint objectID, uint factoryID, ObjectType objectType, LightState[] lights, uint lightRotation_ms) {
    this.objectID = objectID;
    this.factoryID = factoryID;
    this.objectType = objectType;
    this.lights = lights;
    this.lightRotation_ms = lightRotation_ms;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    _objectID = reader.ReadUInt32();
    _factoryID = reader.ReadUInt32();
    // The object type is sent as a 4-byte Int32, unlike the one-byte enums in the other messages
    // here.
    _objectType = (ObjectType)reader.ReadInt32();
    // Allocates a fresh array on every Unpack, bypassing the setter; each LightState then reads
    // its own bytes from the shared reader, in slot order 0 to 3.
    _lights = new LightState[4];
    for (int lightsIndex = 0; lightsIndex < 4; lightsIndex++) {
      _lights[lightsIndex] = new LightState(reader);
    }
    // Read last, after the four light entries, to match the write order in Pack.
    _lightRotation_ms = reader.ReadUInt32();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_objectID);
    writer.Write(_factoryID);
    writer.Write((int)_objectType);
    // The loop is fixed at four because the setter and Unpack both keep the array at exactly that
    // length.
    for (int lightsIndex = 0; lightsIndex < 4; lightsIndex++){
      // Fields written before the null slot have already gone to the stream when this exception is
      // thrown.
      if (_lights[lightsIndex] == null) throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
      _lights[lightsIndex].Pack(writer);
    }
    writer.Write(_lightRotation_ms);
  }

  public int Size {
    get {
      int size = 0;
      size += 4; // objectID
      size += 4; // factoryID
      size += 4; // objectType
      // Counts 40 bytes for the four lights, that is, 10 bytes per LightState as reckoned here;
      // the total is 4 + 4 + 4 + 40 + 4 = 56.
      size += 40; // lights
      size += 4; // lightRotation_ms
      return size;
    }
  }

  // Helper function for array Equals() methods
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) { return true; }
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) { return false; }
    if (a1.Count != a2.Count) { return false; }
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator ==(CubeLightsStateTransition a, CubeLightsStateTransition b) {
    if (object.ReferenceEquals(a, null)) { return object.ReferenceEquals(b, null); }
    return a.Equals(b);
  }

  public static bool operator !=(CubeLightsStateTransition a, CubeLightsStateTransition b) {
    return !(a == b);
  }
  public override bool Equals(object obj) {
    return Equals(obj as CubeLightsStateTransition);
  }

  public bool Equals(CubeLightsStateTransition p) {
    if (object.ReferenceEquals(p, null)) { return false; }
    // The lights are compared slot by slot through ArrayEquals and each entry's Equals.
    return _objectID.Equals(p._objectID) && _factoryID.Equals(p._factoryID) && _objectType.Equals(p._objectType) && ArrayEquals(_lights, p._lights) && _lightRotation_ms.Equals(p._lightRotation_ms);
  }

  public override int GetHashCode() {
    int hash = 17;
    // The lights are left out of the hash; instances that differ only in their lights share a hash
    // but still compare unequal, and equal instances still hash alike.
    hash = hash * 23 + _objectID.GetHashCode();
    hash = hash * 23 + _factoryID.GetHashCode();
    hash = hash * 23 + _objectType.GetHashCode();
    hash = hash * 23 + _lightRotation_ms.GetHashCode();
    return hash;
  }

}

/// <summary>
/// Pairs a 32-bit factory ID with an object type, 8 bytes when packed; BlockPoolDataMessage uses it
/// as its list element and sizes each entry at exactly these 8 bytes.
/// </summary>
public class BlockPoolBlockData // size = 8 (0x8)
{
    private uint _factoryID;
    private ObjectType _objectType;

    public BlockPoolBlockData() { }
    public BlockPoolBlockData(uint factoryID, ObjectType objectType) {
      this.factoryID = factoryID;
      this.objectType = objectType;
    }

    // Note that constructor unpacks from binary
    public BlockPoolBlockData(System.IO.Stream stream) {
      Unpack(stream);
    }
    public BlockPoolBlockData(System.IO.BinaryReader reader) {
      Unpack(reader);
    }

    // Accessors for fields
    public uint factoryID {
      get { return _factoryID; }
      set { _factoryID = value; }
    }
    public ObjectType objectType {
      get { return _objectType; }
      set { _objectType = value; }
    }

  public BlockPoolBlockData Initialize(uint factoryID, ObjectType objectType) {
    this.factoryID = factoryID;
    this.objectType = objectType;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    _factoryID = reader.ReadUInt32();
    // The object type is a 4-byte Int32 here, as in CubeLightsStateTransition.
    _objectType = (ObjectType)reader.ReadInt32();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_factoryID);
    writer.Write((int)_objectType);
  }

  public int Size {
    get {
      int size = 0;
      size += 4; // factoryID
      size += 4; // objectType
      return size;
    }
  }

  // Helper function for array Equals() methods
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) { return true; }
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) { return false; }
    if (a1.Count != a2.Count) { return false; }
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator ==(BlockPoolBlockData a, BlockPoolBlockData b) {
    if (object.ReferenceEquals(a, null)) { return object.ReferenceEquals(b, null); }
    return a.Equals(b);
  }

  public static bool operator !=(BlockPoolBlockData a, BlockPoolBlockData b) {
    return !(a == b);
  }
  public override bool Equals(object obj) {
    return Equals(obj as BlockPoolBlockData);
  }

  public bool Equals(BlockPoolBlockData p) {
    if (object.ReferenceEquals(p, null)) { return false; }
    // Both fields must match; this value equality is what lets ArrayEquals in BlockPoolDataMessage
    // compare lists of these entries by content.
    return _factoryID.Equals(p._factoryID) && _objectType.Equals(p._objectType);
  }

  public override int GetHashCode() {
    int hash = 17;
    hash = hash * 23 + _factoryID.GetHashCode();
    hash = hash * 23 + _objectType.GetHashCode();
    return hash;
  }

}

/// <summary>
/// Sends a one-byte flag followed by a one-byte count and up to 255 BlockPoolBlockData entries.
/// </summary>
public class BlockPoolDataMessage // size = 2 + (8 * list.size) (0x2 + 8n)
{
    /// <summary>
    /// A full byte and not a bool, so Pack writes whatever value is stored here, not only 0 or 1.
    /// </summary>
    private byte _blockPoolEnabled;
    /// <summary>
    /// May be null; Pack and Size then treat it as an empty list, but Unpack always produces an
    /// array, so a null list comes back as an empty one.
    /// </summary>
    private BlockPoolBlockData[] _blockData;

    /// <summary>
    /// Leaves blockData null, which packs as a zero count with no entries.
    /// </summary>
    public BlockPoolDataMessage() { }
    public BlockPoolDataMessage(byte blockPoolEnabled, BlockPoolBlockData[] blockData) {
      this.blockPoolEnabled = blockPoolEnabled;
      this.blockData = blockData;
    }

    // Note that constructor unpacks from binary
    public BlockPoolDataMessage(System.IO.Stream stream) {
      Unpack(stream);
    }
    public BlockPoolDataMessage(System.IO.BinaryReader reader) {
      Unpack(reader);
    }

    // Accessors for fields
    public byte blockPoolEnabled {
      get { return _blockPoolEnabled; }
      set { _blockPoolEnabled = value; }
    }
    public BlockPoolBlockData[] blockData {
      get { return _blockData; }
      // The 255 limit matches the one-byte count that Pack writes; null passes through without a
      // check.
      set { if (value != null && value.Length > 255) throw new System.ArgumentException("blockData variable-length array is too long. Must be less than or equal to 255.", "value");
            _blockData = value; }
    }

  public BlockPoolDataMessage Initialize(byte blockPoolEnabled, BlockPoolBlockData[] blockData) {
    this.blockPoolEnabled = blockPoolEnabled;
    this.blockData = blockData;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    _blockPoolEnabled = reader.ReadByte();
    // The count is one unsigned byte, so at most 255 entries follow, and each entry is read in
    // place from the same reader, 8 bytes apiece.
    int dataSize = reader.ReadByte();
    _blockData = new BlockPoolBlockData[dataSize];
    for (int blockDataIndex = 0; blockDataIndex < dataSize; blockDataIndex++) {
        _blockData[blockDataIndex] = new BlockPoolBlockData(reader);
    }
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write(_blockPoolEnabled);
    // A null array writes a zero count and no entries.
    if (_blockData != null) {
      // The byte cast is exact because both the setter and Unpack keep the length at 255 or less.
      writer.Write((byte)_blockData.Length);
      for (int blockDataIndex = 0; blockDataIndex < _blockData.Length; blockDataIndex++){
        // Entries before the null one have already been written when this exception is thrown.
        if (_blockData[blockDataIndex] == null) throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        _blockData[blockDataIndex].Pack(writer);
      }
    } else {
      writer.Write((byte)0);
    }
  }

  public int Size {
    get {
      int size = 0;
      size += 1; // blockPoolEnabled
      // The count byte is always counted, even when the list is null.
      size += 1; // blockData size
      if (blockData != null) {
        // Eight bytes per entry; for three entries, Size is 1 + 1 + 3 * 8 = 26.
        size += blockData.Length * 8;
      }
      return size;
    }
  }

  // Helper function for array Equals() methods
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) { return true; }
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) { return false; }
    if (a1.Count != a2.Count) { return false; }
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator ==(BlockPoolDataMessage a, BlockPoolDataMessage b) {
    if (object.ReferenceEquals(a, null)) { return object.ReferenceEquals(b, null); }
    return a.Equals(b);
  }

  public static bool operator !=(BlockPoolDataMessage a, BlockPoolDataMessage b) {
    return !(a == b);
  }
  public override bool Equals(object obj) {
    return Equals(obj as BlockPoolDataMessage);
  }

  public bool Equals(BlockPoolDataMessage p) {
    if (object.ReferenceEquals(p, null)) { return false; }
    // ArrayEquals treats null and empty as different, so a message built with a null list never
    // equals its own unpacked copy, which holds an empty array.
    return _blockPoolEnabled.Equals(p._blockPoolEnabled) && ArrayEquals(_blockData, p._blockData);
  }

  public override int GetHashCode() {
    int hash = 17;
    // Only the flag feeds the hash; messages that differ only in their lists share a hash but
    // still compare unequal.
    hash = hash * 23 + _blockPoolEnabled.GetHashCode();
    return hash;
  }

}

/// <summary>
/// Reports the outcome of a storage operation as a 32-bit tag, a signed result byte, an operation
/// byte, an index byte and up to 65535 data bytes behind a 16-bit length.
/// </summary>
public class NVStorageOpResult // size = 9 + list.size (0x9 + n)
{
    private Cyvavio.Cozmo.NVStorage.NVEntryTag _tag;
    private Cyvavio.Cozmo.NVStorage.NVResult _result;
    private Cyvavio.Cozmo.NVStorage.NVOperation _op;
    private byte _index;
    /// <summary>
    /// Null or up to 65535 bytes; after Unpack it is never null.
    /// </summary>
    private byte[] _data;

    public NVStorageOpResult() { }
    public NVStorageOpResult(Cyvavio.Cozmo.NVStorage.NVEntryTag tag, Cyvavio.Cozmo.NVStorage.NVResult result, Cyvavio.Cozmo.NVStorage.NVOperation op, byte index, byte[] data) {
      this.tag = tag;
      this.result = result;
      this.op = op;
      this.index = index;
      this.data = data;
    }

    // Note that constructor unpacks from binary
    public NVStorageOpResult(System.IO.Stream stream) {
      Unpack(stream);
    }
    public NVStorageOpResult(System.IO.BinaryReader reader) {
      Unpack(reader);
    }

    // Accessors for fields
    public Cyvavio.Cozmo.NVStorage.NVEntryTag tag {
      get { return _tag; }
      set { _tag = value; }
    }
    public Cyvavio.Cozmo.NVStorage.NVResult result {
      get { return _result; }
      set { _result = value; }
    }
    public Cyvavio.Cozmo.NVStorage.NVOperation op {
      get { return _op; }
      set { _op = value; }
    }
    public byte index {
      get { return _index; }
      set { _index = value; }
    }
    public byte[] data {
      get { return _data; }
      // The limit matches the ushort length prefix that Pack writes.
      set { if (value != null && value.Length > 65535) throw new System.ArgumentException("data variable-length array is too long. Must be less than or equal to 65535.", "value");
            _data = value; }
    }

  public NVStorageOpResult Initialize(Cyvavio.Cozmo.NVStorage.NVEntryTag tag, Cyvavio.Cozmo.NVStorage.NVResult result, Cyvavio.Cozmo.NVStorage.NVOperation op, byte index, byte[] data) {
    this.tag = tag;
    this.result = result;
    this.op = op;
    this.index = index;
    this.data = data;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    // The tag is read as an unsigned 32-bit value and cast to NVEntryTag without checking that it
    // names a member.
    _tag = (Cyvavio.Cozmo.NVStorage.NVEntryTag)reader.ReadUInt32();
    // The result is a signed byte, so values from -128 to 127 reach the enum, and Pack writes it
    // back as sbyte to keep the sign.
    _result = (Cyvavio.Cozmo.NVStorage.NVResult)reader.ReadSByte();
    _op = (Cyvavio.Cozmo.NVStorage.NVOperation)reader.ReadByte();
    _index = reader.ReadByte();
    // A little-endian ushort, 0 to 65535, gives the number of raw bytes that follow.
    int dataSize = reader.ReadUInt16();
    _data = new byte[dataSize];
    // Reads one byte at a time; if the stream ends early, ReadByte throws EndOfStreamException
    // after the earlier fields have already been assigned.
    for (int dataIndex = 0; dataIndex < dataSize; dataIndex++) {
        _data[dataIndex] = reader.ReadByte();
    }
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write((uint)_tag);
    writer.Write((sbyte)_result);
    writer.Write((byte)_op);
    writer.Write(_index);
    if (_data != null) {
      // The ushort cast is exact because the setter limits the array to 65535 bytes.
      writer.Write((ushort)_data.Length);
      for (int dataIndex = 0; dataIndex < _data.Length; dataIndex++) {
        writer.Write(_data[dataIndex]);
      }
    } else {
      // A null array is sent as length zero, so it unpacks as an empty array.
      writer.Write((ushort)0);
    }
  }

  public int Size {
    get {
      int size = 0;
      size += 4; // tag
      size += 1; // result
      size += 1; // op
      size += 1; // index
      size += 2; // data size
      if (data != null) {
        // For ten data bytes, Size is 4 + 1 + 1 + 1 + 2 + 10 = 19.
        size += data.Length;
      }
      return size;
    }
  }

  // Helper function for array Equals() methods
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) { return true; }
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) { return false; }
    if (a1.Count != a2.Count) { return false; }
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator ==(NVStorageOpResult a, NVStorageOpResult b) {
    if (object.ReferenceEquals(a, null)) { return object.ReferenceEquals(b, null); }
    return a.Equals(b);
  }

  public static bool operator !=(NVStorageOpResult a, NVStorageOpResult b) {
    return !(a == b);
  }
  public override bool Equals(object obj) {
    return Equals(obj as NVStorageOpResult);
  }

  public bool Equals(NVStorageOpResult p) {
    if (object.ReferenceEquals(p, null)) { return false; }
    // The data is compared byte by byte, so two results holding equal bytes in separate arrays are
    // equal, while null data and empty data are not.
    return _tag.Equals(p._tag) && _result.Equals(p._result) && _op.Equals(p._op) && _index.Equals(p._index) && ArrayEquals(_data, p._data);
  }

  public override int GetHashCode() {
    int hash = 17;
    // The hash covers the four scalar fields only; the data bytes are left out.
    hash = hash * 23 + _tag.GetHashCode();
    hash = hash * 23 + _result.GetHashCode();
    hash = hash * 23 + _op.GetHashCode();
    hash = hash * 23 + _index.GetHashCode();
    return hash;
  }

}

/// <summary>
/// Reports firmware update progress as a stage byte, a sub-stage byte, a UTF-8 string behind a
/// one-byte length, and a percentage byte, in that order.
/// </summary>
public class FirmwareUpdateProgress // size = 4 + list.size (0x4 + n)
{
    private FirmwareUpdateStage _stage;
    private FirmwareUpdateSubStage _subStage;
    /// <summary>
    /// Limited to 255 bytes once encoded as UTF-8, not 255 characters; a string of 100 three-byte
    /// characters encodes to 300 bytes and is rejected.
    /// </summary>
    private string _fwSig;
    private byte _percentComplete;

    public FirmwareUpdateProgress() { }
    public FirmwareUpdateProgress(FirmwareUpdateStage stage, FirmwareUpdateSubStage subStage, string fwSig, byte percentComplete) {
      this.stage = stage;
      this.subStage = subStage;
      this.fwSig = fwSig;
      this.percentComplete = percentComplete;
    }

    // Note that constructor unpacks from binary
    public FirmwareUpdateProgress(System.IO.Stream stream) {
      Unpack(stream);
    }
    public FirmwareUpdateProgress(System.IO.BinaryReader reader) {
      Unpack(reader);
    }

    // Accessors for fields
    public FirmwareUpdateStage stage {
      get { return _stage; }
      set { _stage = value; }
    }
    public FirmwareUpdateSubStage subStage {
      get { return _subStage; }
      set { _subStage = value; }
    }
    public string fwSig {
      get { return _fwSig; }
      // Null and empty strings skip the check; the limit is counted in encoded bytes because that
      // is what the one-byte prefix in Pack holds.
      set { if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) throw new System.ArgumentException("fwSig string is too long. Must decode to less than or equal to 255 bytes.", "value");
            _fwSig = value; }
    }
    public byte percentComplete {
      get { return _percentComplete; }
      set { _percentComplete = value; }
    }

  public FirmwareUpdateProgress Initialize(FirmwareUpdateStage stage, FirmwareUpdateSubStage subStage, string fwSig, byte percentComplete) {
    this.stage = stage;
    this.subStage = subStage;
    this.fwSig = fwSig;
    this.percentComplete = percentComplete;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    _stage = (FirmwareUpdateStage)reader.ReadByte();
    _subStage = (FirmwareUpdateSubStage)reader.ReadByte();
    // The length prefix is one unsigned byte, 0 to 255.
    int fwSigSize = reader.ReadByte();
    // ReadBytes returns fewer bytes than asked if the stream ends, so a cut-off string still
    // decodes, and then the ReadByte for the percentage throws.
    byte[] fwSigBuffer = reader.ReadBytes(fwSigSize);
    // Always yields a string, empty for length zero and never null; malformed UTF-8 bytes become
    // replacement characters instead of throwing.
    _fwSig = System.Text.Encoding.UTF8.GetString(fwSigBuffer);;
    // The percentage comes after the string, so its offset moves with the string length: with a
    // 3-byte signature it sits at byte 6.
    _percentComplete = reader.ReadByte();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    writer.Write((byte)_stage);
    writer.Write((byte)_subStage);
    if (_fwSig != null) {
      // The string is encoded once, and its byte length, not its character count, goes into the
      // prefix.
      byte[] fwSigBuffer = System.Text.Encoding.UTF8.GetBytes(_fwSig);
      writer.Write((byte)fwSigBuffer.Length);
      writer.Write(fwSigBuffer);
    } else {
      // Null writes a zero length, so it reads back as an empty string.
      writer.Write((byte)0);
    }
    writer.Write(_percentComplete);
  }

  public int Size {
    get {
      int size = 0;
      size += 1; // stage
      size += 1; // subStage
      size += 1; // fwSig string size prefix
      if (fwSig != null) {
        // Counts UTF-8 bytes exactly as Pack encodes them; for a three-character ASCII signature,
        // Size is 1 + 1 + 1 + 3 + 1 = 7.
        size += System.Text.Encoding.UTF8.GetByteCount(fwSig);
      }
      size += 1; // percentComplete
      return size;
    }
  }

  // Helper function for array Equals() methods
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) { return true; }
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) { return false; }
    if (a1.Count != a2.Count) { return false; }
    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i])) {
        return false;
      }
    }
    return true;
  }

  public static bool operator ==(FirmwareUpdateProgress a, FirmwareUpdateProgress b) {
    if (object.ReferenceEquals(a, null)) { return object.ReferenceEquals(b, null); }
    return a.Equals(b);
  }

  public static bool operator !=(FirmwareUpdateProgress a, FirmwareUpdateProgress b) {
    return !(a == b);
  }
  public override bool Equals(object obj) {
    return Equals(obj as FirmwareUpdateProgress);
  }

  public bool Equals(FirmwareUpdateProgress p) {
    if (object.ReferenceEquals(p, null)) { return false; }
    // string.Equals is ordinal and accepts null on either side; a null signature does not equal an
    // empty one, so it is unequal to its own round trip.
    return _stage.Equals(p._stage) && _subStage.Equals(p._subStage) && string.Equals(_fwSig, p._fwSig) && _percentComplete.Equals(p._percentComplete);
  }

  public override int GetHashCode() {
    int hash = 17;
    // The signature is left out of the hash, which still agrees with Equals because equal
    // instances share every hashed field.
    hash = hash * 23 + _stage.GetHashCode();
    hash = hash * 23 + _subStage.GetHashCode();
    hash = hash * 23 + _percentComplete.GetHashCode();
    return hash;
  }

}

} // end namespace ExternalInterface
} // end namespace Cozmo
} // end namespace Cyvavio
