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
  /// Erases a single NVStorage entry.
  /// </summary>
  public class NVStorageEraseEntry {

    /// <summary>
    /// The entry tag is sent as a 4-byte unsigned value.
    /// </summary>
    private Cyvavio.Cozmo.NVStorage.NVEntryTag _tag;

    // Empty Constructor
    public NVStorageEraseEntry() {
    }

    // Construct from all properties
    public NVStorageEraseEntry(Cyvavio.Cozmo.NVStorage.NVEntryTag tag) {
      this.tag = tag;
    }

    // Construct from stream
    public NVStorageEraseEntry(System.IO.Stream stream) {
      Unpack(stream); 
    }

    // Construct from reader
    public NVStorageEraseEntry(System.IO.BinaryReader reader) {
      Unpack(reader); 
    }

    /// <summary>
    /// Tag of entry to be erased
    /// </summary>
    public Cyvavio.Cozmo.NVStorage.NVEntryTag tag {
      get { return _tag; }
      set { _tag = value; }
    }

    public NVStorageEraseEntry Initialize(Cyvavio.Cozmo.NVStorage.NVEntryTag tag) {
      this.tag = tag;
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
      // The value is cast without a range check, so a tag not defined in the enum is kept as is.
      _tag = (Cyvavio.Cozmo.NVStorage.NVEntryTag) reader.ReadUInt32();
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
      // Written as uint to match the ReadUInt32 in Unpack; the enum's values must fit in 32 bits.
      writer.Write((uint)_tag);
    }

    /// Return the size of the message structure
    public int Size { 
      // Must match the four bytes written by Pack.
      get { return 4;  }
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
    static public bool operator ==(NVStorageEraseEntry a, NVStorageEraseEntry b) {

      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }

      return a.Equals(b);
    }

    static public bool operator !=(NVStorageEraseEntry a, NVStorageEraseEntry b) {

      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as NVStorageEraseEntry);
    }

    public bool Equals(NVStorageEraseEntry p) {
      // If parameter is null, return false.
      if (ReferenceEquals(p, null)) {
        return false;
      }

      // Two messages are equal exactly when they name the same tag.
      return (_tag == p._tag);
    }

    // Return the hash code for this instance.
    public override int GetHashCode()
    {
      int hash = 17;
      hash = hash * 23 + _tag.GetHashCode();
      return hash;
    }

  }

} // end namespace Cyvavio.Cozmo.ExternalInterface
