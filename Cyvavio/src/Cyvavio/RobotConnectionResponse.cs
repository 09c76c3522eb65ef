using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace Cyvavio {
namespace Cozmo {
namespace ExternalInterface {
  /// <summary>
  /// Packed layout is 14 bytes: result as an unsigned byte, then firmware version, serial number
  /// and body hardware version as 4-byte little-endian integers, then body colour as a signed byte.
  /// </summary>
  public class RobotConnectionResponse  {
    private RobotConnectionResult _result;
    
    private uint _fwVersion;
    
    private uint _serialNumber;
    
    private int _bodyHWVersion;
    
    private BodyColor _bodyColor;
    
    public RobotConnectionResponse() {
    }
    
    public RobotConnectionResponse(RobotConnectionResult result, uint fwVersion, uint serialNumber, int bodyHWVersion, BodyColor bodyColor) {
      this.result = result;
      this.fwVersion = fwVersion;
      this.serialNumber = serialNumber;
      this.bodyHWVersion = bodyHWVersion;
      this.bodyColor = bodyColor;
    }
    
    // unpacking constructor
    public RobotConnectionResponse(Stream stream) {
      Unpack(stream);
    }
    
    /// unpacking constructor
    public RobotConnectionResponse(BinaryReader reader) {
      Unpack(reader);
    }
    
    // C# properties
    public RobotConnectionResult result {
      get { return _result; }
      set { _result = value; }
    }
    
    public uint fwVersion {
      get { return _fwVersion; }
      set { _fwVersion = value; }
    }
    
    public uint serialNumber {
      get { return _serialNumber; }
      set { _serialNumber = value; }
    }
    
    public int bodyHWVersion {
      get { return _bodyHWVersion; }
      set { _bodyHWVersion = value; }
    }
    
    public BodyColor bodyColor {
      get { return _bodyColor; }
      set { _bodyColor = value; }
    }
    /// <summary> Initialize values for this message in one method call </summary>
    public RobotConnectionResponse Initialize(RobotConnectionResult result, uint fwVersion, uint serialNumber, int bodyHWVersion, BodyColor bodyColor) {
      this.result = result;
      this.fwVersion = fwVersion;
      this.serialNumber = serialNumber;
      this.bodyHWVersion = bodyHWVersion;
      this.bodyColor = bodyColor;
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
      // The read order must match Pack exactly. A swap between the two uint fields would still
      // parse but would exchange their values.
      _result = (RobotConnectionResult)(reader.ReadByte());
      _fwVersion = reader.ReadUInt32();
      _serialNumber = reader.ReadUInt32();
      // The hardware version is signed, so negative values round trip.
      _bodyHWVersion = reader.ReadInt32();
      // Body colour is read as a signed byte, -128 to 127, unlike result, which is unsigned. The
      // cast in Pack must stay sbyte to match.
      _bodyColor = (BodyColor)(reader.ReadSByte());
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
      writer.Write((byte)(_result));
      writer.Write(_fwVersion);
      writer.Write(_serialNumber);
      writer.Write(_bodyHWVersion);
      writer.Write((sbyte)(_bodyColor));
    }
    
    /// <summary> The packed size of the message </summary>
    public int Size {
      get {
        int ret = 0;
        // 1 + 4 + 4 + 4 + 1 = 14 bytes, matching Pack.
        ret += 1; // result
        ret += 4; // fwVersion	
        ret += 4; // serialNumber	
        ret += 4; // bodyHWVersion	
        ret += 1; // bodyColor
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
    public static bool operator==(RobotConnectionResponse a, RobotConnectionResponse b) {
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    
    public static bool operator!=(RobotConnectionResponse a, RobotConnectionResponse b) {
      return !(a == b);
    }
    
    public override bool Equals(object obj) {
      return this.Equals(obj as RobotConnectionResponse);
    }
    
    public bool Equals(RobotConnectionResponse p) {
      if (ReferenceEquals(p, null)) {
        return false;
      }
      
      return _result.Equals(p._result) && _fwVersion.Equals(p._fwVersion) && _serialNumber.Equals(p._serialNumber) && _bodyHWVersion.Equals(p._bodyHWVersion) && _bodyColor.Equals(p._bodyColor);
    }
    
    public override int GetHashCode() {
      // All five fields feed the hash, each step multiplying by 23 and then adding. Overflow wraps
      // in the default unchecked context.
      int accumulator = 17;
      accumulator *= 23;
      accumulator += _result.GetHashCode();
      accumulator *= 23;
      accumulator += _fwVersion.GetHashCode();
      accumulator *= 23;
      accumulator += _serialNumber.GetHashCode();
      accumulator *= 23;
      accumulator += _bodyHWVersion.GetHashCode();
      accumulator *= 23;
      accumulator += _bodyColor.GetHashCode();
      return accumulator;
    }
  }
}
}
}
