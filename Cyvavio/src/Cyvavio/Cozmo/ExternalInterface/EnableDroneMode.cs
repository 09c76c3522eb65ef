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
  /// One-field command message whose wire form is a single boolean byte.
  /// </summary>
  public class EnableDroneMode {

    /// <summary>
    /// Defaults to false, so an instance from the empty constructor turns drone mode off when
    /// packed.
    /// </summary>
    private bool _isStarted;

    // Empty Constructor
    public EnableDroneMode() {
    }

    // Construct from all properties
    public EnableDroneMode(bool isStarted) {
      this.isStarted = isStarted;
    }

    // Construct from stream
    public EnableDroneMode(System.IO.Stream stream) {
      Unpack(stream); 
    }

    // Construct from reader
    public EnableDroneMode(System.IO.BinaryReader reader) {
      Unpack(reader); 
    }

    /// <summary>
    /// True to activate
    /// </summary>
    public bool isStarted {
      get { return _isStarted; }
      set { _isStarted = value; }
    }

    public EnableDroneMode Initialize(bool isStarted) {
      this.isStarted = isStarted;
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
      _isStarted = reader.ReadBoolean();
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
      writer.Write(_isStarted);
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
    static public bool operator ==(EnableDroneMode a, EnableDroneMode b) {

      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }

      return a.Equals(b);
    }

    static public bool operator !=(EnableDroneMode a, EnableDroneMode b) {

      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as EnableDroneMode);
    }

    public bool Equals(EnableDroneMode p) {
      // If parameter is null, return false.
      if (ReferenceEquals(p, null)) {
        return false;
      }

      return (_isStarted == p._isStarted);
    }

    // Return the hash code for this instance.
    public override int GetHashCode()
    {
      int hash = 17;
      // With a single field only two hash values occur: 17*23 plus the boolean's hash.
      hash = hash * 23 + _isStarted.GetHashCode();
      return hash;
    }

  }

} // end namespace Cyvavio.Cozmo.ExternalInterface
