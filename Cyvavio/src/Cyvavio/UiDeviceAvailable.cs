using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace Cyvavio {
namespace Cozmo {
namespace ExternalInterface {
  /// <summary>
  /// Packed layout is 5 bytes: the connection type as one byte, then the device ID as a 4-byte
  /// little-endian unsigned integer. Pack, Unpack and Size must list the fields in the same order.
  /// </summary>
  public class UiDeviceAvailable  {
    private UiConnectionType _connectionType;
    
    private uint _deviceID;
    
    public UiDeviceAvailable() {
    }
    
    public UiDeviceAvailable(UiConnectionType connectionType, uint deviceID) {
      this.connectionType = connectionType;
      this.deviceID = deviceID;
    }
    
    // unpacking constructor
    public UiDeviceAvailable(Stream stream) {
      Unpack(stream);
    }
    
    /// unpacking constructor
    public UiDeviceAvailable(BinaryReader reader) {
      Unpack(reader);
    }
    
    // C# properties
    public UiConnectionType connectionType {
      get { return _connectionType; }
      set { _connectionType = value; }
    }
    
    public uint deviceID {
      get { return _deviceID; }
      set { _deviceID = value; }
    }
    /// <summary> Initialize values for this message in one method call </summary>
    public UiDeviceAvailable Initialize(UiConnectionType connectionType, uint deviceID) {
      this.connectionType = connectionType;
      this.deviceID = deviceID;
      return this;
    }
    
    /// <summary> Unpack a message from the given stream </summary>
    /// <param name='stream'> an input stream </param>
    public void Unpack(Stream stream) {
      // The reader is never disposed here, so unpacking leaves the caller's stream open.
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    
    /// <summary> Unpack a message from the given stream </summary>
    /// <param name='reader'> a binary reader wrapped around an input stream </param>
    public void Unpack(BinaryReader reader) {
      // The enum travels as one unsigned byte, so only values 0 to 255 survive a round trip.
      _connectionType = (UiConnectionType)(reader.ReadByte());
      _deviceID = reader.ReadUInt32();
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
      writer.Write((byte)(_connectionType));
      writer.Write(_deviceID);
    }
    
    /// <summary> The packed size of the message </summary>
    public int Size {
      get {
        int ret = 0;
        // This must equal what Pack writes: 1 + 4 = 5 bytes.
        ret += 1; // connectionType
        ret += 4; // deviceID	
        return ret;
      }
    }
    
    /// <summary> Test whether two arrays contain the same elements, in the same order </summary>
    /// <param name='a1'> the first array </param>
    /// <param name='a2'> the second array </param>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      // The same reference, including two nulls, counts as equal before any element is looked at.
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
    /// A null left operand is handled here because calling a.Equals on null would throw.
    /// </summary>
    public static bool operator==(UiDeviceAvailable a, UiDeviceAvailable b) {
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    
    public static bool operator!=(UiDeviceAvailable a, UiDeviceAvailable b) {
      return !(a == b);
    }
    
    public override bool Equals(object obj) {
      return this.Equals(obj as UiDeviceAvailable);
    }
    
    public bool Equals(UiDeviceAvailable p) {
      if (ReferenceEquals(p, null)) {
        return false;
      }
      
      return _connectionType.Equals(p._connectionType) && _deviceID.Equals(p._deviceID);
    }
    
    public override int GetHashCode() {
      // Fields are folded as (17 * 23 + h1) * 23 + h2. The start value is 391 before the first
      // field is added.
      int accumulator = 17;
      accumulator *= 23;
      accumulator += _connectionType.GetHashCode();
      accumulator *= 23;
      accumulator += _deviceID.GetHashCode();
      return accumulator;
    }
  }
}
}
}
