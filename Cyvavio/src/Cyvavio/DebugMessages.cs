/*
 * More message classes that hold a few numeric, boolean or enum fields and turn them into binary
 * form and back. Each class writes its fields with BinaryWriter in a fixed order in Pack and reads
 * them back in the same order in Unpack, which the Stream and BinaryReader constructors call at
 * once. Size adds up each field's fixed width, so every class with fields has a constant packed
 * length. Equality and hash codes are built from the same fields, and classes without fields pack
 * to nothing.
 */
using System;
using System.IO;
using System.Collections.Generic;
namespace Cyvavio {
namespace Cozmo {
namespace ExternalInterface {
public class BlockPoolEnabledMessage
{
  /// <summary>
  /// A four-byte IEEE single on the wire; 0.0f when built with the parameterless constructor.
  /// </summary>
  private float _discoveryTimeSecs = 0.0f;
  private bool _enabled = false;

  public BlockPoolEnabledMessage() { }
  public BlockPoolEnabledMessage(  float discoveryTimeSecs,   bool enabled  ) {
    this.discoveryTimeSecs = discoveryTimeSecs;
    this.enabled = enabled;
  }

  public BlockPoolEnabledMessage(Stream stream) {
    Unpack(stream);
  }

  public BlockPoolEnabledMessage(BinaryReader reader) {
    Unpack(reader);
  }

  public   float discoveryTimeSecs {
    get { return _discoveryTimeSecs; }
    set { _discoveryTimeSecs = value; }
  }
  public   bool enabled {
    get { return _enabled; }
    set { _enabled = value; }
  }


  public BlockPoolEnabledMessage Initialize(  float discoveryTimeSecs,   bool enabled  ) {
    this.discoveryTimeSecs = discoveryTimeSecs;
    this.enabled = enabled;
    return this;
  }

  public void Unpack(Stream stream) {
    var reader = new BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// Reads the float and then the bool, five bytes in all; reading them in any other order would
  /// misread the bytes. ReadSingle throws EndOfStreamException if fewer than four bytes remain.
  /// </summary>
  public void Unpack(BinaryReader reader) {
    /* Unpacking Property 'discoveryTimeSecs' */
    _discoveryTimeSecs = reader.ReadSingle();
    /* end 'discoveryTimeSecs' */
    /* Unpacking Property 'enabled' */
    _enabled = reader.ReadBoolean();
    /* end 'enabled' */
  }

  public void Pack(Stream stream) {
    var writer = new BinaryWriter(stream);
    Pack(writer);
  }

  /// <summary>
  /// Layout is [4-byte little-endian float][1-byte bool], which is why Size returns 4+1 = 5.
  /// </summary>
  public void Pack(BinaryWriter writer) {
    /* Packing Property 'discoveryTimeSecs' */
    writer.Write(_discoveryTimeSecs);
    /* end 'discoveryTimeSecs' */
    /* Packing Property 'enabled' */
    writer.Write(_enabled);
    /* end 'enabled' */
  }

  // size of packed bytes for this message
  public int Size {
    get {
      int size = 0;
      /* Size of discoveryTimeSecs */
      size += 4;
      /* Size of enabled */
      size += 1;
      return size;
    }
  }

  /// <summary>
  /// The same list helper as in the other messages; no field here is a list, so nothing in this
  /// class calls it.
  /// </summary>
  public static bool ArrayEquals<T> (IList<T> a1, IList<T> a2) {
    if (Object.ReferenceEquals (a1, a2)) { return true; }
    if (object.ReferenceEquals (a1, null) || object.ReferenceEquals (a2, null)) { return false; }
    if (a1.Count != a2.Count) { return false; }

    for (int index = 0; index < a1.Count; ++index) {
      if (!a1[index].Equals (a2[index])) { return false; }
    }
    return true;
  }

  public static bool operator == (BlockPoolEnabledMessage a, BlockPoolEnabledMessage b) {
    if ( ReferenceEquals(a, null) ) { return ReferenceEquals(b, null); }
    return a.Equals(b);
  }

  public static bool operator != (BlockPoolEnabledMessage a, BlockPoolEnabledMessage b) {
    return !(a == b);
  }

  public override bool Equals (object obj) {
    return Equals (obj as BlockPoolEnabledMessage);
  }

  /// <summary>
  /// float.Equals treats NaN as equal to NaN, unlike ==, so two messages carrying NaN compare
  /// equal.
  /// </summary>
  public bool Equals (BlockPoolEnabledMessage p) {
    // If parameter is null return false:
    if (object.ReferenceEquals (p, null)) { return false; }
    // Return true if all fields match:
    return ( (_discoveryTimeSecs.Equals(p._discoveryTimeSecs) )
    && (_enabled.Equals(p._enabled) ) );
  }

  /// <summary>
  /// Folds the fields in the same order as Equals: hash = (17*23 + h1)*23 + h2.
  /// </summary>
  public override int GetHashCode () {
    int hash = 17;
    hash = hash * 23 + _discoveryTimeSecs.GetHashCode();
    hash = hash * 23 + _enabled.GetHashCode();
    return hash;
  }
}

/// <summary>
/// Nine bytes on the wire: a uint, an ObjectType stored as a 32-bit int, and a bool.
/// </summary>
public class BlockSelectedMessage
{
  private uint _factoryId = 0;
  /// <summary>
  /// Has no initializer, so it holds the enum's zero value until set.
  /// </summary>
  private ObjectType _objectType;
  private bool _selected = false;

  public BlockSelectedMessage() { }
  public BlockSelectedMessage(  uint factoryId,   ObjectType objectType,   bool selected  ) {
    this.factoryId = factoryId;
    this.objectType = objectType;
    this.selected = selected;
  }

  public BlockSelectedMessage(Stream stream) {
    Unpack(stream);
  }

  public BlockSelectedMessage(BinaryReader reader) {
    Unpack(reader);
  }

  public   uint factoryId {
    get { return _factoryId; }
    set { _factoryId = value; }
  }
  public   ObjectType objectType {
    get { return _objectType; }
    set { _objectType = value; }
  }
  public   bool selected {
    get { return _selected; }
    set { _selected = value; }
  }


  public BlockSelectedMessage Initialize(  uint factoryId,   ObjectType objectType,   bool selected  ) {
    this.factoryId = factoryId;
    this.objectType = objectType;
    this.selected = selected;
    return this;
  }

  public void Unpack(Stream stream) {
    var reader = new BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// Reads factoryId, objectType and selected in that order, matching Pack; the enum is read as a
  /// signed int and cast without checking that it is a defined member.
  /// </summary>
  public void Unpack(BinaryReader reader) {
    /* Unpacking Property 'factoryId' */
    _factoryId = reader.ReadUInt32();
    /* end 'factoryId' */
    /* Unpacking Property 'objectType' */
    _objectType = (ObjectType)reader.ReadInt32();
    /* end 'objectType' */
    /* Unpacking Property 'selected' */
    _selected = reader.ReadBoolean();
    /* end 'selected' */
  }

  public void Pack(Stream stream) {
    var writer = new BinaryWriter(stream);
    Pack(writer);
  }

  /// <summary>
  /// The int cast writes four bytes, which is what the ReadInt32 in Unpack expects.
  /// </summary>
  public void Pack(BinaryWriter writer) {
    /* Packing Property 'factoryId' */
    writer.Write(_factoryId);
    /* end 'factoryId' */
    /* Packing Property 'objectType' */
    writer.Write((int)_objectType);
    /* end 'objectType' */
    /* Packing Property 'selected' */
    writer.Write(_selected);
    /* end 'selected' */
  }

  // size of packed bytes for this message
  public int Size {
    // 4 + 4 + 1 = 9, fixed whatever the field values.
    get {
      int size = 0;
      /* Size of factoryId */
      size += 4;
      /* Size of objectType */
      size += 4;
      /* Size of selected */
      size += 1;
      return size;
    }
  }

  public static bool ArrayEquals<T> (IList<T> a1, IList<T> a2) {
    if (Object.ReferenceEquals (a1, a2)) { return true; }
    if (object.ReferenceEquals (a1, null) || object.ReferenceEquals (a2, null)) { return false; }
    if (a1.Count != a2.Count) { return false; }

    for (int index = 0; index < a1.Count; ++index) {
      if (!a1[index].Equals (a2[index])) { return false; }
    }
    return true;
  }

  public static bool operator == (BlockSelectedMessage a, BlockSelectedMessage b) {
    if ( ReferenceEquals(a, null) ) { return ReferenceEquals(b, null); }
    return a.Equals(b);
  }

  public static bool operator != (BlockSelectedMessage a, BlockSelectedMessage b) {
    return !(a == b);
  }

  public override bool Equals (object obj) {
    return Equals (obj as BlockSelectedMessage);
  }

  public bool Equals (BlockSelectedMessage p) {
    // If parameter is null return false:
    if (object.ReferenceEquals (p, null)) { return false; }
    // Return true if all fields match:
    return ( (_factoryId.Equals(p._factoryId) )
    && (_objectType.Equals(p._objectType) )
    && (_selected.Equals(p._selected) ) );
  }

  /// <summary>
  /// Each field folds in as hash*23 + fieldHash, so swapping values between fields changes the
  /// result.
  /// </summary>
  public override int GetHashCode () {
    int hash = 17;
    hash = hash * 23 + _factoryId.GetHashCode();
    hash = hash * 23 + _objectType.GetHashCode();
    hash = hash * 23 + _selected.GetHashCode();
    return hash;
  }
}

/// <summary>
/// A request with no fields: Pack and Unpack leave the stream untouched and Size is 0.
/// </summary>
public class GetBlockPoolMessage
{

  public GetBlockPoolMessage() { }

  public GetBlockPoolMessage(Stream stream) {
    Unpack(stream);
  }

  public GetBlockPoolMessage(BinaryReader reader) {
    Unpack(reader);
  }


  public void Unpack(Stream stream) {
  }

  public void Unpack(BinaryReader reader) {
  }

  public void Pack(Stream stream) {
  }

  public void Pack(BinaryWriter writer) {
  }

  // size of packed bytes for this message
  public int Size {
    get {
      int size = 0;
      return size;
    }
  }
}

/// <summary>
/// A single bool, packed as one byte.
/// </summary>
public class SendAvailableObjects
{
  private bool _enable = false;

  public SendAvailableObjects() { }
  public SendAvailableObjects(  bool enable  ) {
    this.enable = enable;
  }

  public SendAvailableObjects(Stream stream) {
    Unpack(stream);
  }

  public SendAvailableObjects(BinaryReader reader) {
    Unpack(reader);
  }

  public   bool enable {
    get { return _enable; }
    set { _enable = value; }
  }


  public SendAvailableObjects Initialize(  bool enable  ) {
    this.enable = enable;
    return this;
  }

  public void Unpack(Stream stream) {
    var reader = new BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// Any nonzero byte reads as true.
  /// </summary>
  public void Unpack(BinaryReader reader) {
    /* Unpacking Property 'enable' */
    _enable = reader.ReadBoolean();
    /* end 'enable' */
  }

  public void Pack(Stream stream) {
    var writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    /* Packing Property 'enable' */
    writer.Write(_enable);
    /* end 'enable' */
  }

  // size of packed bytes for this message
  public int Size {
    get {
      int size = 0;
      /* Size of enable */
      size += 1;
      return size;
    }
  }

  public static bool ArrayEquals<T> (IList<T> a1, IList<T> a2) {
    if (Object.ReferenceEquals (a1, a2)) { return true; }
    if (object.ReferenceEquals (a1, null) || object.ReferenceEquals (a2, null)) { return false; }
    if (a1.Count != a2.Count) { return false; }

    for (int index = 0; index < a1.Count; ++index) {
      if (!a1[index].Equals (a2[index])) { return false; }
    }
    return true;
  }

  public static bool operator == (SendAvailableObjects a, SendAvailableObjects b) {
    if ( ReferenceEquals(a, null) ) { return ReferenceEquals(b, null); }
    return a.Equals(b);
  }

  public static bool operator != (SendAvailableObjects a, SendAvailableObjects b) {
    return !(a == b);
  }

  public override bool Equals (object obj) {
    return Equals (obj as SendAvailableObjects);
  }

  public bool Equals (SendAvailableObjects p) {
    // If parameter is null return false:
    if (object.ReferenceEquals (p, null)) { return false; }
    // Return true if all fields match:
    return ( (_enable.Equals(p._enable) ) );
  }

  /// <summary>
  /// true gives 17*23+1 = 392 and false gives 391.
  /// </summary>
  public override int GetHashCode () {
    int hash = 17;
    hash = hash * 23 + _enable.GetHashCode();
    return hash;
  }
}

// Resets the Block Pool and whether its enabled
public class BlockPoolResetMessage
{
  /// <summary>
  /// Declared before _enable, but Pack and Unpack put enable first on the wire; declaration order
  /// has no effect on the byte layout.
  /// </summary>
  private bool _maintainPersistentPool = false;
  /// <summary>
  /// Defaults to true, unlike the other bools here, so a message from the parameterless constructor
  /// packs as 01 00.
  /// </summary>
  private bool _enable = true;

  public BlockPoolResetMessage() { }
  /// <summary>
  /// Takes enable first, the same order the fields take on the wire.
  /// </summary>
  public BlockPoolResetMessage(  bool enable,   bool maintainPersistentPool  ) {
    this.enable = enable;
    this.maintainPersistentPool = maintainPersistentPool;
  }

  public BlockPoolResetMessage(Stream stream) {
    Unpack(stream);
  }

  public BlockPoolResetMessage(BinaryReader reader) {
    Unpack(reader);
  }

  public   bool enable {
    get { return _enable; }
    set { _enable = value; }
  }
  public   bool maintainPersistentPool {
    get { return _maintainPersistentPool; }
    set { _maintainPersistentPool = value; }
  }


  public BlockPoolResetMessage Initialize(  bool enable,   bool maintainPersistentPool  ) {
    this.enable = enable;
    this.maintainPersistentPool = maintainPersistentPool;
    return this;
  }

  public void Unpack(Stream stream) {
    var reader = new BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// Reads two bytes, enable then maintainPersistentPool; a stream with only one byte left throws
  /// EndOfStreamException on the second read.
  /// </summary>
  public void Unpack(BinaryReader reader) {
    /* Unpacking Property 'enable' */
    _enable = reader.ReadBoolean();
    /* end 'enable' */
    /* Unpacking Property 'maintainPersistentPool' */
    _maintainPersistentPool = reader.ReadBoolean();
    /* end 'maintainPersistentPool' */
  }

  public void Pack(Stream stream) {
    var writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    /* Packing Property 'enable' */
    writer.Write(_enable);
    /* end 'enable' */
    /* Packing Property 'maintainPersistentPool' */
    writer.Write(_maintainPersistentPool);
    /* end 'maintainPersistentPool' */
  }

  // size of packed bytes for this message
  public int Size {
    get {
      int size = 0;
      /* Size of enable */
      size += 1;
      /* Size of maintainPersistentPool */
      size += 1;
      return size;
    }
  }

  public static bool ArrayEquals<T> (IList<T> a1, IList<T> a2) {
    if (Object.ReferenceEquals (a1, a2)) { return true; }
    if (object.ReferenceEquals (a1, null) || object.ReferenceEquals (a2, null)) { return false; }
    if (a1.Count != a2.Count) { return false; }

    for (int index = 0; index < a1.Count; ++index) {
      if (!a1[index].Equals (a2[index])) { return false; }
    }
    return true;
  }

  public static bool operator == (BlockPoolResetMessage a, BlockPoolResetMessage b) {
    if ( ReferenceEquals(a, null) ) { return ReferenceEquals(b, null); }
    return a.Equals(b);
  }

  public static bool operator != (BlockPoolResetMessage a, BlockPoolResetMessage b) {
    return !(a == b);
  }

  public override bool Equals (object obj) {
    return Equals (obj as BlockPoolResetMessage);
  }

  public bool Equals (BlockPoolResetMessage p) {
    // If parameter is null return false:
    if (object.ReferenceEquals (p, null)) { return false; }
    // Return true if all fields match:
    return ( (_enable.Equals(p._enable) )
    && (_maintainPersistentPool.Equals(p._maintainPersistentPool) ) );
  }

  /// <summary>
  /// Example: enable true and maintainPersistentPool false give 17*23+1 = 392, then 392*23+0 =
  /// 9016.
  /// </summary>
  public override int GetHashCode () {
    int hash = 17;
    hash = hash * 23 + _enable.GetHashCode();
    hash = hash * 23 + _maintainPersistentPool.GetHashCode();
    return hash;
  }
}

/// <summary>
/// Has no fields: packing writes nothing, unpacking reads nothing and Size is 0. No equality
/// operators are defined, so == compares references.
/// </summary>
public class SaveCalibrationImage
{

  public SaveCalibrationImage() { }

  public SaveCalibrationImage(Stream stream) {
    Unpack(stream);
  }

  public SaveCalibrationImage(BinaryReader reader) {
    Unpack(reader);
  }


  /// <summary>
  /// The stream is neither wrapped nor read, so its position stays where it was.
  /// </summary>
  public void Unpack(Stream stream) {
  }

  public void Unpack(BinaryReader reader) {
  }

  public void Pack(Stream stream) {
  }

  public void Pack(BinaryWriter writer) {
  }

  // size of packed bytes for this message
  public int Size {
    get {
      int size = 0;
      return size;
    }
  }
}
}  // namespace ExternalInterface
}  // namespace Cozmo
}  // namespace Cyvavio
