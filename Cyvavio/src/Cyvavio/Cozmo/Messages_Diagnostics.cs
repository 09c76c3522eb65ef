/*
 * Defines two binary diagnostic records for SDK connections, SdkConnectionStatus and SdkStatus,
 * each able to pack itself to a stream, unpack itself from one and report its encoded Size.
 * SdkStatus embeds an SdkConnectionStatus and calls its Pack, Unpack and Size, so the nested
 * record's bytes come first in its own layout. Strings carry a one-byte length prefix and the
 * string array a one-byte count, so the string setters reject values over 255 UTF-8 bytes and the
 * array setter refuses more than 255 elements. Unpack must read fields in exactly the order Pack
 * writes them, and Size follows that same layout so the encoded length is known before packing.
 */
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;
using Cyvavio.Cozmo.Audio;
using Cyvavio.Vision;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo {
}

namespace Cyvavio.Cozmo.ExternalInterface
{
  /// <summary>
  /// Mutable record of two length-prefixed strings, a 32-bit count, a float and two booleans,
  /// compared by value.
  /// </summary>
  public class SdkConnectionStatus {
    private string _sdkBuildVersion;
    private string _requiredSdkBuildVersion;
    private UInt32 _numCommands;
    private float _timeInCurrentConnection_s;
    private bool _isConnected;
    private bool _isWrongSdkVersion;
  
    /// <summary>
    /// Leaves both strings null; Pack then writes a zero length for each, and unpacking those bytes
    /// yields empty strings rather than null.
    /// </summary>
    public SdkConnectionStatus() { }
    /// <summary>
    /// Assigns through the properties, so the same 255-byte checks as the setters apply and an
    /// oversize string throws ArgumentException.
    /// </summary>
    public SdkConnectionStatus(string sdkBuildVersion, string requiredSdkBuildVersion, UInt32 numCommands, float timeInCurrentConnection_s, bool isConnected, bool isWrongSdkVersion)
    {
      this.sdkBuildVersion = sdkBuildVersion;
      this.requiredSdkBuildVersion = requiredSdkBuildVersion;
      this.numCommands = numCommands;
      this.timeInCurrentConnection_s = timeInCurrentConnection_s;
      this.isConnected = isConnected;
      this.isWrongSdkVersion = isWrongSdkVersion;
    }
    /// <summary>
    /// Consumes one encoded record starting at the stream's current position.
    /// </summary>
    public SdkConnectionStatus(Stream stream){
      Unpack(stream);
    }
    public SdkConnectionStatus(BinaryReader reader){
      Unpack(reader);
    }
  
    public string sdkBuildVersion {
      get { return _sdkBuildVersion; }
      set {
        // The limit is on UTF-8 bytes, not characters: 128 copies of a two-byte character such as
        // 'é' encode to 256 bytes and are refused. Null and empty pass, since both pack as a zero
        // length.
        if (!String.IsNullOrEmpty(value) && (System.Text.Encoding.UTF8.GetByteCount(value) > 255)) {
          throw new System.ArgumentException("sdkBuildVersion string is too long. Must decode to less than or equal" +
            " to 255 bytes.", "value");
        }
        _sdkBuildVersion = value;
      }
    }
    public string requiredSdkBuildVersion {
      get { return _requiredSdkBuildVersion; }
      set {
        if (!String.IsNullOrEmpty(value) && (System.Text.Encoding.UTF8.GetByteCount(value) > 255)) {
          throw new System.ArgumentException("requiredSdkBuildVersion string is too long. Must decode to less than or equal" +
            " to 255 bytes.", "value");
        }
        _requiredSdkBuildVersion = value;
      }
    }
    public UInt32 numCommands {
      get { return _numCommands; }
      set {
        _numCommands = value;
      }
    }
    public float timeInCurrentConnection_s {
      get { return _timeInCurrentConnection_s; }
      set {
        _timeInCurrentConnection_s = value;
      }
    }
    public bool isConnected {
      get { return _isConnected; }
      set {
        _isConnected = value;
      }
    }
    public bool isWrongSdkVersion {
      get { return _isWrongSdkVersion; }
      set {
        _isWrongSdkVersion = value;
      }
    }
  
    /// <summary>
    /// Resets every field through the setters and returns this instance, so one object can be
    /// reused and calls chained.
    /// </summary>
    public SdkConnectionStatus Initialize(string sdkBuildVersion, string requiredSdkBuildVersion, UInt32 numCommands, float timeInCurrentConnection_s, bool isConnected, bool isWrongSdkVersion) {
      this.sdkBuildVersion = sdkBuildVersion;
      this.requiredSdkBuildVersion = requiredSdkBuildVersion;
      this.numCommands = numCommands;
      this.timeInCurrentConnection_s = timeInCurrentConnection_s;
      this.isConnected = isConnected;
      this.isWrongSdkVersion = isWrongSdkVersion;
      return this;
    }
  
    public void Unpack(Stream stream)
    {
      // The reader wraps the stream only for this call; its own text encoding is irrelevant
      // because strings are decoded explicitly as UTF-8 below.
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    public void Unpack(BinaryReader reader)
    {
      // Each string is a one-byte length followed by that many UTF-8 bytes. Fields are assigned
      // directly, bypassing the setters, whose check cannot fail here because a byte length is at
      // most 255.
      int sdkBuildVersionLength = reader.ReadByte();
      byte[] sdkBuildVersionBytes = reader.ReadBytes(sdkBuildVersionLength);
      _sdkBuildVersion = System.Text.Encoding.UTF8.GetString(sdkBuildVersionBytes);
      int requiredSdkBuildVersionLength = reader.ReadByte();
      byte[] requiredSdkBuildVersionBytes = reader.ReadBytes(requiredSdkBuildVersionLength);
      _requiredSdkBuildVersion = System.Text.Encoding.UTF8.GetString(requiredSdkBuildVersionBytes);
      // The numeric fields follow the strings in Pack's order: a 4-byte unsigned count, a 4-byte
      // float, then two 1-byte booleans, all little-endian as BinaryReader reads them.
      _numCommands = reader.ReadUInt32();
      _timeInCurrentConnection_s = reader.ReadSingle();
      _isConnected = reader.ReadBoolean();
      _isWrongSdkVersion = reader.ReadBoolean();
    }
  
    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    public void Pack(BinaryWriter writer)
    {
      // A null string is written as length 0 with no bytes, the same encoding as an empty string.
      if (_sdkBuildVersion != null) {
        var _sdkBuildVersion_bytes = System.Text.Encoding.UTF8.GetBytes(_sdkBuildVersion);
        // The byte cast depends on the setter having kept the string to at most 255 UTF-8 bytes.
        writer.Write((byte)_sdkBuildVersion_bytes.Length);
        writer.Write(_sdkBuildVersion_bytes);
      }else{
        writer.Write((byte)0);
      }
      if (_requiredSdkBuildVersion != null) {
        var _requiredSdkBuildVersion_bytes = System.Text.Encoding.UTF8.GetBytes(_requiredSdkBuildVersion);
        writer.Write((byte)_requiredSdkBuildVersion_bytes.Length);
        writer.Write(_requiredSdkBuildVersion_bytes);
      }else{
        writer.Write((byte)0);
      }
      writer.Write(_numCommands);
      writer.Write(_timeInCurrentConnection_s);
      writer.Write(_isConnected);
      writer.Write(_isWrongSdkVersion);
    }
  
    /// <summary>
    /// Counts the bytes Pack would write. Example: sdkBuildVersion "1.2" and a null
    /// requiredSdkBuildVersion give 1+3+1+0+4+4+1+1 = 15.
    /// </summary>
    public int Size {
      get {
        int ret = 0;
        ret += 1;
        if (sdkBuildVersion != null) {
          ret += System.Text.Encoding.UTF8.GetByteCount(sdkBuildVersion);
        }
        ret += 1;
        if (requiredSdkBuildVersion != null) {
          ret += System.Text.Encoding.UTF8.GetByteCount(requiredSdkBuildVersion);
        }
        ret += 4;
        ret += 4;
        ret += 1;
        ret += 1;
        return ret;
      }
    }
  
  
    /// <summary>
    /// Tests the *contents* of two lists for equality.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      // The same list instance, including two nulls, counts as equal before any element is looked
      // at.
      if(object.ReferenceEquals(a1, a2))
      {
        return true;
      }
      // A single null list, or lists of different length, are unequal; otherwise elements are
      // compared pairwise using the first list's element's Equals.
      if(object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)
        || a1.Count != a2.Count)
        return false;
      for(int i = 0; i < a1.Count; i++) {
        if(!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      return true;
    }
    /// <summary>
    /// Handles a null left operand here, then defers to Equals, which returns false for a null
    /// right operand.
    /// </summary>
    public static bool operator ==(SdkConnectionStatus a, SdkConnectionStatus b) {
      // If both are null, or both are same instance, return true.
      if (Object.ReferenceEquals(a, null))
      {
        return Object.ReferenceEquals(b, null);
      }
  
      return a.Equals(b);
    }
    public static bool operator !=(SdkConnectionStatus a, SdkConnectionStatus b) {
      return !(a == b);
    }
    public override bool Equals(object obj) {
      // The as-cast gives null for any object that is not an SdkConnectionStatus, so such
      // comparisons return false.
      return Equals(obj as SdkConnectionStatus);
    }
    public bool Equals(SdkConnectionStatus p) {
      // If parameter is null, return false.
      if (Object.ReferenceEquals(p, null))
      {
        return false;
      }
  
      bool result = true;
      // Static String.Equals is null-safe and ordinal, so null and empty strings compare unequal.
      result &= String.Equals(_sdkBuildVersion, p._sdkBuildVersion);
      result &= String.Equals(_requiredSdkBuildVersion, p._requiredSdkBuildVersion);
      result &= _numCommands.Equals(p._numCommands);
      // float.Equals treats NaN as equal to NaN, unlike the == operator on floats.
      result &= _timeInCurrentConnection_s.Equals(p._timeInCurrentConnection_s);
      result &= _isConnected.Equals(p._isConnected);
      result &= _isWrongSdkVersion.Equals(p._isWrongSdkVersion);
      return result;
    }
    public override int GetHashCode() {
      unchecked
      {
        // The two strings are not hashed; equal instances still hash alike because they share
        // every hashed field, but records differing only in their strings collide. unchecked lets
        // the multiply-add wrap on overflow.
        int hash = 17;
        hash = hash * 23 + _numCommands.GetHashCode();
        hash = hash * 23 + _timeInCurrentConnection_s.GetHashCode();
        hash = hash * 23 + _isConnected.GetHashCode();
        hash = hash * 23 + _isWrongSdkVersion.GetHashCode();
        return hash;
      }
    }
  };
}

namespace Cyvavio.Cozmo.ExternalInterface
{
  /// <summary>
  /// Aggregate record: a nested SdkConnectionStatus, up to 255 strings, a 32-bit count and three
  /// float timings.
  /// </summary>
  public class SdkStatus {
    private SdkConnectionStatus _connectionStatus;
    private string[] _sdkStatus;
    private UInt32 _numTimesConnected;
    private float _timeInSdkMode_s;
    private float _timeSinceLastSdkMessage_s;
    private float _timeSinceLastSdkCommand_s;
  
    /// <summary>
    /// Creates an empty nested status so connectionStatus is non-null after default construction;
    /// Pack, Size, Equals and GetHashCode all dereference it.
    /// </summary>
    public SdkStatus() { connectionStatus = new SdkConnectionStatus(); }
    public SdkStatus(SdkConnectionStatus connectionStatus, string[] sdkStatus, UInt32 numTimesConnected, float timeInSdkMode_s, float timeSinceLastSdkMessage_s, float timeSinceLastSdkCommand_s)
    {
      this.connectionStatus = connectionStatus;
      this.sdkStatus = sdkStatus;
      this.numTimesConnected = numTimesConnected;
      this.timeInSdkMode_s = timeInSdkMode_s;
      this.timeSinceLastSdkMessage_s = timeSinceLastSdkMessage_s;
      this.timeSinceLastSdkCommand_s = timeSinceLastSdkCommand_s;
    }
    public SdkStatus(Stream stream){
      Unpack(stream);
    }
    public SdkStatus(BinaryReader reader){
      Unpack(reader);
    }
  
    public SdkConnectionStatus connectionStatus {
      get { return _connectionStatus; }
      set {
        // Null is refused because the nested record is packed unconditionally and has no null
        // encoding.
        if (value == null) {
          throw new System.ArgumentNullException("connectionStatus cannot be null.", "value");
        }
        _connectionStatus = value;
      }
    }
    public string[] sdkStatus {
      get { return _sdkStatus; }
      set {
        // Only the element count is checked here; element byte lengths are checked when packing. A
        // null array is allowed and packs as a count of zero.
        if (value != null && value.Length > 255) {
          throw new System.ArgumentException("sdkStatus variable-length array is too long. Must be less than or equal" +
            " to 255.", "value");
        }
        _sdkStatus = value;
      }
    }
    public UInt32 numTimesConnected {
      get { return _numTimesConnected; }
      set {
        _numTimesConnected = value;
      }
    }
    public float timeInSdkMode_s {
      get { return _timeInSdkMode_s; }
      set {
        _timeInSdkMode_s = value;
      }
    }
    public float timeSinceLastSdkMessage_s {
      get { return _timeSinceLastSdkMessage_s; }
      set {
        _timeSinceLastSdkMessage_s = value;
      }
    }
    public float timeSinceLastSdkCommand_s {
      get { return _timeSinceLastSdkCommand_s; }
      set {
        _timeSinceLastSdkCommand_s = value;
      }
    }
  
    public SdkStatus Initialize(SdkConnectionStatus connectionStatus, string[] sdkStatus, UInt32 numTimesConnected, float timeInSdkMode_s, float timeSinceLastSdkMessage_s, float timeSinceLastSdkCommand_s) {
      this.connectionStatus = connectionStatus;
      this.sdkStatus = sdkStatus;
      this.numTimesConnected = numTimesConnected;
      this.timeInSdkMode_s = timeInSdkMode_s;
      this.timeSinceLastSdkMessage_s = timeSinceLastSdkMessage_s;
      this.timeSinceLastSdkCommand_s = timeSinceLastSdkCommand_s;
      return this;
    }
  
    public void Unpack(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    public void Unpack(BinaryReader reader)
    {
      // The nested record is read first and consumes its own strings and fixed fields, leaving the
      // reader at the array's count byte.
      _connectionStatus = new SdkConnectionStatus(reader);
      // A count byte, then that many length-prefixed UTF-8 strings; a count of 0 gives an empty
      // array, never null.
      int sdkStatusLength = reader.ReadByte();
      _sdkStatus = new string[sdkStatusLength];
      for (int i = 0; i < sdkStatusLength; i++) {
        int sdkStatusStringLength = reader.ReadByte();
        byte[] sdkStatusStringBytes = reader.ReadBytes(sdkStatusStringLength);
        _sdkStatus[i] = System.Text.Encoding.UTF8.GetString(sdkStatusStringBytes);
      }
      _numTimesConnected = reader.ReadUInt32();
      _timeInSdkMode_s = reader.ReadSingle();
      _timeSinceLastSdkMessage_s = reader.ReadSingle();
      _timeSinceLastSdkCommand_s = reader.ReadSingle();
    }
  
    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    public void Pack(BinaryWriter writer)
    {
      // Every constructor sets the nested record through the setter or Unpack, so it is present
      // here.
      _connectionStatus.Pack(writer);
      if (_sdkStatus != null) {
        // The count fits in one byte because the setter caps the array at 255 elements.
        writer.Write((byte)_sdkStatus.Length);
        for (int i = 0; i < _sdkStatus.Length; ++i) {
          if (_sdkStatus[i] != null) {
            var sdkStatusStringBytes = System.Text.Encoding.UTF8.GetBytes(_sdkStatus[i]);
            // Element strings are not limited by the setter, so a string over 255 bytes is
            // refused here because its length prefix is a single byte.
            if (sdkStatusStringBytes.Length > 255) {
              throw new System.InvalidOperationException("sdkStatus element string is too long. Must decode to less than or equal" +
                " to 255 bytes.");
            }
            writer.Write((byte)sdkStatusStringBytes.Length);
            writer.Write(sdkStatusStringBytes);
          }else{
            // A null element is written as an empty string and comes back as "" on unpack.
            writer.Write((byte)0);
          }
        }
      }else{
        writer.Write((byte)0);
      }
      writer.Write(_numTimesConnected);
      writer.Write(_timeInSdkMode_s);
      writer.Write(_timeSinceLastSdkMessage_s);
      writer.Write(_timeSinceLastSdkCommand_s);
    }
  
    /// <summary>
    /// Example: a 15-byte nested status and sdkStatus {"ok", null} give 15 + 1 + (1+2) + (1+0) + 16
    /// = 36.
    /// </summary>
    public int Size {
      get {
        int ret = 0;
        ret += connectionStatus.Size;
        ret += 1;
        if (sdkStatus != null) {
          for (int i = 0; i < sdkStatus.Length; ++i) {
            ret += 1;
            if (sdkStatus[i] != null) {
              ret += System.Text.Encoding.UTF8.GetByteCount(sdkStatus[i]);
            }
          }
        }
        ret += 4;
        ret += 4;
        ret += 4;
        ret += 4;
        return ret;
      }
    }
  
  
    /// <summary>
    /// Tests the *contents* of two lists for equality.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if(object.ReferenceEquals(a1, a2))
      {
        return true;
      }
      if(object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)
        || a1.Count != a2.Count)
        return false;
      for(int i = 0; i < a1.Count; i++) {
        if(!a1[i].Equals(a2[i])) {
          return false;
        }
      }
      return true;
    }
    public static bool operator ==(SdkStatus a, SdkStatus b) {
      // If both are null, or both are same instance, return true.
      if (Object.ReferenceEquals(a, null))
      {
        return Object.ReferenceEquals(b, null);
      }
  
      return a.Equals(b);
    }
    public static bool operator !=(SdkStatus a, SdkStatus b) {
      return !(a == b);
    }
    public override bool Equals(object obj) {
      return Equals(obj as SdkStatus);
    }
    public bool Equals(SdkStatus p) {
      // If parameter is null, return false.
      if (Object.ReferenceEquals(p, null))
      {
        return false;
      }
  
      bool result = true;
      // The nested record is compared by value; the array by contents through ArrayEquals, so two
      // null arrays match but a null and an empty array do not.
      result &= _connectionStatus.Equals(p._connectionStatus);
      result &= ArrayEquals(_sdkStatus, p._sdkStatus);
      result &= _numTimesConnected.Equals(p._numTimesConnected);
      result &= _timeInSdkMode_s.Equals(p._timeInSdkMode_s);
      result &= _timeSinceLastSdkMessage_s.Equals(p._timeSinceLastSdkMessage_s);
      result &= _timeSinceLastSdkCommand_s.Equals(p._timeSinceLastSdkCommand_s);
      return result;
    }
    public override int GetHashCode() {
      unchecked
      {
        int hash = 17;
        // The sdkStatus array is left out of the hash, and the nested record's hash covers only
        // its numeric fields.
        hash = hash * 23 + _connectionStatus.GetHashCode();
        hash = hash * 23 + _numTimesConnected.GetHashCode();
        hash = hash * 23 + _timeInSdkMode_s.GetHashCode();
        hash = hash * 23 + _timeSinceLastSdkMessage_s.GetHashCode();
        hash = hash * 23 + _timeSinceLastSdkCommand_s.GetHashCode();
        return hash;
      }
    }
  };
}
