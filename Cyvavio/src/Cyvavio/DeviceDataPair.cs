/*
 * Pairs a DeviceDataType with a string value and converts the pair to and from bytes: one byte for
 * the type, one length byte, then the value's UTF-8 bytes. The dataValue setter caps the encoded
 * string at 255 bytes so its length fits the single prefix byte. The constructors and Initialize
 * go through that setter, while Unpack writes the fields directly. Size reports the byte count
 * Pack writes.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio {
namespace Cozmo {

public class DeviceDataPair
{
  private DeviceDataType _dataType;
  private string _dataValue;

  // Default constructor
  public DeviceDataPair() {}
  // Constructor
  public DeviceDataPair(DeviceDataType dataType, string dataValue) {
    this.dataType = dataType;
    this.dataValue = dataValue;
  }
  // Deserializing constructor
  public DeviceDataPair(System.IO.Stream stream) { Unpack(stream); }
  public DeviceDataPair(BinaryReader reader) { Unpack(reader); }

  public DeviceDataType dataType {
    get { return _dataType; }
    set { _dataType = value; }
  }
  public string dataValue {
    get { return _dataValue; }
    set {
      // The limit counts UTF-8 bytes, not characters: 100 three-byte characters encode to 300
      // bytes and are rejected, while null and empty values pass.
      if( !string.IsNullOrEmpty( value ) && (System.Text.Encoding.UTF8.GetByteCount(value) > 255 ) ) {
        throw new System.ArgumentException("dataValue string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _dataValue = value;
    }
  }

  public DeviceDataPair Initialize(DeviceDataType dataType, string dataValue) {
    this.dataType = dataType;
    this.dataValue = dataValue;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }
  public void Unpack(BinaryReader reader) {
    // The type is read as one byte and cast, and Pack writes it back with a byte cast, so both
    // sides assume its values fit in a byte.
    _dataType = (DeviceDataType) reader.ReadByte();
    int arraySize1 = reader.ReadByte();
    byte[] bytesToDecode1 = reader.ReadBytes( arraySize1 );
    // A zero length prefix decodes to an empty string, so a null value packed as length 0 comes
    // back as "" rather than null.
    _dataValue = System.Text.Encoding.UTF8.GetString( bytesToDecode1 );
  }

  public void Pack(System.IO.Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }
  public void Pack(BinaryWriter writer) {
    writer.Write( (byte) _dataType );
    if( _dataValue != null )
    {
      byte[] bytesToEncode2 = System.Text.Encoding.UTF8.GetBytes( _dataValue );
      // The byte cast stores the length in one byte; the setter's 255-byte limit keeps it exact
      // for values set through the property.
      writer.Write( (byte)bytesToEncode2.Length );
      writer.Write( bytesToEncode2 );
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
      // One byte for the type and one for the length prefix; a value of "abc" makes the total 2 +
      // 3 = 5.
      size += 1;
      size += 1;
      if( dataValue != null ) {
        size += System.Text.Encoding.UTF8.GetByteCount( dataValue );
      }
      return size;
    }
  }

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

  static public bool operator ==(DeviceDataPair a, DeviceDataPair b) {
    if( System.Object.ReferenceEquals( a, null ) )
    {
      return System.Object.ReferenceEquals( b, null );
    }
    return a.Equals(b);
  }

  static public bool operator !=(DeviceDataPair a, DeviceDataPair b) {
    return !(a==b);
  }

  public override bool Equals( object obj ) {
    return Equals(obj as DeviceDataPair);
  }
  public bool Equals( DeviceDataPair p ) {
    if( System.Object.ReferenceEquals( p, null ) )
    {
      return false;
    }
    // string.Equals accepts two nulls as equal, so pairs with no value and the same type compare
    // equal.
    return _dataType.Equals(p._dataType) && string.Equals(_dataValue, p._dataValue);
  }
  public override int GetHashCode() {
    int hash = 17;
    // Only the type feeds the hash; equal pairs also share a type, so equal objects still hash
    // alike.
    hash = hash * 23 + _dataType.GetHashCode();
    return hash;
  }
}
} // end namespace
} // end namespace
