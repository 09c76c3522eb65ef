/*
 * Defines four small message records, each able to pack itself to a binary stream, unpack itself
 * from one and report its encoded Size. FirmwareUpdateComplete carries a result enum stored as one
 * byte plus a length-prefixed UTF-8 string; RequestGameStart and HardSparkStartedByEngine each
 * carry an UnlockId stored as a 4-byte integer; HardSparkEndedByEngine carries a single boolean
 * byte. Each type follows the same pattern: setters hold the limits, Unpack assigns fields
 * directly in the order Pack writes them, and equality is by value with a hash built from the
 * non-string fields.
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
  /// Two-field record: a one-byte result code followed by a string of at most 255 UTF-8 bytes.
  /// </summary>
  public class FirmwareUpdateComplete {
    private FirmwareUpdateResult _result;
    private string _fwSig;
  
    /// <summary>
    /// Leaves fwSig null and result at the enum's zero value, so packing writes two zero bytes.
    /// </summary>
    public FirmwareUpdateComplete() { }
    /// <summary>
    /// Assigns through the properties, so an fwSig over 255 UTF-8 bytes throws ArgumentException
    /// here.
    /// </summary>
    public FirmwareUpdateComplete(FirmwareUpdateResult result, string fwSig)
    {
      this.result = result;
      this.fwSig = fwSig;
    }
    public FirmwareUpdateComplete(Stream stream){
      Unpack(stream);
    }
    public FirmwareUpdateComplete(BinaryReader reader){
      Unpack(reader);
    }
  
    public FirmwareUpdateResult result {
      get { return _result; }
      set {
        _result = value;
      }
    }
    public string fwSig {
      get { return _fwSig; }
      set {
        // Counts UTF-8 bytes rather than characters because the packed prefix is a single byte;
        // null and empty both pack as length 0.
        if (!String.IsNullOrEmpty(value) && (System.Text.Encoding.UTF8.GetByteCount(value) > 255)) {
          throw new System.ArgumentException("fwSig string is too long. Must decode to less than or equal" +
            " to 255 bytes.", "value");
        }
        _fwSig = value;
      }
    }
  
    /// <summary>
    /// Reassigns both fields through the setters and returns this instance for reuse or chaining.
    /// </summary>
    public FirmwareUpdateComplete Initialize(FirmwareUpdateResult result, string fwSig) {
      this.result = result;
      this.fwSig = fwSig;
      return this;
    }
  
    public void Unpack(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    public void Unpack(BinaryReader reader)
    {
      // The result travels as a single byte, matching the (byte) cast in Pack.
      _result = (FirmwareUpdateResult)reader.ReadByte();
      // A one-byte length then that many UTF-8 bytes; length 0 gives an empty string, not null.
      int fwSigLength = reader.ReadByte();
      byte[] fwSigBytes = reader.ReadBytes(fwSigLength);
      _fwSig = System.Text.Encoding.UTF8.GetString(fwSigBytes);
    }
  
    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    public void Pack(BinaryWriter writer)
    {
      writer.Write((byte)_result);
      // A null fwSig packs as length 0 and so unpacks as an empty string.
      if (_fwSig != null) {
        var _fwSig_bytes = System.Text.Encoding.UTF8.GetBytes(_fwSig);
        writer.Write((byte)_fwSig_bytes.Length);
        writer.Write(_fwSig_bytes);
      }else{
        writer.Write((byte)0);
      }
    }
  
    /// <summary>
    /// One byte for result, one for the length prefix, plus the string's UTF-8 bytes: fwSig "abc"
    /// gives 1 + 1 + 3 = 5.
    /// </summary>
    public int Size {
      get {
        int ret = 0;
        ret += 1;
        ret += 1;
        if (fwSig != null) {
          ret += System.Text.Encoding.UTF8.GetByteCount(fwSig);
        }
        return ret;
      }
    }
  
  
    /// <summary>
    /// Tests the *contents* of two lists for equality.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      // Returns true at once for the same list or two nulls, then rejects a single null or a count
      // mismatch before comparing elements with Equals.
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
    /// <summary>
    /// A null left operand equals only a null right one; otherwise Equals decides, and it returns
    /// false for a null right operand.
    /// </summary>
    public static bool operator ==(FirmwareUpdateComplete a, FirmwareUpdateComplete b) {
      // If both are null, or both are same instance, return true.
      if (Object.ReferenceEquals(a, null))
      {
        return Object.ReferenceEquals(b, null);
      }
  
      return a.Equals(b);
    }
    public static bool operator !=(FirmwareUpdateComplete a, FirmwareUpdateComplete b) {
      return !(a == b);
    }
    public override bool Equals(object obj) {
      // Objects of any other type cast to null and compare unequal.
      return Equals(obj as FirmwareUpdateComplete);
    }
    public bool Equals(FirmwareUpdateComplete p) {
      // If parameter is null, return false.
      if (Object.ReferenceEquals(p, null))
      {
        return false;
      }
  
      bool result = true;
      result &= _result.Equals(p._result);
      // Ordinal, null-safe comparison, under which null and empty strings differ.
      result &= String.Equals(_fwSig, p._fwSig);
      return result;
    }
    public override int GetHashCode() {
      unchecked
      {
        // Only result is hashed; records differing just in fwSig share a hash, which still keeps
        // equal instances hashing alike.
        int hash = 17;
        hash = hash * 23 + _result.GetHashCode();
        return hash;
      }
    }
  };
}

namespace Cyvavio.Cozmo.ExternalInterface
{
  /// <summary>
  /// Single-field record carrying an UnlockId as a 4-byte integer.
  /// </summary>
  public class RequestGameStart {
    private UnlockId _gameRequested;
  
    /// <summary>
    /// Leaves gameRequested at the enum's zero value.
    /// </summary>
    public RequestGameStart() { }
    public RequestGameStart(UnlockId gameRequested)
    {
      this.gameRequested = gameRequested;
    }
    public RequestGameStart(Stream stream){
      Unpack(stream);
    }
    public RequestGameStart(BinaryReader reader){
      Unpack(reader);
    }
  
    public UnlockId gameRequested {
      get { return _gameRequested; }
      set {
        _gameRequested = value;
      }
    }
  
    /// <summary>
    /// Sets the field through the property and returns this instance for reuse.
    /// </summary>
    public RequestGameStart Initialize(UnlockId gameRequested) {
      this.gameRequested = gameRequested;
      return this;
    }
  
    public void Unpack(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    public void Unpack(BinaryReader reader)
    {
      // Reads a little-endian Int32 and casts it to UnlockId, mirroring the Int32 cast in Pack.
      _gameRequested = (UnlockId)reader.ReadInt32();
    }
  
    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    public void Pack(BinaryWriter writer)
    {
      // Always four bytes because of the Int32 cast, whatever UnlockId's underlying type, which
      // keeps Size constant.
      writer.Write((Int32)_gameRequested);
    }
  
    /// <summary>
    /// Fixed at 4 since the only field is always written as an Int32.
    /// </summary>
    public int Size {
      get {
        return 4;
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
    /// <summary>
    /// A null left operand equals only null; otherwise Equals decides.
    /// </summary>
    public static bool operator ==(RequestGameStart a, RequestGameStart b) {
      // If both are null, or both are same instance, return true.
      if (Object.ReferenceEquals(a, null))
      {
        return Object.ReferenceEquals(b, null);
      }
  
      return a.Equals(b);
    }
    public static bool operator !=(RequestGameStart a, RequestGameStart b) {
      return !(a == b);
    }
    /// <summary>
    /// Null and objects of any other type cast to null and compare unequal.
    /// </summary>
    public override bool Equals(object obj) {
      return Equals(obj as RequestGameStart);
    }
    public bool Equals(RequestGameStart p) {
      // If parameter is null, return false.
      if (Object.ReferenceEquals(p, null))
      {
        return false;
      }
  
      bool result = true;
      result &= _gameRequested.Equals(p._gameRequested);
      return result;
    }
    public override int GetHashCode() {
      unchecked
      {
        // unchecked lets the 17/23 multiply-add wrap instead of throwing in a checked build.
        int hash = 17;
        hash = hash * 23 + _gameRequested.GetHashCode();
        return hash;
      }
    }
  };
}

namespace Cyvavio.Cozmo.ExternalInterface
{
  /// <summary>
  /// Same 4-byte layout as RequestGameStart, holding one UnlockId.
  /// </summary>
  public class HardSparkStartedByEngine {
    private UnlockId _sparkStarted;
  
    public HardSparkStartedByEngine() { }
    public HardSparkStartedByEngine(UnlockId sparkStarted)
    {
      this.sparkStarted = sparkStarted;
    }
    public HardSparkStartedByEngine(Stream stream){
      Unpack(stream);
    }
    public HardSparkStartedByEngine(BinaryReader reader){
      Unpack(reader);
    }
  
    public UnlockId sparkStarted {
      get { return _sparkStarted; }
      set {
        _sparkStarted = value;
      }
    }
  
    /// <summary>
    /// Sets the field through the property and returns this instance for reuse.
    /// </summary>
    public HardSparkStartedByEngine Initialize(UnlockId sparkStarted) {
      this.sparkStarted = sparkStarted;
      return this;
    }
  
    public void Unpack(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    public void Unpack(BinaryReader reader)
    {
      // Must match Pack's Int32 width; reading any other width would misalign whatever follows on
      // the same stream.
      _sparkStarted = (UnlockId)reader.ReadInt32();
    }
  
    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    public void Pack(BinaryWriter writer)
    {
      writer.Write((Int32)_sparkStarted);
    }
  
    /// <summary>
    /// Constant, because the single field is always packed as an Int32.
    /// </summary>
    public int Size {
      get {
        return 4;
      }
    }
  
  
    /// <summary>
    /// Tests the *contents* of two lists for equality.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      // Same behavior as the other message types' copies; no field of this record is a list.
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
    public static bool operator ==(HardSparkStartedByEngine a, HardSparkStartedByEngine b) {
      // If both are null, or both are same instance, return true.
      if (Object.ReferenceEquals(a, null))
      {
        return Object.ReferenceEquals(b, null);
      }
  
      return a.Equals(b);
    }
    public static bool operator !=(HardSparkStartedByEngine a, HardSparkStartedByEngine b) {
      return !(a == b);
    }
    public override bool Equals(object obj) {
      return Equals(obj as HardSparkStartedByEngine);
    }
    /// <summary>
    /// Value equality on the one field; a null argument gives false.
    /// </summary>
    public bool Equals(HardSparkStartedByEngine p) {
      // If parameter is null, return false.
      if (Object.ReferenceEquals(p, null))
      {
        return false;
      }
  
      bool result = true;
      result &= _sparkStarted.Equals(p._sparkStarted);
      return result;
    }
    public override int GetHashCode() {
      unchecked
      {
        int hash = 17;
        hash = hash * 23 + _sparkStarted.GetHashCode();
        return hash;
      }
    }
  };
}

namespace Cyvavio.Cozmo.ExternalInterface
{
  /// <summary>
  /// One-byte record holding only a success flag.
  /// </summary>
  public class HardSparkEndedByEngine {
    private bool _success;
  
    public HardSparkEndedByEngine() { }
    public HardSparkEndedByEngine(bool success)
    {
      this.success = success;
    }
    public HardSparkEndedByEngine(Stream stream){
      Unpack(stream);
    }
    public HardSparkEndedByEngine(BinaryReader reader){
      Unpack(reader);
    }
  
    public bool success {
      get { return _success; }
      set {
        _success = value;
      }
    }
  
    public HardSparkEndedByEngine Initialize(bool success) {
      this.success = success;
      return this;
    }
  
    public void Unpack(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    public void Unpack(BinaryReader reader)
    {
      // ReadBoolean treats any nonzero byte as true, while Pack writes only 0 or 1.
      _success = reader.ReadBoolean();
    }
  
    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    public void Pack(BinaryWriter writer)
    {
      writer.Write(_success);
    }
  
    /// <summary>
    /// One byte, the width BinaryWriter uses for a bool.
    /// </summary>
    public int Size {
      get {
        return 1;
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
    /// <summary>
    /// A null left operand equals only a null right one; otherwise Equals decides.
    /// </summary>
    public static bool operator ==(HardSparkEndedByEngine a, HardSparkEndedByEngine b) {
      // If both are null, or both are same instance, return true.
      if (Object.ReferenceEquals(a, null))
      {
        return Object.ReferenceEquals(b, null);
      }
  
      return a.Equals(b);
    }
    public static bool operator !=(HardSparkEndedByEngine a, HardSparkEndedByEngine b) {
      return !(a == b);
    }
    public override bool Equals(object obj) {
      return Equals(obj as HardSparkEndedByEngine);
    }
    public bool Equals(HardSparkEndedByEngine p) {
      // If parameter is null, return false.
      if (Object.ReferenceEquals(p, null))
      {
        return false;
      }
  
      bool result = true;
      result &= _success.Equals(p._success);
      return result;
    }
    /// <summary>
    /// bool hashes to 1 for true and 0 for false, so this returns 17*23 + 1 = 392 for true and 391
    /// for false.
    /// </summary>
    public override int GetHashCode() {
      unchecked
      {
        int hash = 17;
        hash = hash * 23 + _success.GetHashCode();
        return hash;
      }
    }
  };
}
