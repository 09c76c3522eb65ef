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
  /// Same one-byte layout as EnterSdkMode; only the message type tells the two apart on the wire.
  /// </summary>
  public class ExitSdkMode {

    /// <summary>
    /// Defaults to true, matching the EnterSdkMode default, so a default exit pairs with a default
    /// enter.
    /// </summary>
    private bool _isExternalSdkMode = true;

    // Empty Constructor
    public ExitSdkMode() {
    }

    // Construct from all properties
    public ExitSdkMode(bool isExternalSdkMode) {
      this.isExternalSdkMode = isExternalSdkMode;
    }

    // Construct from stream
    public ExitSdkMode(System.IO.Stream stream) {
      Unpack(stream); 
    }

    // Construct from reader
    public ExitSdkMode(System.IO.BinaryReader reader) {
      Unpack(reader); 
    }

    /// <summary>
    /// Indicates whether it is external sdk mode (see EnterSdkMode).
    /// </summary>
    public bool isExternalSdkMode {
      get { return _isExternalSdkMode; }
      set { _isExternalSdkMode = value; }
    }

    public ExitSdkMode Initialize(bool isExternalSdkMode) {
      this.isExternalSdkMode = isExternalSdkMode;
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
      // Reads one byte and overwrites the default; an exhausted stream throws
      // EndOfStreamException.
      _isExternalSdkMode = reader.ReadBoolean();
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
      writer.Write(_isExternalSdkMode);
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
    static public bool operator ==(ExitSdkMode a, ExitSdkMode b) {

      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }

      return a.Equals(b);
    }

    static public bool operator !=(ExitSdkMode a, ExitSdkMode b) {

      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as ExitSdkMode);
    }

    public bool Equals(ExitSdkMode p) {
      // If parameter is null, return false.
      if (ReferenceEquals(p, null)) {
        return false;
      }

      // Equality depends only on the flag; the hash below uses the same field so equal values hash
      // alike.
      return (_isExternalSdkMode == p._isExternalSdkMode);
    }

    // Return the hash code for this instance.
    public override int GetHashCode()
    {
      int hash = 17;
      hash = hash * 23 + _isExternalSdkMode.GetHashCode();
      return hash;
    }

  }

} // end namespace Cyvavio.Cozmo.ExternalInterface
