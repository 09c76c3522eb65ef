using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace Cyvavio {
namespace Cozmo {
namespace ExternalInterface {
  /// <summary>
  /// Packed layout is 4 bytes: one single-precision float giving the seconds since the last
  /// message.
  /// </summary>
  public class RobotDisconnected  {
    private float _timeSinceLastMsg_sec;
    
    public RobotDisconnected() {
    }
    
    public RobotDisconnected(float timeSinceLastMsg_sec) {
      this.timeSinceLastMsg_sec = timeSinceLastMsg_sec;
    }
    
    // unpacking constructor
    public RobotDisconnected(Stream stream) {
      Unpack(stream);
    }
    
    /// unpacking constructor
    public RobotDisconnected(BinaryReader reader) {
      Unpack(reader);
    }
    
    // C# properties
    public float timeSinceLastMsg_sec {
      get { return _timeSinceLastMsg_sec; }
      set { _timeSinceLastMsg_sec = value; }
    }
    /// <summary> Initialize values for this message in one method call </summary>
    public RobotDisconnected Initialize(float timeSinceLastMsg_sec) {
      this.timeSinceLastMsg_sec = timeSinceLastMsg_sec;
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
      // BinaryReader reads the float's four bytes little-endian, so the value written by Pack
      // comes back with the same bits.
      _timeSinceLastMsg_sec = reader.ReadSingle();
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
      // Written as 4 raw bytes with no length or tag, so the reader must already know the message
      // type.
      writer.Write(_timeSinceLastMsg_sec);
    }
    
    /// <summary> The packed size of the message </summary>
    public int Size {
      get {
        int ret = 0;
        // One float is 4 bytes.
        ret += 4; // timeSinceLastMsg_sec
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
    
    public static bool operator==(RobotDisconnected a, RobotDisconnected b) {
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    
    public static bool operator!=(RobotDisconnected a, RobotDisconnected b) {
      return !(a == b);
    }
    
    public override bool Equals(object obj) {
      return this.Equals(obj as RobotDisconnected);
    }
    
    public bool Equals(RobotDisconnected p) {
      if (ReferenceEquals(p, null)) {
        return false;
      }
      
      // float.Equals treats two NaN values as equal, unlike the == operator, so two messages
      // carrying NaN compare equal.
      return _timeSinceLastMsg_sec.Equals(p._timeSinceLastMsg_sec);
    }
    
    public override int GetHashCode() {
      // 17 * 23 = 391 is added to the float's hash.
      int accumulator = 17;
      accumulator *= 23;
      accumulator += _timeSinceLastMsg_sec.GetHashCode();
      return accumulator;
    }
  }
}
}
}
