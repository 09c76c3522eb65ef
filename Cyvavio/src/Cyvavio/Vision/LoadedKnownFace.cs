/*
 * Holds one known-face record (three 64-bit second counts, a 32-bit ID and a UTF-8 name) and
 * converts it to and from a fixed binary layout. Unpack reads fields in exactly the order Pack
 * writes them: three Int64, one Int32, one length byte, then that many name bytes. Size predicts
 * how many bytes Pack emits. Equality compares all five fields, while the hash leaves out the
 * name.
 */
using System;

namespace Cyvavio.Vision {
  // LoadedKnownFace:
  public class LoadedKnownFace {
  
    // All public fields for convenience.
    
    public long secondsSinceFirstEnrolled {
      get { return _secondsSinceFirstEnrolled; }
      set { _secondsSinceFirstEnrolled = value; }
    }
    
    public long secondsSinceLastUpdated {
      get { return _secondsSinceLastUpdated; }
      set { _secondsSinceLastUpdated = value; }
    }
    
    public long secondsSinceLastSeen {
      get { return _secondsSinceLastSeen; }
      set { _secondsSinceLastSeen = value; }
    }
    
    public int faceID {
      get { return _faceID; }
      set { _faceID = value; }
    }
    
    public string name {
      get { return _name; }
      set {
        // Check encoded size limits
        if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
          throw new System.ArgumentException("name string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _name = value;
      }
    }
    private long _secondsSinceFirstEnrolled;
    private long _secondsSinceLastUpdated;
    private long _secondsSinceLastSeen;
    private int _faceID;
    private string _name;
    
    // Constructors
    
    // Default constructor
    public LoadedKnownFace() {
    }
    
    // Constructor with all fields as arguments
    public LoadedKnownFace(long secondsSinceFirstEnrolled, long secondsSinceLastUpdated, long secondsSinceLastSeen, int faceID, string name) {
      // Assigning through the properties means the name length check runs here too.
      this.secondsSinceFirstEnrolled = secondsSinceFirstEnrolled;
      this.secondsSinceLastUpdated = secondsSinceLastUpdated;
      this.secondsSinceLastSeen = secondsSinceLastSeen;
      this.faceID = faceID;
      this.name = name;
    }

    // Unpacking constructors
    // Note that if invalid data is found, these constructors will immediately exit but
    // the object may be partially constructed.

    // Constructor that takes a Stream
    public LoadedKnownFace(System.IO.Stream stream) {
      Unpack(stream);
    }

    // Constructor that takes a BinaryReader
    public LoadedKnownFace(System.IO.BinaryReader reader) {
      Unpack(reader);
    }

    // Initializer
    // Helps minimize visual diffs with generated code
    public LoadedKnownFace Initialize(long secondsSinceFirstEnrolled, long secondsSinceLastUpdated, long secondsSinceLastSeen, int faceID, string name) {
      // Returns this so that calls can be chained. Like the constructor, it goes through the
      // setters, so an over-long name throws.
      this.secondsSinceFirstEnrolled = secondsSinceFirstEnrolled;
      this.secondsSinceLastUpdated = secondsSinceLastUpdated;
      this.secondsSinceLastSeen = secondsSinceLastSeen;
      this.faceID = faceID;
      this.name = name;
      return this;
    }

    // Unpacking function that takes a System.IO.Stream
    public void Unpack(System.IO.Stream stream){
      // Disposing this reader would also close the caller's stream, so it is not disposed here.
      System.IO.BinaryReader bw = new System.IO.BinaryReader(stream);
      Unpack(bw);
    }

    // Unpacking function that takes a System.IO.BinaryReader
    public void Unpack(System.IO.BinaryReader reader) {
      // These reads must stay in the same order and widths as Pack. 28 fixed bytes come before the
      // name length.
      _secondsSinceFirstEnrolled = reader.ReadInt64();
      _secondsSinceLastUpdated = reader.ReadInt64();
      _secondsSinceLastSeen = reader.ReadInt64();
      _faceID = reader.ReadInt32();
      // The length is 0 to 255. A zero length yields an empty string, so a name packed as null
      // unpacks as "" and then no longer compares equal to the original.
      int name_length = reader.ReadByte();
      // ReadBytes returns a shorter array, not an exception, if the stream ends early. The name is
      // then decoded from whatever bytes arrived.
      byte[] name_bytes = reader.ReadBytes(name_length);
      _name = System.Text.Encoding.UTF8.GetString(name_bytes);
    }

    // Packing function that takes a System.IO.Stream
    public void Pack(System.IO.Stream stream) {
      // Not disposed, so the caller's stream stays open after packing.
      System.IO.BinaryWriter bw = new System.IO.BinaryWriter(stream);
      Pack(bw);
    }

    // Packing function that takes a System.IO.BinaryWriter
    public void Pack(System.IO.BinaryWriter writer) {
      writer.Write(_secondsSinceFirstEnrolled);
      writer.Write(_secondsSinceLastUpdated);
      writer.Write(_secondsSinceLastSeen);
      writer.Write(_faceID);
      if (_name != null) {
        byte[] name_bytes = System.Text.Encoding.UTF8.GetBytes(_name);
        // The name setter keeps the encoded byte count at or below 255, so it fits in this single
        // prefix byte.
        writer.Write((byte)name_bytes.Length);
        writer.Write(name_bytes);
      }
      else {
        // A null name is written the same way as an empty one.
        writer.Write((Byte)0);
      }
    }
    
    // Return size of this packed message
    public int Size {
      get {
        // The fixed part is 8+8+8+4+1 = 29 bytes. A name of "Ann" adds 3, giving 32.
        int size = 0;
        size += 8;  // secondsSinceFirstEnrolled
        size += 8;  // secondsSinceLastUpdated
        size += 8;  // secondsSinceLastSeen
        size += 4;  // faceID
        size += 1;  // length of name
        if (name != null) {
          size += System.Text.Encoding.UTF8.GetByteCount(name);
        }
        return size;
      }
    }
    
    // General message comparison
    public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
      // A shared reference, including two nulls, counts as equal. After that, the lists must have
      // the same count and element-wise Equals must hold at every index.
      if (ReferenceEquals(a1, a2))
        return true;

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      for (int i = 0; i < a1.Count; i++)
      {
        if (!a1[i].Equals(a2[i]))
          return false;
      }

      return true;
    }

    public static bool operator == (LoadedKnownFace a, LoadedKnownFace b) {
      // Two null operands compare equal. A null left operand against a non-null right one compares
      // unequal.
      if (ReferenceEquals(a, null))
        return ReferenceEquals(b, null);

      return a.Equals(b);
    }

    public static bool operator != (LoadedKnownFace a, LoadedKnownFace b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      // The as cast yields null for other types, so these objects never equal a different type.
      return Equals(obj as LoadedKnownFace);
    }

    public bool Equals(LoadedKnownFace p) {
      // If parameter is null, return false
      if (ReferenceEquals(p, null))
        return false;

      // Names compare ordinally, and a null name equals only another null name.
      return _secondsSinceFirstEnrolled.Equals(p._secondsSinceFirstEnrolled) && _secondsSinceLastUpdated.Equals(p._secondsSinceLastUpdated) && _secondsSinceLastSeen.Equals(p._secondsSinceLastSeen) && _faceID.Equals(p._faceID) && string.Equals(_name, p._name);
    }

    public override int GetHashCode() {
      unchecked {
        // Multiply-add over the fixed fields, with unchecked letting overflow wrap. The name is
        // omitted, which still gives equal objects equal hashes because Equals checks every hashed
        // field.
        int result = 17;
        result = result * 23 + _secondsSinceFirstEnrolled.GetHashCode();
        result = result * 23 + _secondsSinceLastUpdated.GetHashCode();
        result = result * 23 + _secondsSinceLastSeen.GetHashCode();
        result = result * 23 + _faceID.GetHashCode();
        return result;
      }
    }
  } // end class LoadedKnownFace
} // end namespace Cyvavio.Vision
