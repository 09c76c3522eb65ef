using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace Cyvavio {
namespace Cozmo {
namespace ExternalInterface {
  /// <summary>
  /// Packed layout is 4 bytes: one unsigned factory ID, little-endian, with no type tag.
  /// </summary>
  public class ObjectUnavailable  {
    private uint _factory_id;
    
    public ObjectUnavailable() {
    }
    
    public ObjectUnavailable(uint factory_id) {
      this.factory_id = factory_id;
    }
    
    // unpacking constructor
    public ObjectUnavailable(Stream stream) {
      Unpack(stream);
    }
    
    /// unpacking constructor
    public ObjectUnavailable(BinaryReader reader) {
      Unpack(reader);
    }
    
    // C# properties
    public uint factory_id {
      get { return _factory_id; }
      set { _factory_id = value; }
    }
    /// <summary> Initialize values for this message in one method call </summary>
    public ObjectUnavailable Initialize(uint factory_id) {
      this.factory_id = factory_id;
      return this;
    }
    
    /// <summary> Unpack a message from the given stream </summary>
    /// <param name='stream'> an input stream </param>
    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    
    /// <summary> Unpack a message from the given stream </summary>
    /// <param name='reader'> a binary reader wrapped around an input stream </param>
    public void Unpack(BinaryReader reader) {
      // ReadUInt32 throws EndOfStreamException when fewer than 4 bytes remain.
      _factory_id = reader.ReadUInt32();
    }
    
    /// <summary> Pack this message into the given stream </summary>
    /// <param name='stream'> the stream to write to </param>
    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    
    /// <summary> Pack a message into the given writer </summary>
    /// <param name='writer'> a binary writer wrapped around an output stream </param>
    public void Pack(BinaryWriter writer) {
      // The ID is written as 4 little-endian bytes, matching ReadUInt32.
      writer.Write(_factory_id);
    }
    
    /// <summary> The packed size of the message </summary>
    public int Size {
      get {
        int ret = 0;
        // One uint is 4 bytes.
        ret += 4; // factory_id
        return ret;
      }
    }
    
    /// <summary> Test whether two arrays contain the same elements, in the same order </summary>
    /// <param name='a1'> the first array </param>
    /// <param name='a2'> the second array </param>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1, a2)) {
        return true;
      }
      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null)) {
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
    /// Null on the left is answered here, since a.Equals cannot be called on null.
    /// </summary>
    public static bool operator==(ObjectUnavailable a, ObjectUnavailable b) {
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    
    public static bool operator!=(ObjectUnavailable a, ObjectUnavailable b) {
      return !(a == b);
    }
    
    public override bool Equals(object obj) {
      return this.Equals(obj as ObjectUnavailable);
    }
    
    public bool Equals(ObjectUnavailable p) {
      if (ReferenceEquals(p, null)) {
        return false;
      }
      
      // Equality and the hash both depend on the factory ID alone.
      return _factory_id.Equals(p._factory_id);
    }
    
    public override int GetHashCode() {
      // For ID 5, the hash is 17 * 23 + 5 = 396.
      int accumulator = 17;
      accumulator *= 23;
      accumulator += _factory_id.GetHashCode();
      return accumulator;
    }
  }
}
}
}
