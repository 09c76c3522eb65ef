/*
 * Carries one boolean flag that defaults to true, in a one-byte message. The parameterless
 * constructor keeps that default; the other constructors and Initialize replace it, and Unpack
 * overwrites it with the byte read from the stream. Pack, Size, Equals and GetHashCode all handle
 * that single flag.
 */
using System.Collections.Generic;

namespace Cyvavio.Cozmo.ExternalInterface {
public class SetGameBeingPaused {
  /// <summary>
  /// Set to true before any constructor body runs, so new SetGameBeingPaused() packs as the byte 1,
  /// unlike the boolean messages whose default is false.
  /// </summary>
  private bool _isPaused = true;

  public bool isPaused {
    get { return _isPaused; }
    set {
      _isPaused = value;
    }
  }

  public SetGameBeingPaused() {
  }

  public SetGameBeingPaused(bool isPaused) {
    this.isPaused = isPaused;
  }

  public SetGameBeingPaused Initialize(bool isPaused) {
    this.isPaused = isPaused;
    return this;
  }

  /// <summary>
  /// The field initializer sets true first, then Unpack replaces it with the stream's byte, so the
  /// default never survives a successful read.
  /// </summary>
  public SetGameBeingPaused(System.IO.Stream stream) {
    Unpack(stream);
  }

  public SetGameBeingPaused(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    _isPaused = reader.ReadBoolean();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    if ((object)_isPaused != null) { writer.Write(_isPaused); }
  }

  /// <summary>
  /// One byte for the flag.
  /// </summary>
  public int Size {
    get {
      int ret = 0;
      { ret += 1; }
      return ret;
    }
  }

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

  public static bool operator ==(SetGameBeingPaused a, SetGameBeingPaused b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(SetGameBeingPaused a, SetGameBeingPaused b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as SetGameBeingPaused);
  }

  public bool Equals(SetGameBeingPaused p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    return (_isPaused.Equals(p._isPaused));
  }

  /// <summary>
  /// Gives 17 * 23 + 1 = 392 for true, the default, and 391 for false.
  /// </summary>
  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _isPaused.GetHashCode();
    return ret;
  }
} // end class SetGameBeingPaused
} // end namespace Cyvavio.Cozmo.ExternalInterface
