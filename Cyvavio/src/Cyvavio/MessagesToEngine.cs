/*
 * Defines message classes that each hold a few fields and convert them to and from a compact
 * binary form through BinaryReader and BinaryWriter. A message can be built empty, from its field
 * values, through the chained Initialize, or straight from a Stream or BinaryReader, which calls
 * Unpack. Pack writes the fields in the same order Unpack reads them, and the bytes carry no tags,
 * so the two must change together. Size reports how many bytes Pack will write. Strings travel as
 * a one-byte UTF-8 length followed by the bytes, and the classes with fields offer value equality
 * through Equals, == and != with a matching GetHashCode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

#region ReSharper
// ReSharper disable RedundantUsingDirective
// ReSharper disable InconsistentNaming
#endregion

namespace Cyvavio {

namespace Cozmo {

namespace ExternalInterface { 

/// <summary>
/// Carries one 32-bit face identifier; its wire form is exactly the four bytes of that int, in the
/// little-endian order BinaryWriter uses.
/// </summary>
public class EraseEnrolledFaceByID {
  /// <summary>
  /// Holds 0 when the parameterless constructor is used.
  /// </summary>
  private int _faceID;

  public EraseEnrolledFaceByID() {
  }

  public EraseEnrolledFaceByID(
      int faceID) {
    this.faceID = faceID;
  }

  /// <summary>
  /// Reads from the stream's current position and advances it by Size bytes; a stream with fewer
  /// than four bytes left makes ReadInt32 throw EndOfStreamException.
  /// </summary>
  public EraseEnrolledFaceByID(Stream stream) {
    Unpack(stream);
  }

  /// <summary>
  /// Takes a reader the caller already holds, so several messages can be read one after another
  /// from the same reader.
  /// </summary>
  public EraseEnrolledFaceByID(BinaryReader reader) {
    Unpack(reader);
  }

  public int faceID {
    get {
      return _faceID;
    }
    set {
      _faceID = value;
    }
  }

  /// <summary>
  /// Sets the field on an existing instance and returns that same instance, so a reused message can
  /// be refilled and passed on in one expression.
  /// </summary>
  public EraseEnrolledFaceByID Initialize(
      int faceID) {
    this.faceID = faceID;
    return this;
  }

  public void Unpack(Stream stream) {
    // The reader is never disposed; disposing a BinaryReader built this way would also close the
    // caller's stream, which instead stays open for further reads.
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    _faceID = reader.ReadInt32();
  }

  public void Pack(Stream stream) {
    // The writer is left undisposed for the same reason, so the caller's stream remains usable
    // after the message is written.
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    writer.Write(_faceID);
  }

  /// <summary>
  /// Fixed at 4 because Pack writes only the int; this must track Pack if fields are added.
  /// </summary>
  public int Size {
    get {
      return 4;
    }
  }

  #region Equality

  /// <summary>
  /// Compares two lists element by element with Equals: the same reference, or both null, gives
  /// true; one null or a count mismatch gives false. Each call goes through a1's element, so that
  /// element must not be null.
  /// </summary>
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) {
      return true;
    }
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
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
  /// Handles a null left side before calling Equals, so null == null is true and null compared with
  /// an instance is false, without a NullReferenceException.
  /// </summary>
  public static bool operator == (EraseEnrolledFaceByID a, EraseEnrolledFaceByID b) {
    if (object.ReferenceEquals(a, null)) {
      return object.ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator != (EraseEnrolledFaceByID a, EraseEnrolledFaceByID b) {
    return !(a == b);
  }

  /// <summary>
  /// The as cast yields null for an object of any other type, and the typed Equals turns that null
  /// into false.
  /// </summary>
  public override bool Equals(object obj) {
    return Equals(obj as EraseEnrolledFaceByID);
  }

  public bool Equals(EraseEnrolledFaceByID p) {
    if (object.ReferenceEquals(p, null)) {
      return false;
    }
    return 
        _faceID.Equals(p._faceID);
  }

  /// <summary>
  /// Seeds 17 and multiplies by 23 before adding each field's hash; an int hashes to itself, so
  /// faceID 5 gives 17 * 23 + 5 = 396. Large ids wrap around silently in the default unchecked
  /// context.
  /// </summary>
  public override int GetHashCode() {
    int result = 17;
    result = result * 23 + _faceID.GetHashCode();
    return result;
  }

  #endregion

}

/// <summary>
/// Has no fields: Pack writes nothing, Unpack reads nothing and Size is 0. It overrides no equality
/// members, so two instances are equal only when they are the same object.
/// </summary>
public class EraseAllEnrolledFaces {

  public EraseAllEnrolledFaces() {
  }

  /// <summary>
  /// Leaves the stream position where it was, since there is nothing to read.
  /// </summary>
  public EraseAllEnrolledFaces(Stream stream) {
    Unpack(stream);
  }

  public EraseAllEnrolledFaces(BinaryReader reader) {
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

  public int Size {
    get {
      return 0;
    }
  }
}

/// <summary>
/// Pairs a VisionMode with an on/off flag; the wire form is five bytes, the mode as a UInt32
/// followed by the flag as one byte.
/// </summary>
public class EnableVisionMode {
  private VisionMode _mode;
  private bool _enable;

  public EnableVisionMode() {
  }

  /// <summary>
  /// Assigns through the properties, which do no checking, so any mode value is accepted.
  /// </summary>
  public EnableVisionMode(
      VisionMode mode,
      bool enable) {
    this.mode = mode;
    this.enable = enable;
  }

  public EnableVisionMode(Stream stream) {
    Unpack(stream);
  }

  public EnableVisionMode(BinaryReader reader) {
    Unpack(reader);
  }

  public VisionMode mode {
    get {
      return _mode;
    }
    set {
      _mode = value;
    }
  }

  public bool enable {
    get {
      return _enable;
    }
    set {
      _enable = value;
    }
  }

  public EnableVisionMode Initialize(
      VisionMode mode,
      bool enable) {
    this.mode = mode;
    this.enable = enable;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    // The mode is read as an unsigned 32-bit number and cast to VisionMode with no range check;
    // ReadBoolean then treats any nonzero byte as true.
    _mode = (VisionMode)reader.ReadUInt32();
    _enable = reader.ReadBoolean();
  }

  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    // Casting to UInt32 selects the four-byte Write overload, matching the ReadUInt32 in Unpack
    // whatever the enum's own size.
    writer.Write((UInt32) _mode);
    // Write(bool) emits a single byte, 1 for true and 0 for false.
    writer.Write(_enable);
  }

  /// <summary>
  /// Four bytes for the mode plus one for the flag.
  /// </summary>
  public int Size {
    get {
      return 5;
    }
  }

  #region Equality

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) {
      return true;
    }
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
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

  public static bool operator == (EnableVisionMode a, EnableVisionMode b) {
    if (object.ReferenceEquals(a, null)) {
      return object.ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator != (EnableVisionMode a, EnableVisionMode b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as EnableVisionMode);
  }

  public bool Equals(EnableVisionMode p) {
    if (object.ReferenceEquals(p, null)) {
      return false;
    }
    // Both fields must match; the mode is compared as an enum value.
    return 
        _mode.Equals(p._mode) &&
        _enable.Equals(p._enable);
  }

  /// <summary>
  /// Folds in the mode first and the flag second, so the result is (17 * 23 + mode hash) * 23 plus
  /// 1 for true or 0 for false.
  /// </summary>
  public override int GetHashCode() {
    int result = 17;
    result = result * 23 + _mode.GetHashCode();
    result = result * 23 + _enable.GetHashCode();
    return result;
  }

  #endregion

}

/// <summary>
/// Holds a face id and two names; each name goes on the wire as a one-byte length and then that
/// many UTF-8 bytes, so the message length varies with the names.
/// </summary>
public class UpdateEnrolledFaceByID {
  private int _faceID;
  private string _oldName;
  private string _newName;

  public UpdateEnrolledFaceByID() {
  }

  /// <summary>
  /// Assigns through the setters, so an over-long name throws ArgumentException during
  /// construction.
  /// </summary>
  public UpdateEnrolledFaceByID(
      int faceID,
      string oldName,
      string newName) {
    this.faceID = faceID;
    this.oldName = oldName;
    this.newName = newName;
  }

  public UpdateEnrolledFaceByID(Stream stream) {
    Unpack(stream);
  }

  public UpdateEnrolledFaceByID(BinaryReader reader) {
    Unpack(reader);
  }

  public int faceID {
    get {
      return _faceID;
    }
    set {
      _faceID = value;
    }
  }

  public string oldName {
    get {
      return _oldName;
    }
    set {
      // The limit counts UTF-8 bytes, not characters: 255 ASCII letters pass, but 128 copies of
      // "é" come to 256 bytes and are rejected. Null and empty values skip the check.
      if (!string.IsNullOrEmpty(value) && Encoding.UTF8.GetByteCount(value) > 255) {
        throw new ArgumentException("oldName string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _oldName = value;
    }
  }

  public string newName {
    get {
      return _newName;
    }
    set {
      // Same byte limit as oldName, which keeps the length within the single byte Pack writes for
      // it.
      if (!string.IsNullOrEmpty(value) && Encoding.UTF8.GetByteCount(value) > 255) {
        throw new ArgumentException("newName string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _newName = value;
    }
  }

  /// <summary>
  /// Sets the fields in order, so if newName is too long, faceID and oldName have already changed
  /// when the exception is thrown.
  /// </summary>
  public UpdateEnrolledFaceByID Initialize(
      int faceID,
      string oldName,
      string newName) {
    this.faceID = faceID;
    this.oldName = oldName;
    this.newName = newName;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    _faceID = reader.ReadInt32();

    // The length prefix is one unsigned byte, 0 to 255; a zero length yields an empty string,
    // never null.
    Int32 oldNameLength = reader.ReadByte();
    // If the stream ends first, ReadBytes returns a shorter array rather than throwing, and the
    // name is decoded from the bytes it got.
    byte[] oldNameBytes = reader.ReadBytes(oldNameLength);
    // The field is assigned directly, bypassing the setter check; the one-byte length already caps
    // the name at 255 bytes.
    _oldName = Encoding.UTF8.GetString(oldNameBytes);

    // Names are read in the same order Pack writes them: oldName, then newName.
    Int32 newNameLength = reader.ReadByte();
    byte[] newNameBytes = reader.ReadBytes(newNameLength);
    _newName = Encoding.UTF8.GetString(newNameBytes);
  }

  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    // The order faceID, oldName, newName must match Unpack exactly, because nothing in the bytes
    // marks where a field starts.
    writer.Write(_faceID);

    if (_oldName != null) {
      // The byte cast of the length that follows relies on the setter's 255-byte limit.
      byte[] oldNameBytes = Encoding.UTF8.GetBytes(_oldName);
      writer.Write((byte)oldNameBytes.Length);
      writer.Write(oldNameBytes);
    }
    else {
      writer.Write((byte)0); // null string
    }

    // A null name and an empty name both become a single zero byte, so after a round trip a null
    // name comes back as an empty string, and the original and the copy no longer compare equal.
    if (_newName != null) {
      byte[] newNameBytes = Encoding.UTF8.GetBytes(_newName);
      writer.Write((byte)newNameBytes.Length);
      writer.Write(newNameBytes);
    }
    else {
      writer.Write((byte)0); // null string
    }
  }

  /// <summary>
  /// Recomputes the UTF-8 byte counts on every call; for faceID 7, oldName "Ann" and newName null
  /// it gives 4 + 1 + 3 + 1 = 9, the same count Pack writes.
  /// </summary>
  public int Size {
    get {
      int result = 0;

      result += 4; // faceID
      result += 1; // oldName length
      if (oldName != null) {
        result += Encoding.UTF8.GetByteCount(oldName);
      }

      result += 1; // newName length
      if (newName != null) {
        result += Encoding.UTF8.GetByteCount(newName);
      }

      return result;
    }
  }

  #region Equality

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) {
      return true;
    }
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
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

  public static bool operator == (UpdateEnrolledFaceByID a, UpdateEnrolledFaceByID b) {
    if (object.ReferenceEquals(a, null)) {
      return object.ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator != (UpdateEnrolledFaceByID a, UpdateEnrolledFaceByID b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as UpdateEnrolledFaceByID);
  }

  /// <summary>
  /// Names are compared with the static string.Equals, which is ordinal and treats null as equal
  /// only to null.
  /// </summary>
  public bool Equals(UpdateEnrolledFaceByID p) {
    if (object.ReferenceEquals(p, null)) {
      return false;
    }
    return 
        _faceID.Equals(p._faceID) &&
        string.Equals(_oldName, p._oldName) &&
        string.Equals(_newName, p._newName);
  }

  /// <summary>
  /// Only faceID feeds the hash; instances that are equal always share a faceID, so they still hash
  /// alike, while messages that differ only in their names land on the same hash.
  /// </summary>
  public override int GetHashCode() {
    int result = 17;
    result = result * 23 + _faceID.GetHashCode();
    return result;
  }

  #endregion

}

/// <summary>
/// Holds a single flag packed as one byte.
/// </summary>
public class VisionRunMode {
  private bool _isSync;

  public VisionRunMode() {
  }

  public VisionRunMode(
      bool isSync) {
    this.isSync = isSync;
  }

  public VisionRunMode(Stream stream) {
    Unpack(stream);
  }

  public VisionRunMode(BinaryReader reader) {
    Unpack(reader);
  }

  public bool isSync {
    get {
      return _isSync;
    }
    set {
      _isSync = value;
    }
  }

  public VisionRunMode Initialize(
      bool isSync) {
    this.isSync = isSync;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    // Any nonzero byte reads as true.
    _isSync = reader.ReadBoolean();
  }

  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    writer.Write(_isSync);
  }

  /// <summary>
  /// One byte for the flag.
  /// </summary>
  public int Size {
    get {
      return 1;
    }
  }

  #region Equality

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) {
      return true;
    }
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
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

  public static bool operator == (VisionRunMode a, VisionRunMode b) {
    if (object.ReferenceEquals(a, null)) {
      return object.ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator != (VisionRunMode a, VisionRunMode b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as VisionRunMode);
  }

  public bool Equals(VisionRunMode p) {
    if (object.ReferenceEquals(p, null)) {
      return false;
    }
    return 
        _isSync.Equals(p._isSync);
  }

  /// <summary>
  /// A bool hashes to 1 or 0, so the result is 392 for true and 391 for false.
  /// </summary>
  public override int GetHashCode() {
    int result = 17;
    result = result * 23 + _isSync.GetHashCode();
    return result;
  }

  #endregion

}

/// <summary>
/// Holds a path string and a flag named for whether it is relative; the wire form is a one-byte
/// length, the UTF-8 path bytes, then one flag byte.
/// </summary>
public class SaveFaceAlbumToFile {
  private string _path;
  /// <summary>
  /// Starts true, so a message built with the parameterless constructor keeps true unless the flag
  /// is set; Unpack overwrites it with the byte it reads.
  /// </summary>
  private bool _isRelativePath = true;

  public SaveFaceAlbumToFile() {
  }

  public SaveFaceAlbumToFile(
      string path,
      bool isRelativePath) {
    this.path = path;
    this.isRelativePath = isRelativePath;
  }

  public SaveFaceAlbumToFile(Stream stream) {
    Unpack(stream);
  }

  public SaveFaceAlbumToFile(BinaryReader reader) {
    Unpack(reader);
  }

  public string path {
    get {
      return _path;
    }
    set {
      // Same 255-byte UTF-8 limit as the other strings, since Pack stores the length in one byte;
      // null and empty pass.
      if (!string.IsNullOrEmpty(value) && Encoding.UTF8.GetByteCount(value) > 255) {
        throw new ArgumentException("path string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _path = value;
    }
  }

  public bool isRelativePath {
    get {
      return _isRelativePath;
    }
    set {
      _isRelativePath = value;
    }
  }

  public SaveFaceAlbumToFile Initialize(
      string path,
      bool isRelativePath) {
    this.path = path;
    this.isRelativePath = isRelativePath;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    // The path is read before the flag, mirroring Pack; a zero length gives an empty path, not
    // null.
    Int32 _pathLength = reader.ReadByte();
    byte[] _pathBytes = reader.ReadBytes(_pathLength);
    _path = Encoding.UTF8.GetString(_pathBytes);

    _isRelativePath = reader.ReadBoolean();
  }

  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    // A null path is written as length zero and reads back as an empty string.
    if (_path != null) {
      byte[] _pathBytes = Encoding.UTF8.GetBytes(_path);
      writer.Write((byte)_pathBytes.Length);
      writer.Write(_pathBytes);
    }
    else {
      writer.Write((byte)0); // null string
    }

    writer.Write(_isRelativePath);
  }

  /// <summary>
  /// For the path "a/b.bin", which is 7 UTF-8 bytes, this gives 1 + 7 + 1 = 9.
  /// </summary>
  public int Size {
    get {
      int result = 0;

      result += 1; // _path length
      if (path != null) {
        result += Encoding.UTF8.GetByteCount(path);
      }

      result += 1; // _isRelativePath

      return result;
    }
  }

  #region Equality

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) {
      return true;
    }
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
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

  public static bool operator == (SaveFaceAlbumToFile a, SaveFaceAlbumToFile b) {
    if (object.ReferenceEquals(a, null)) {
      return object.ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator != (SaveFaceAlbumToFile a, SaveFaceAlbumToFile b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as SaveFaceAlbumToFile);
  }

  /// <summary>
  /// Paths are compared ordinally, so case and exact characters matter.
  /// </summary>
  public bool Equals(SaveFaceAlbumToFile p) {
    if (object.ReferenceEquals(p, null)) {
      return false;
    }
    return 
        string.Equals(_path, p._path) &&
        _isRelativePath.Equals(p._isRelativePath);
  }

  /// <summary>
  /// Only the flag feeds the hash, so just two results occur: 392 for true and 391 for false. Equal
  /// messages still hash alike.
  /// </summary>
  public override int GetHashCode() {
    int result = 17;
    result = result * 23 + _isRelativePath.GetHashCode();
    return result;
  }

  #endregion

}

/// <summary>
/// Has the same fields, defaults and wire layout as SaveFaceAlbumToFile, so the bytes of one unpack
/// as the other; only the type tells them apart.
/// </summary>
public class LoadFaceAlbumFromFile {
  private string _path;
  /// <summary>
  /// Starts true, as in SaveFaceAlbumToFile, and is replaced by Unpack.
  /// </summary>
  private bool _isRelativePath = true;

  public LoadFaceAlbumFromFile() {
  }

  public LoadFaceAlbumFromFile(
      string path,
      bool isRelativePath) {
    this.path = path;
    this.isRelativePath = isRelativePath;
  }

  public LoadFaceAlbumFromFile(Stream stream) {
    Unpack(stream);
  }

  public LoadFaceAlbumFromFile(BinaryReader reader) {
    Unpack(reader);
  }

  public string path {
    get {
      return _path;
    }
    set {
      // Rejects paths longer than 255 UTF-8 bytes; null and empty values are accepted.
      if (!string.IsNullOrEmpty(value) && Encoding.UTF8.GetByteCount(value) > 255) {
        throw new ArgumentException("path string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _path = value;
    }
  }

  public bool isRelativePath {
    get {
      return _isRelativePath;
    }
    set {
      _isRelativePath = value;
    }
  }

  public LoadFaceAlbumFromFile Initialize(
      string path,
      bool isRelativePath) {
    this.path = path;
    this.isRelativePath = isRelativePath;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    // Reads the one-byte length and then at most that many bytes before the flag byte.
    Int32 _pathLength = reader.ReadByte();
    byte[] _pathBytes = reader.ReadBytes(_pathLength);
    _path = Encoding.UTF8.GetString(_pathBytes);

    _isRelativePath = reader.ReadBoolean();
  }

  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    // Null is encoded as length zero, which looks the same on the wire as an empty path.
    if (_path != null) {
      byte[] _pathBytes = Encoding.UTF8.GetBytes(_path);
      writer.Write((byte)_pathBytes.Length);
      writer.Write(_pathBytes);
    }
    else {
      writer.Write((byte)0); // null string
    }

    writer.Write(_isRelativePath);
  }

  /// <summary>
  /// One length byte, the path's UTF-8 bytes, then one flag byte.
  /// </summary>
  public int Size {
    get {
      int result = 0;

      result += 1; // _path length
      if (path != null) {
        result += Encoding.UTF8.GetByteCount(path);
      }

      result += 1; // _isRelativePath

      return result;
    }
  }

  #region Equality

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) {
      return true;
    }
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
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

  public static bool operator == (LoadFaceAlbumFromFile a, LoadFaceAlbumFromFile b) {
    if (object.ReferenceEquals(a, null)) {
      return object.ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator != (LoadFaceAlbumFromFile a, LoadFaceAlbumFromFile b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as LoadFaceAlbumFromFile);
  }

  public bool Equals(LoadFaceAlbumFromFile p) {
    if (object.ReferenceEquals(p, null)) {
      return false;
    }
    return 
        string.Equals(_path, p._path) &&
        _isRelativePath.Equals(p._isRelativePath);
  }

  /// <summary>
  /// Hashes only the flag, which stays consistent with Equals because equal messages always have
  /// equal flags.
  /// </summary>
  public override int GetHashCode() {
    int result = 17;
    result = result * 23 + _isRelativePath.GetHashCode();
    return result;
  }

  #endregion

}

/// <summary>
/// Holds one flag packed as a single byte.
/// </summary>
public class SetMemoryMapRenderEnabled {
  private bool _enabled;

  public SetMemoryMapRenderEnabled() {
  }

  public SetMemoryMapRenderEnabled(
      bool enabled) {
    this.enabled = enabled;
  }

  public SetMemoryMapRenderEnabled(Stream stream) {
    Unpack(stream);
  }

  public SetMemoryMapRenderEnabled(BinaryReader reader) {
    Unpack(reader);
  }

  public bool enabled {
    get {
      return _enabled;
    }
    set {
      _enabled = value;
    }
  }

  public SetMemoryMapRenderEnabled Initialize(
      bool enabled) {
    this.enabled = enabled;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    // Any nonzero byte reads as true.
    _enabled = reader.ReadBoolean();
  }

  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    writer.Write(_enabled);
  }

  public int Size {
    get {
      return 1;
    }
  }

  #region Equality

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) {
      return true;
    }
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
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

  public static bool operator == (SetMemoryMapRenderEnabled a, SetMemoryMapRenderEnabled b) {
    if (object.ReferenceEquals(a, null)) {
      return object.ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator != (SetMemoryMapRenderEnabled a, SetMemoryMapRenderEnabled b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as SetMemoryMapRenderEnabled);
  }

  public bool Equals(SetMemoryMapRenderEnabled p) {
    if (object.ReferenceEquals(p, null)) {
      return false;
    }
    return 
        _enabled.Equals(p._enabled);
  }

  /// <summary>
  /// Gives 392 for true and 391 for false.
  /// </summary>
  public override int GetHashCode() {
    int result = 17;
    result = result * 23 + _enabled.GetHashCode();
    return result;
  }

  #endregion

}

/// <summary>
/// Holds one float packed as four bytes in IEEE 754 single-precision format.
/// </summary>
public class SetMemoryMapBroadcastFrequency_sec {
  /// <summary>
  /// Starts at -1 when built with the parameterless constructor; Unpack replaces it with the four
  /// bytes it reads.
  /// </summary>
  private float _frequency = -1f;

  public SetMemoryMapBroadcastFrequency_sec() {
  }

  public SetMemoryMapBroadcastFrequency_sec(
      float frequency) {
    this.frequency = frequency;
  }

  public SetMemoryMapBroadcastFrequency_sec(Stream stream) {
    Unpack(stream);
  }

  public SetMemoryMapBroadcastFrequency_sec(BinaryReader reader) {
    Unpack(reader);
  }

  public float frequency {
    get {
      return _frequency;
    }
    set {
      _frequency = value;
    }
  }

  public SetMemoryMapBroadcastFrequency_sec Initialize(
      float frequency) {
    this.frequency = frequency;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    // Reads four bytes as a little-endian single.
    _frequency = reader.ReadSingle();
  }

  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    writer.Write(_frequency);
  }

  /// <summary>
  /// A float always takes four bytes, whatever its value.
  /// </summary>
  public int Size {
    get {
      return 4;
    }
  }

  #region Equality

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) {
      return true;
    }
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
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

  public static bool operator == (SetMemoryMapBroadcastFrequency_sec a, SetMemoryMapBroadcastFrequency_sec b) {
    if (object.ReferenceEquals(a, null)) {
      return object.ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator != (SetMemoryMapBroadcastFrequency_sec a, SetMemoryMapBroadcastFrequency_sec b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as SetMemoryMapBroadcastFrequency_sec);
  }

  /// <summary>
  /// float.Equals treats NaN as equal to NaN, unlike the == operator, so two messages that both
  /// carry NaN compare equal.
  /// </summary>
  public bool Equals(SetMemoryMapBroadcastFrequency_sec p) {
    if (object.ReferenceEquals(p, null)) {
      return false;
    }
    return 
        _frequency.Equals(p._frequency);
  }

  public override int GetHashCode() {
    int result = 17;
    result = result * 23 + _frequency.GetHashCode();
    return result;
  }

  #endregion

}

/// <summary>
/// Holds one HighLevelActivity value packed as a single byte.
/// </summary>
public class ActivateHighLevelActivity {
  private HighLevelActivity _activityType;

  public ActivateHighLevelActivity() {
  }

  public ActivateHighLevelActivity(
      HighLevelActivity activityType) {
    this.activityType = activityType;
  }

  public ActivateHighLevelActivity(Stream stream) {
    Unpack(stream);
  }

  public ActivateHighLevelActivity(BinaryReader reader) {
    Unpack(reader);
  }

  public HighLevelActivity activityType {
    get {
      return _activityType;
    }
    set {
      _activityType = value;
    }
  }

  public ActivateHighLevelActivity Initialize(
      HighLevelActivity activityType) {
    this.activityType = activityType;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    // The byte is cast straight to HighLevelActivity, with no check that it matches a named
    // member.
    _activityType = (HighLevelActivity)reader.ReadByte();
  }

  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    // Casting to byte keeps only the low eight bits of the enum value, so only values from 0 to
    // 255 come back unchanged after Unpack.
    writer.Write((byte)_activityType);
  }

  /// <summary>
  /// One byte for the activity.
  /// </summary>
  public int Size {
    get {
      return 1;
    }
  }

  #region Equality

  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (object.ReferenceEquals(a1, a2)) {
      return true;
    }
    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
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

  public static bool operator == (ActivateHighLevelActivity a, ActivateHighLevelActivity b) {
    if (object.ReferenceEquals(a, null)) {
      return object.ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator != (ActivateHighLevelActivity a, ActivateHighLevelActivity b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as ActivateHighLevelActivity);
  }

  public bool Equals(ActivateHighLevelActivity p) {
    if (object.ReferenceEquals(p, null)) {
      return false;
    }
    return 
        _activityType.Equals(p._activityType);
  }

  /// <summary>
  /// Applies the same 17 and 23 scheme to the single activity field.
  /// </summary>
  public override int GetHashCode() {
    int result = 17;
    result = result * 23 + _activityType.GetHashCode();
    return result;
  }

  #endregion

}
} // end namespace Cyvavio.Cozmo.ExternalInterface

} // end namespace Cyvavio.Cozmo

} // end namespace Cyvavio
