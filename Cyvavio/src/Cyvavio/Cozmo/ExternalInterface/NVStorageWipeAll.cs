#pragma warning disable 0162 // unreachable code
#pragma warning disable 0219 // local variable assigned but never used
#pragma warning disable 0414 // private field assigned but not used
#pragma warning disable 1591 // no xml comment
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Cyvavio.Cozmo.ExternalInterface {
  /// <summary>
  /// Erases all NVStorage data.
  /// </summary>
  public class NVStorageWipeAll {

    /// <summary>
    /// Starts as null; a null key packs as length 0 and unpacks as an empty string, so it does not
    /// round-trip to null.
    /// </summary>
    private string _key;

    // Empty Constructor
    public NVStorageWipeAll() {
    }

    // Construct from all properties
    public NVStorageWipeAll(string key) {
      this.key = key;
    }

    // Construct from stream
    public NVStorageWipeAll(System.IO.Stream stream) {
      Unpack(stream); 
    }

    // Construct from reader
    public NVStorageWipeAll(System.IO.BinaryReader reader) {
      Unpack(reader); 
    }

    /// <summary>
    /// Key used to confirm destructive behavior
    /// </summary>
    public string key {
      get { return _key; }
      set {
        // The limit counts UTF-8 bytes, because Pack stores the length in one byte; for example,
        // 100 three-byte characters make 300 bytes and are rejected.
        if (!string.IsNullOrEmpty(value) && Encoding.UTF8.GetByteCount(value) > 255)
          throw new System.ArgumentException("key string is too long. Must decode to less than or equal to 255 bytes.", "value"); 
        _key = value;
      }
    }

    public NVStorageWipeAll Initialize(string key) {
      this.key = key;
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
      // A single length byte caps the key at 255 bytes.
      var keyCnt_bytes = reader.ReadByte();
      // ReadBytes returns fewer bytes if the stream ends early, and the shorter key is decoded
      // without error.
      var keyCnt_bytes_bytes = reader.ReadBytes(keyCnt_bytes);
      _key = Encoding.UTF8.GetString(keyCnt_bytes_bytes);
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
      if (_key != null) {
        var keyCnt_bytes = Encoding.UTF8.GetBytes(_key);
        // The cast relies on the setter's 255-byte cap.
        writer.Write((byte)keyCnt_bytes.Length);
        writer.Write(keyCnt_bytes);
      } else {
        writer.Write((byte)0);
      }
    }

    /// Return the size of the message structure
    public int Size { 
      get {
        // Example: a 6-byte UTF-8 key gives 1 + 6 = 7 bytes.
        int size = 0;
        {
          size++;
          if (key != null) {
            size += Encoding.UTF8.GetByteCount(key);
          }
        }
        return size;
      }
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
    static public bool operator ==(NVStorageWipeAll a, NVStorageWipeAll b) {

      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }

      return a.Equals(b);
    }

    static public bool operator !=(NVStorageWipeAll a, NVStorageWipeAll b) {

      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as NVStorageWipeAll);
    }

    public bool Equals(NVStorageWipeAll p) {
      // If parameter is null, return false.
      if (ReferenceEquals(p, null)) {
        return false;
      }

      // String equality is by value and ordinal, so null and an empty key are not equal.
      return (_key == p._key);
    }

    // Return the hash code for this instance.
    public override int GetHashCode()
    {
      // Every instance hashes to 17 whatever its key, so equal keys always share a hash, but all
      // instances fall into one bucket.
      int hash = 17;
      return hash;
    }

  }

} // end namespace Cyvavio.Cozmo.ExternalInterface
