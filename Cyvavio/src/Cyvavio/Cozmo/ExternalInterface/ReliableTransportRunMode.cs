/*
 * Carries a single boolean flag as a one-byte message. Pack writes it with
 * BinaryWriter.Write(bool), Unpack reads it back with ReadBoolean, and Size is 1. Equality and
 * hashing depend only on that flag.
 */
using System.Collections.Generic;

namespace Cyvavio.Cozmo.ExternalInterface {
public class ReliableTransportRunMode {
  private bool _isSync;

  public bool isSync {
    get { return _isSync; }
    set {
      _isSync = value;
    }
  }

  public ReliableTransportRunMode() {
    _isSync = default(bool);
  }

  public ReliableTransportRunMode(bool isSync) {
    this.isSync = isSync;
  }

  public ReliableTransportRunMode Initialize(bool isSync) {
    this.isSync = isSync;
    return this;
  }

  public ReliableTransportRunMode(System.IO.Stream stream) {
    Unpack(stream);
  }

  public ReliableTransportRunMode(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    // ReadBoolean treats any nonzero byte as true, so a received byte 2 unpacks as true and then
    // packs back as 1.
    _isSync = reader.ReadBoolean();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    // Write(bool) emits one byte, 1 for true and 0 for false, matching the one byte Size counts.
    if ((object)_isSync != null) { writer.Write(_isSync); }
  }

  public int Size {
    get {
      int ret = 0;
      { ret += 1; }
      return ret;
    }
  }

  /// <summary>
  /// A single null list is unequal and the same reference is equal. Otherwise counts are compared
  /// first, then elements in order with Equals, stopping at the first mismatch.
  /// </summary>
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (ReferenceEquals(a1, a2))
      return true;
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
      return false;

    if (a1.Count != a2.Count)
    {
      return false;
    }
    for (int i = 0; i < a1.Count; i++)
    {
      if (!a1[i].Equals(a2[i]))
      {
        return false;
      }
    }
    return true;
  }

  public static bool operator ==(ReliableTransportRunMode a, ReliableTransportRunMode b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(ReliableTransportRunMode a, ReliableTransportRunMode b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as ReliableTransportRunMode);
  }

  public bool Equals(ReliableTransportRunMode p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    return (_isSync.Equals(p._isSync));
  }

  /// <summary>
  /// bool.GetHashCode returns 1 for true and 0 for false, so this yields 17 * 23 + 1 = 392 for true
  /// and 391 for false.
  /// </summary>
  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _isSync.GetHashCode();
    return ret;
  }
} // end class ReliableTransportRunMode
} // end namespace Cyvavio.Cozmo.ExternalInterface
