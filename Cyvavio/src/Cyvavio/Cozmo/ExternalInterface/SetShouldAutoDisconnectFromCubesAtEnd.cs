#pragma warning disable 0162 // unreachable code
#pragma warning disable 0219 // local variable assigned but never used
#pragma warning disable 0414 // private field assigned but not used
#pragma warning disable 1591 // no xml comment
using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Cyvavio.Cozmo.ExternalInterface {
  /// <summary>
  /// Enable/disable whether Cozmo should attempt to auto-disconnect from all blocks in the world at the end of every SDK run.
  /// </summary>
  public class SetShouldAutoDisconnectFromCubesAtEnd {

    /// <summary>
    /// Defaults to false, so an instance from the empty constructor disables auto-disconnect when
    /// packed.
    /// </summary>
    private bool _doAutoDisconnect;

    // Empty Constructor
    public SetShouldAutoDisconnectFromCubesAtEnd() {
    }

    // Construct from all properties
    public SetShouldAutoDisconnectFromCubesAtEnd(bool doAutoDisconnect) {
      // The setter has no validation, so any boolean is accepted.
      this.doAutoDisconnect = doAutoDisconnect;
    }

    // Construct from stream
    public SetShouldAutoDisconnectFromCubesAtEnd(System.IO.Stream stream) {
      Unpack(stream); 
    }

    // Construct from reader
    public SetShouldAutoDisconnectFromCubesAtEnd(System.IO.BinaryReader reader) {
      Unpack(reader); 
    }

    public bool doAutoDisconnect {
      get { return _doAutoDisconnect; }
      set { _doAutoDisconnect = value; }
    }

    public SetShouldAutoDisconnectFromCubesAtEnd Initialize(bool doAutoDisconnect) {
      this.doAutoDisconnect = doAutoDisconnect;
      return this;
    }

    /// Unpack a message from a stream
    public void Unpack(System.IO.Stream stream) {
      // The reader is not disposed, so the caller's stream stays open after unpacking.
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    /// For use by the reader when unpacking
    public void Unpack(System.IO.BinaryReader reader) {
      // Reads exactly one byte; any nonzero byte reads as true, and an exhausted stream throws
      // EndOfStreamException.
      _doAutoDisconnect = reader.ReadBoolean();
    }

    /// Pack a message into a stream
    public void Pack(System.IO.Stream stream) {
      // The writer is neither flushed nor disposed here, so the stream stays open for further
      // writes.
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    /// Pack to a writer
    public void Pack(System.IO.BinaryWriter writer) {
      // A .NET boolean is written as one byte, 1 for true and 0 for false.
      writer.Write(_doAutoDisconnect);
    }

    /// Return the size of the message structure
    public int Size { 
      // Must match the one byte written by Pack.
      get { return 1;  }
    }

    /// <summary>
    /// Compares element by element with Equals; two nulls are equal, and a null against an empty
    /// list is not.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1,a2))
        return true;

      if (ReferenceEquals(a1,null) || ReferenceEquals(a2,null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// A null left side is equal only to a null right side; otherwise the comparison is delegated
    /// to Equals.
    /// </summary>
    static public bool operator ==(SetShouldAutoDisconnectFromCubesAtEnd a, SetShouldAutoDisconnectFromCubesAtEnd b) {

      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }

      return a.Equals(b);
    }

    static public bool operator !=(SetShouldAutoDisconnectFromCubesAtEnd a, SetShouldAutoDisconnectFromCubesAtEnd b) {

      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as SetShouldAutoDisconnectFromCubesAtEnd);
    }

    public bool Equals(SetShouldAutoDisconnectFromCubesAtEnd p) {
      // If parameter is null, return false.
      if (ReferenceEquals(p, null)) {
        return false;
      }

      // Equality depends only on the flag; the hash below uses the same field so equal values hash
      // alike.
      return (_doAutoDisconnect == p._doAutoDisconnect);
    }

    // Return the hash code for this instance.
    public override int GetHashCode()
    {
      int hash = 17;
      hash = hash * 23 + _doAutoDisconnect.GetHashCode();
      return hash;
    }

  }

} // end namespace Cyvavio.Cozmo.ExternalInterface
