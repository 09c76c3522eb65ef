/*
 * Holds one message describing a connected device and converts it to and from binary. The message
 * has two single-byte values, a connection type, a device id, two fixed 16-byte hashes and a build
 * version string. Pack, Unpack and Size follow one order: reserved, connectionType as one byte,
 * deviceID as four bytes, successful, 16 bytes of each hash, then a length byte and the UTF-8
 * version. The array setters require exactly 16 elements and the string setter caps the version at
 * 255 UTF-8 bytes, which keeps Pack's fixed loops and single length byte valid. Unpack fills the
 * fields directly without those setters.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace Cyvavio {
namespace Cozmo {
namespace ExternalInterface {
  public class UiDeviceConnected  {
    private byte _reserved;
    
    private UiConnectionType _connectionType;
    
    private uint _deviceID;
    
    private byte _successful;
    
    /// <summary>
    /// Both hash arrays are held by reference: the setters store the caller's array itself, so
    /// changing that array later changes this message.
    /// </summary>
    private byte[] _toGameCLADHash;
    
    private byte[] _toEngineCLADHash;
    
    private string _buildVersion;
    
    /// <summary>
    /// Allocates zeroed 16-byte hashes so a default instance can be packed without the loops in
    /// Pack hitting null; buildVersion stays null and packs as a zero length.
    /// </summary>
    public UiDeviceConnected() {
      this.toGameCLADHash = new byte[16];
      this.toEngineCLADHash = new byte[16];
    }
    
    /// <summary>
    /// Assigns through the properties, so a null or wrong-sized hash array or an overlong version
    /// throws ArgumentException.
    /// </summary>
    public UiDeviceConnected(byte reserved, UiConnectionType connectionType, uint deviceID, byte successful, byte[] toGameCLADHash, byte[] toEngineCLADHash, string buildVersion) {
      this.reserved = reserved;
      this.connectionType = connectionType;
      this.deviceID = deviceID;
      this.successful = successful;
      this.toGameCLADHash = toGameCLADHash;
      this.toEngineCLADHash = toEngineCLADHash;
      this.buildVersion = buildVersion;
    }
    
    // unpacking constructor
    public UiDeviceConnected(Stream stream) {
      Unpack(stream);
    }
    
    /// unpacking constructor
    public UiDeviceConnected(BinaryReader reader) {
      Unpack(reader);
    }
    
    // C# properties
    public byte reserved {
      get { return _reserved; }
      set { _reserved = value; }
    }
    
    public UiConnectionType connectionType {
      get { return _connectionType; }
      set { _connectionType = value; }
    }
    
    public uint deviceID {
      get { return _deviceID; }
      set { _deviceID = value; }
    }
    
    public byte successful {
      get { return _successful; }
      set { _successful = value; }
    }
    
    public byte[] toGameCLADHash {
      get { return _toGameCLADHash; }
      // Null is rejected separately from a wrong length, so every stored array has exactly the 16
      // bytes Pack writes.
      set { if (value == null) {
        throw new System.ArgumentException("toGameCLADHash fixed-length array is null. Must have a length of 16.", "value");
      } else if (value.Length != 16) {
        throw new System.ArgumentException("toGameCLADHash fixed-length array is the wrong size. Must have a length of 16.", "value");
      } else {
        _toGameCLADHash = value;
      }
      }
    }
    
    public byte[] toEngineCLADHash {
      get { return _toEngineCLADHash; }
      set { if (value == null) {
        throw new System.ArgumentException("toEngineCLADHash fixed-length array is null. Must have a length of 16.", "value");
      } else if (value.Length != 16) {
        throw new System.ArgumentException("toEngineCLADHash fixed-length array is the wrong size. Must have a length of 16.", "value");
      } else {
        _toEngineCLADHash = value;
      }
      }
    }
    
    public string buildVersion {
      get { return this._buildVersion; }
      // Null or empty is allowed; the limit counts UTF-8 bytes, so 100 three-byte characters (300
      // bytes) are rejected.
      set { if ((!String.IsNullOrEmpty(value)) && ((System.Text.Encoding.UTF8.GetByteCount(value) > 255))) {
        throw new System.ArgumentException("buildVersion string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _buildVersion = value; }
    }
    /// <summary> Initialize values for this message in one method call </summary>
    public UiDeviceConnected Initialize(byte reserved, UiConnectionType connectionType, uint deviceID, byte successful, byte[] toGameCLADHash, byte[] toEngineCLADHash, string buildVersion) {
      // The setters run in order, so an invalid hash leaves the fields before it already updated
      // when the exception propagates.
      this.reserved = reserved;
      this.connectionType = connectionType;
      this.deviceID = deviceID;
      this.successful = successful;
      this.toGameCLADHash = toGameCLADHash;
      this.toEngineCLADHash = toEngineCLADHash;
      this.buildVersion = buildVersion;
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
      // Each call allocates fresh hash arrays instead of reusing the current ones, so arrays
      // previously returned by the getters are not altered.
      _reserved = reader.ReadByte();
      _connectionType = (UiConnectionType)(reader.ReadByte());
      _deviceID = reader.ReadUInt32();
      _successful = reader.ReadByte();
      _toGameCLADHash = new byte[16];
      for (int i1 = 0; i1 < 16; ++i1) {
        _toGameCLADHash[i1] = reader.ReadByte();
      }
      _toEngineCLADHash = new byte[16];
      for (int i2 = 0; i2 < 16; ++i2) {
        _toEngineCLADHash[i2] = reader.ReadByte();
      }
      // A zero length gives an empty string, so a null buildVersion comes back as "" after a round
      // trip.
      int buildVersionLength = reader.ReadByte();
      byte[] buildVersionBuffer = reader.ReadBytes(buildVersionLength);
      _buildVersion = System.Text.Encoding.UTF8.GetString(buildVersionBuffer);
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
      writer.Write(_reserved);
      writer.Write((byte)(_connectionType));
      writer.Write(_deviceID);
      writer.Write(_successful);
      // Writes exactly 16 bytes per hash; the constructors and setters ensure both arrays exist
      // with that length.
      for (int i3 = 0; i3 < 16; ++i3) {
        writer.Write(_toGameCLADHash[i3]);
      }
      for (int i4 = 0; i4 < 16; ++i4) {
        writer.Write(_toEngineCLADHash[i4]);
      }
      // Null is encoded as a zero length; otherwise the UTF-8 count, at most 255 after the setter
      // check, is cast to a byte.
      if (_buildVersion != null) {
        byte[] stringBytesbuildVersion = System.Text.Encoding.UTF8.GetBytes(_buildVersion);
        writer.Write((byte)(stringBytesbuildVersion.Length));
        writer.Write(stringBytesbuildVersion);
      }
      else {
        writer.Write((byte)0);
      }
    }
    
    /// <summary> The packed size of the message </summary>
    public int Size {
      get {
        // Forty fixed bytes (1+1+4+1+16+16+1) plus the version's UTF-8 bytes; buildVersion "1.2"
        // gives 40 + 3 = 43.
        int ret = 0;
        ret += 1; // reserved
        ret += 1; // connectionType
        ret += 4; // deviceID	
        ret += 1; // successful
        ret += 16; // toGameCLADHash
        ret += 16; // toEngineCLADHash
        ret += 1; // buildVersion
        if (buildVersion != null) {
          ret += System.Text.Encoding.UTF8.GetByteCount(buildVersion);
        }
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
    
    public static bool operator==(UiDeviceConnected a, UiDeviceConnected b) {
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    
    public static bool operator!=(UiDeviceConnected a, UiDeviceConnected b) {
      return !(a == b);
    }
    
    public override bool Equals(object obj) {
      return this.Equals(obj as UiDeviceConnected);
    }
    
    public bool Equals(UiDeviceConnected p) {
      if (ReferenceEquals(p, null)) {
        return false;
      }
      
      // The hashes are compared by content through ArrayEquals, not by reference, and the version
      // by ordinal string equality, where null and empty differ.
      return _reserved.Equals(p._reserved) && _connectionType.Equals(p._connectionType) && _deviceID.Equals(p._deviceID) && _successful.Equals(p._successful) && ArrayEquals(_toGameCLADHash, p._toGameCLADHash) && ArrayEquals(_toEngineCLADHash, p._toEngineCLADHash) && string.Equals(_buildVersion, p._buildVersion);
    }
    
    public override int GetHashCode() {
      // Mixes only the four scalar fields; the hashes and version are left out, which stays
      // consistent with Equals because equal messages share those scalars.
      int accumulator = 17;
      accumulator *= 23;
      accumulator += _reserved.GetHashCode();
      accumulator *= 23;
      accumulator += _connectionType.GetHashCode();
      accumulator *= 23;
      accumulator += _deviceID.GetHashCode();
      accumulator *= 23;
      accumulator += _successful.GetHashCode();
      return accumulator;
    }
  }
}
}
}
