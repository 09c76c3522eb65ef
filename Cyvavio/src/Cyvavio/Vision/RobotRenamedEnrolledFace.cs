using System;

namespace Cyvavio.Vision {
  // RobotRenamedEnrolledFace:
  // Message we receive to notify us of a renamed enrolled face
  public class RobotRenamedEnrolledFace {
  
    // All public fields for convenience.
    
    public int faceID {
      // The wire layout is a 4-byte faceID, then one length byte, then that many UTF-8 bytes of
      // the name.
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
    private int _faceID;
    private string _name;
    
    // Constructors
    
    // Default constructor
    public RobotRenamedEnrolledFace() {
    }
    
    // Constructor with all fields as arguments
    public RobotRenamedEnrolledFace(int faceID, string name) {
      // Assigning through the properties applies the name length check to constructed messages as
      // well.
      this.faceID = faceID;
      this.name = name;
    }

    // Unpacking constructors
    // Note that if invalid data is found, these constructors will immediately exit but
    // the object may be partially constructed.

    // Constructor that takes a Stream
    public RobotRenamedEnrolledFace(System.IO.Stream stream) {
      Unpack(stream);
    }

    // Constructor that takes a BinaryReader
    public RobotRenamedEnrolledFace(System.IO.BinaryReader reader) {
      Unpack(reader);
    }

    // Initializer
    // Helps minimize visual diffs with generated code
    public RobotRenamedEnrolledFace Initialize(int faceID, string name) {
      this.faceID = faceID;
      this.name = name;
      return this;
    }

    // Unpacking function that takes a System.IO.Stream
    public void Unpack(System.IO.Stream stream){
      // The reader is not disposed, so the caller's stream stays open.
      System.IO.BinaryReader bw = new System.IO.BinaryReader(stream);
      Unpack(bw);
    }

    // Unpacking function that takes a System.IO.BinaryReader
    public void Unpack(System.IO.BinaryReader reader) {
      _faceID = reader.ReadInt32();
      // The length byte limits the name to 255 bytes. An unpacked null name comes back as an empty
      // string.
      int name_length = reader.ReadByte();
      byte[] name_bytes = reader.ReadBytes(name_length);
      _name = System.Text.Encoding.UTF8.GetString(name_bytes);
    }

    // Packing function that takes a System.IO.Stream
    public void Pack(System.IO.Stream stream) {
      // The writer is left undisposed so the caller's stream is not closed.
      System.IO.BinaryWriter bw = new System.IO.BinaryWriter(stream);
      Pack(bw);
    }

    // Packing function that takes a System.IO.BinaryWriter
    public void Pack(System.IO.BinaryWriter writer) {
      writer.Write(_faceID);
      if (_name != null) {
        byte[] name_bytes = System.Text.Encoding.UTF8.GetBytes(_name);
        // This cast is lossless only while the setter keeps the encoded name at or under 255
        // bytes.
        writer.Write((byte)name_bytes.Length);
        writer.Write(name_bytes);
      }
      else {
        writer.Write((Byte)0);
      }
    }
    
    // Return size of this packed message
    public int Size {
      get {
        // The size must match Pack. For example, the name "Bo" gives 4+1+2 = 7 bytes, and a null
        // name gives 5.
        int size = 0;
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
      if (ReferenceEquals(a1, a2))
        return true;

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      for (int i = 0; i < a1.Count; i++)
      {
        // A null element in a1 throws here.
        if (!a1[i].Equals(a2[i]))
          return false;
      }

      return true;
    }

    public static bool operator == (RobotRenamedEnrolledFace a, RobotRenamedEnrolledFace b) {
      // The comparison uses ReferenceEquals because == would recurse into this operator.
      if (ReferenceEquals(a, null))
        return ReferenceEquals(b, null);

      return a.Equals(b);
    }

    public static bool operator != (RobotRenamedEnrolledFace a, RobotRenamedEnrolledFace b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as RobotRenamedEnrolledFace);
    }

    public bool Equals(RobotRenamedEnrolledFace p) {
      // If parameter is null, return false
      if (ReferenceEquals(p, null))
        return false;

      return _faceID.Equals(p._faceID) && string.Equals(_name, p._name);
    }

    public override int GetHashCode() {
      unchecked {
        // The name is not hashed, so renames of the same faceID share a hash. This is still
        // consistent with Equals.
        int result = 17;
        result = result * 23 + _faceID.GetHashCode();
        return result;
      }
    }
  } // end class RobotRenamedEnrolledFace
} // end namespace Cyvavio.Vision
