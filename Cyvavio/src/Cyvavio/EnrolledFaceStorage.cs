/*
 * Holds one enrolled face record (two timestamps, a face ID, two arrays of album update times and
 * album indexes, and a name) and converts it to and from a little-endian byte layout. Each array
 * and the name are written with a one-byte count prefix, which is why their setters reject more
 * than 255 elements or UTF-8 bytes. Pack, Unpack and Size must agree on the field order: the two
 * times, the update-time array, the ID, the entry array, then the name. Equality compares every
 * field, with arrays compared element by element.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio {
namespace Vision {

// Storage structure for an enrolled face
public class EnrolledFaceStorage
{
  private long _enrollmentTimeCount; // system timestamp of initial enrollment
  private long _lastDataUpdateTimeCount; // system timestamp of last update
  // system timestamps for album entries to support them rotating out over time
  private long[] _albumEntryUpdateTimes;
  private int _faceID;
  // Indexes for the album devices associated with this face.
  // The order corresponds to the order of albumEntryUpdateTimes
  private int[] _albumEntries;
  private string _name; // optional name, empty string if none

  // Default constructor
  public EnrolledFaceStorage() {}
  // Constructor
  public EnrolledFaceStorage(long enrollmentTimeCount, long lastDataUpdateTimeCount, long[] albumEntryUpdateTimes, int faceID, int[] albumEntries, string name) {
    this.enrollmentTimeCount = enrollmentTimeCount;
    this.lastDataUpdateTimeCount = lastDataUpdateTimeCount;
    this.albumEntryUpdateTimes = albumEntryUpdateTimes;
    this.faceID = faceID;
    this.albumEntries = albumEntries;
    this.name = name;
  }
  // Deserializing constructor
  public EnrolledFaceStorage(System.IO.Stream stream) { Unpack(stream); }
  public EnrolledFaceStorage(BinaryReader reader) { Unpack(reader); }

  public long enrollmentTimeCount {
    get { return _enrollmentTimeCount; }
    set { _enrollmentTimeCount = value; }
  }
  public long lastDataUpdateTimeCount {
    get { return _lastDataUpdateTimeCount; }
    set { _lastDataUpdateTimeCount = value; }
  }
  public long[] albumEntryUpdateTimes {
    get { return _albumEntryUpdateTimes; }
    // The setter stores the caller's array reference without copying it, so later changes to that
    // array show up in this object and in what Pack writes.
    set {
      if( value != null && value.Length > 255 ) {
        throw new System.ArgumentException("albumEntryUpdateTimes variable-length array is too long. Must be less than or equal to 255.", "value");
      }
      _albumEntryUpdateTimes = value;
    }
  }
  public int faceID {
    get { return _faceID; }
    set { _faceID = value; }
  }
  public int[] albumEntries {
    get { return _albumEntries; }
    set {
      if( value != null && value.Length > 255 ) {
        throw new System.ArgumentException("albumEntries variable-length array is too long. Must be less than or equal to 255.", "value");
      }
      _albumEntries = value;
    }
  }
  public string name {
    get { return _name; }
    set {
      // The limit counts UTF-8 bytes, not characters; null and empty names pass.
      if( !string.IsNullOrEmpty( value ) && (System.Text.Encoding.UTF8.GetByteCount(value) > 255 ) ) {
        throw new System.ArgumentException("name string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _name = value;
    }
  }

  public EnrolledFaceStorage Initialize(long enrollmentTimeCount, long lastDataUpdateTimeCount, long[] albumEntryUpdateTimes, int faceID, int[] albumEntries, string name) {
    this.enrollmentTimeCount = enrollmentTimeCount;
    this.lastDataUpdateTimeCount = lastDataUpdateTimeCount;
    this.albumEntryUpdateTimes = albumEntryUpdateTimes;
    this.faceID = faceID;
    this.albumEntries = albumEntries;
    this.name = name;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }
  public void Unpack(BinaryReader reader) {
    _enrollmentTimeCount = reader.ReadInt64(); // system timestamp of initial enrollment
    _lastDataUpdateTimeCount = reader.ReadInt64(); // system timestamp of last update
    // Each count is one unsigned byte, so at most 255 longs can follow.
    int arraySize1 = reader.ReadByte();
    // A count of 0 yields an empty array rather than null, so a packed null array reads back as an
    // empty one, which ArrayEquals does not treat as equal to null.
    _albumEntryUpdateTimes = new long[arraySize1];
    for( int i = 0; i < arraySize1; ++i)
    {
      _albumEntryUpdateTimes[i] = reader.ReadInt64();
    }
    _faceID = reader.ReadInt32();
    int arraySize2 = reader.ReadByte();
    _albumEntries = new int[arraySize2];
    for( int i = 0; i < arraySize2; ++i)
    {
      _albumEntries[i] = reader.ReadInt32();
    }
    int arraySize3 = reader.ReadByte();
    byte[] bytesToDecode3 = reader.ReadBytes( arraySize3 );
    // As with the arrays, a name packed as null reads back as an empty string.
    _name = System.Text.Encoding.UTF8.GetString( bytesToDecode3 );
  }

  public void Pack(System.IO.Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }
  public void Pack(BinaryWriter writer) {
    writer.Write( _enrollmentTimeCount );
    writer.Write( _lastDataUpdateTimeCount );
    // A null array writes only a zero count, which is the same bytes as an empty array.
    if( _albumEntryUpdateTimes != null )
    {
      // The byte cast keeps the count to one byte; the setter's 255 limit keeps it exact for
      // arrays set through the property.
      writer.Write( (byte)_albumEntryUpdateTimes.Length );
      for( int i = 0; i < _albumEntryUpdateTimes.Length; ++i ) {
        writer.Write( _albumEntryUpdateTimes[i] );
      }
    }
    else
    {
      writer.Write( (byte)0 );
    }
    writer.Write( _faceID );
    if( _albumEntries != null )
    {
      writer.Write( (byte)_albumEntries.Length );
      for( int i = 0; i < _albumEntries.Length; ++i ) {
        writer.Write( _albumEntries[i] );
      }
    }
    else
    {
      writer.Write( (byte)0 );
    }
    if( _name != null )
    {
      byte[] bytesToEncode4 = System.Text.Encoding.UTF8.GetBytes( _name );
      writer.Write( (byte)bytesToEncode4.Length );
      writer.Write( bytesToEncode4 );
    }
    else
    {
      writer.Write( (byte)0 );
    }
  }

  public int Size
  {
    get { 
      int size = 0;
      // Worked example: with 2 update times, 2 album entries and the name "abc", Size is 8 + 8 + 1
      // + 2*8 + 4 + 1 + 2*4 + 1 + 3 = 50.
      size += 8;
      size += 8;
      size += 1;
      if( albumEntryUpdateTimes != null ) {
        size += albumEntryUpdateTimes.Length * 8;
      }
      size += 4;
      size += 1;
      if( albumEntries != null ) {
        size += albumEntries.Length * 4;
      }
      size += 1;
      if( name != null ) {
        size += System.Text.Encoding.UTF8.GetByteCount( name );
      }
      return size;
    }
  }

  /// <summary>
  /// The same reference or two nulls count as equal, and a null and an empty array differ;
  /// otherwise elements are compared in order with Equals.
  /// </summary>
  static public bool ArrayEquals<T>( IList<T> a1, IList<T> a2 ) {
    if( ReferenceEquals( a1, a2 ) ) { return true; }
    if( ReferenceEquals( a1, null ) ) { return false; }
    if( ReferenceEquals( a2, null ) ) { return false; }
    if( a1.Count != a2.Count ) { return false; }
    for( int i = 0; i < a1.Count; ++i ) {
      if (!a1[i].Equals( a2[i] ) ) { 
        return false;
      }
    }
    return true;
  }

  static public bool operator ==(EnrolledFaceStorage a, EnrolledFaceStorage b) {
    if( System.Object.ReferenceEquals( a, null ) )
    {
      return System.Object.ReferenceEquals( b, null );
    }
    return a.Equals(b);
  }

  static public bool operator !=(EnrolledFaceStorage a, EnrolledFaceStorage b) {
    return !(a==b);
  }

  public override bool Equals( object obj ) {
    return Equals(obj as EnrolledFaceStorage);
  }
  public bool Equals( EnrolledFaceStorage p ) {
    if( System.Object.ReferenceEquals( p, null ) )
    {
      return false;
    }
    return _enrollmentTimeCount.Equals(p._enrollmentTimeCount) && _lastDataUpdateTimeCount.Equals(p._lastDataUpdateTimeCount) && ArrayEquals( _albumEntryUpdateTimes, p._albumEntryUpdateTimes ) && _faceID.Equals(p._faceID) && ArrayEquals( _albumEntries, p._albumEntries ) && string.Equals(_name, p._name);
  }
  public override int GetHashCode() {
    int hash = 17;
    hash = hash * 23 + _enrollmentTimeCount.GetHashCode();
    hash = hash * 23 + _lastDataUpdateTimeCount.GetHashCode();
    // The arrays and the name are left out of the hash; equal records still agree on the three
    // fields used, so they hash alike.
    hash = hash * 23 + _faceID.GetHashCode();
    return hash;
  }
}
} // end namespace
} // end namespace
