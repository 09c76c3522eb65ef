/*
 * Records one test result as a fixed 89-byte binary record: a 64-bit time value, a 32-bit value,
 * exactly eighteen 32-bit timestamps, a signed station number and a one-byte result code. The
 * timestamps setter enforces the length of 18 that Pack and Unpack both assume. The value
 * constructor and Initialize go through the setters, so they get that check too. Pack writes the
 * fields in declaration order and Unpack reads them in the same order, so a change to one must be
 * matched in the other and in Size.
 */
using System;

namespace Cyvavio.Cozmo {

public class FactoryTestResultEntry
{
  private UInt64 _utcTime;
  private UInt32 _engineSHA1;
  private UInt32[] _timestamps;
  private Int32 _stationID;
  private FactoryTestResultCode _result;

  public FactoryTestResultEntry()
  {
    // Starts with 18 zeros, so an entry built empty can be packed without first assigning
    // timestamps.
    timestamps = new UInt32[18];
  }

  public FactoryTestResultEntry(UInt64 utcTime, UInt32 engineSHA1, UInt32[] timestamps, Int32 stationID, FactoryTestResultCode result)
  {
    this.utcTime = utcTime;
    this.engineSHA1 = engineSHA1;
    // Passes through the setter, so a null array or one of the wrong size throws ArgumentException
    // here. The array is stored by reference, not copied.
    this.timestamps = timestamps;
    this.stationID = stationID;
    this.result = result;
  }

  public FactoryTestResultEntry(System.IO.Stream stream)
  {
    Unpack(stream);
  }

  public FactoryTestResultEntry(System.IO.BinaryReader reader)
  {
    Unpack(reader);
  }

  public UInt64 utcTime {
    get { return _utcTime; }
    set { _utcTime = value; }
  }

  public UInt32 engineSHA1 {
    get { return _engineSHA1; }
    set { _engineSHA1 = value; }
  }

  public UInt32[] timestamps {
    // Returns the stored array itself, so entries can be changed in place; its length stays 18
    // because arrays cannot be resized.
    get { return _timestamps; }
    set {
      if (value == null) {
        throw new System.ArgumentException("timestamps fixed-length array is null. Must have a length of 18.", "value");
      }
      if (value.Length != 18) {
        throw new System.ArgumentException("timestamps fixed-length array is the wrong size. Must have a length of 18.", "value");
      }
      _timestamps = value;
    }
  }

  public Int32 stationID {
    get { return _stationID; }
    set { _stationID = value; }
  }

  public FactoryTestResultCode result {
    get { return _result; }
    set { _result = value; }
  }

  public FactoryTestResultEntry Initialize(UInt64 utcTime, UInt32 engineSHA1, UInt32[] timestamps, Int32 stationID, FactoryTestResultCode result)
  {
    this.utcTime = utcTime;
    this.engineSHA1 = engineSHA1;
    this.timestamps = timestamps;
    this.stationID = stationID;
    this.result = result;
    return this;
  }

  // Unpack a bitstream into this instance.
  public void Unpack(System.IO.Stream stream)
  {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader)
  {
    _utcTime = reader.ReadUInt64();
    _engineSHA1 = reader.ReadUInt32();
    // Assigns the field directly instead of going through the setter. Each call allocates a fresh
    // array of 18, so an array a caller still holds is never overwritten.
    _timestamps = new UInt32[18];
    for(int i = 0; i < 18; ++i)
    {
      _timestamps[i] = reader.ReadUInt32();
    }
    _stationID = reader.ReadInt32();
    // The code arrives as one byte and is cast to the enum without checking that it names a
    // defined member.
    _result = (FactoryTestResultCode)reader.ReadByte();
  }

  // Pack this instance into a bitstream.
  public void Pack(System.IO.Stream stream)
  {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    Pack(writer);
  }

  /// <summary>
  /// Emits 8 + 4 + 18 * 4 + 4 + 1 = 89 bytes, the figure Size reports.
  /// </summary>
  public void Pack(System.IO.BinaryWriter writer)
  {
    writer.Write(_utcTime);
    writer.Write(_engineSHA1);
    for(int i = 0; i < 18; ++i)
    {
      writer.Write(_timestamps[i]);
    }
    writer.Write(_stationID);
    // Written as a single byte, matching the single ReadByte in Unpack.
    writer.Write((byte)_result);
  }

  // Serialized size in bytes.
  public Int32 Size { get { return 89; } }

  // Return true iff arrays a1 and a2 contain the same values.
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, 
                                    System.Collections.Generic.IList<T> a2) 
  {
    if (System.Object.ReferenceEquals(a1, a2))
      return true;
    if (System.Object.ReferenceEquals(a1, null) || System.Object.ReferenceEquals(a2, null))
      return false;
    if (a1.Count != a2.Count)
      return false;
    for (int i = 0; i < a1.Count; ++i)
    {
      if (!(a1[i].Equals(a2[i]))) {
        return false;
      }
    }
    return true;
  }

  public static bool operator==(FactoryTestResultEntry a, FactoryTestResultEntry b)
  {
    if (System.Object.ReferenceEquals(a, null))
      return System.Object.ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator!=(FactoryTestResultEntry a, FactoryTestResultEntry b)
  {
    return !(a == b);
  }

  public sealed override bool Equals(object obj)
  {
    return this.Equals(obj as FactoryTestResultEntry);
  }

  public bool Equals(FactoryTestResultEntry p)
  {
    if (System.Object.ReferenceEquals(p, null))
      return false;
    // Timestamps are compared element by element through ArrayEquals, so two distinct arrays with
    // the same 18 values count as equal.
    return (_utcTime.Equals(p._utcTime) && 
            _engineSHA1.Equals(p._engineSHA1) && 
            ArrayEquals(_timestamps, p._timestamps) && 
            _stationID.Equals(p._stationID) && 
            _result.Equals(p._result));
  }

  public sealed override int GetHashCode()
  {
    int hash = 17;
    hash = hash * 23 + _utcTime.GetHashCode();
    hash = hash * 23 + _engineSHA1.GetHashCode();
    // The timestamps are left out of the hash. Entries that differ only there share a hash code,
    // which is still consistent with Equals.
    hash = hash * 23 + _stationID.GetHashCode();
    hash = hash * 23 + _result.GetHashCode();
    return hash;
  }

}

} // Cyvavio.Cozmo
