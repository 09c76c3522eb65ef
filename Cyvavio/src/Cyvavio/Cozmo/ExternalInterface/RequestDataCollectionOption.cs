/*
 * Wraps one boolean option in a one-byte message. The value is set by a constructor, Initialize or
 * the property, written by Pack as a single 0 or 1 byte, and read back by Unpack. Size, Equals and
 * GetHashCode all cover just that one field.
 */
using System.Collections.Generic;

namespace Cyvavio.Cozmo.ExternalInterface {
public class RequestDataCollectionOption {
  private bool _CollectionEnabled;

  public bool CollectionEnabled {
    get { return _CollectionEnabled; }
    set {
      _CollectionEnabled = value;
    }
  }

  public RequestDataCollectionOption() {
    _CollectionEnabled = default(bool);
  }

  public RequestDataCollectionOption(bool CollectionEnabled) {
    this.CollectionEnabled = CollectionEnabled;
  }

  /// <summary>
  /// Returns this instance after setting the flag, so one object can be reused and the call
  /// chained.
  /// </summary>
  public RequestDataCollectionOption Initialize(bool CollectionEnabled) {
    this.CollectionEnabled = CollectionEnabled;
    return this;
  }

  /// <summary>
  /// Reads one byte from the stream during construction; an exhausted stream makes ReadBoolean
  /// throw EndOfStreamException, so no instance is produced.
  /// </summary>
  public RequestDataCollectionOption(System.IO.Stream stream) {
    Unpack(stream);
  }

  public RequestDataCollectionOption(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
    // Wraps the stream without disposing the reader, so the caller's stream stays open after the
    // read.
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    _CollectionEnabled = reader.ReadBoolean();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    if ((object)_CollectionEnabled != null) { writer.Write(_CollectionEnabled); }
  }

  /// <summary>
  /// One byte for the boolean, matching Pack.
  /// </summary>
  public int Size {
    get {
      int ret = 0;
      { ret += 1; }
      return ret;
    }
  }

  /// <summary>
  /// Also returns true for two empty lists, since the count check passes and the loop never runs.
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

  public static bool operator ==(RequestDataCollectionOption a, RequestDataCollectionOption b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(RequestDataCollectionOption a, RequestDataCollectionOption b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as RequestDataCollectionOption);
  }

  public bool Equals(RequestDataCollectionOption p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    return (_CollectionEnabled.Equals(p._CollectionEnabled));
  }

  /// <summary>
  /// With a single field the result is just 17 * 23 plus the flag's hash: 392 when enabled and 391
  /// when not.
  /// </summary>
  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _CollectionEnabled.GetHashCode();
    return ret;
  }
} // end class RequestDataCollectionOption
} // end namespace Cyvavio.Cozmo.ExternalInterface
