/*
 * Holds a checked flag, a smile amount and a confidence, and converts them to and from a fixed
 * 9-byte little-endian record: one Boolean byte, then two 4-byte floats. Pack and Unpack must keep
 * the same field order, and Size reports the byte count Pack writes. Equality compares all three
 * fields, and the hash mixes the same three, so equal objects hash alike.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio {
namespace Vision {

public class SmileAmount
{
  private bool _wasChecked;
  private float _amount;
  private float _confidence;

  // Default constructor
  public SmileAmount() {}
  // Constructor
  public SmileAmount(bool wasChecked, float amount, float confidence) {
    this.wasChecked = wasChecked;
    this.amount = amount;
    this.confidence = confidence;
  }
  // Deserializing constructor
  public SmileAmount(System.IO.Stream stream) { Unpack(stream); }
  public SmileAmount(BinaryReader reader) { Unpack(reader); }

  public bool wasChecked {
    get { return _wasChecked; }
    set { _wasChecked = value; }
  }
  public float amount {
    get { return _amount; }
    set { _amount = value; }
  }
  public float confidence {
    get { return _confidence; }
    set { _confidence = value; }
  }

  public SmileAmount Initialize(bool wasChecked, float amount, float confidence) {
    this.wasChecked = wasChecked;
    this.amount = amount;
    this.confidence = confidence;
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }
  public void Unpack(BinaryReader reader) {
    // Fields come back in the order Pack wrote them: flag, amount, confidence.
    _wasChecked = reader.ReadBoolean();
    _amount = reader.ReadSingle();
    _confidence = reader.ReadSingle();
  }

  /// <summary>
  /// The writer is not disposed, so the caller's stream stays open for further writes.
  /// </summary>
  public void Pack(System.IO.Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }
  public void Pack(BinaryWriter writer) {
    writer.Write( _wasChecked );
    writer.Write( _amount );
    writer.Write( _confidence );
  }

  public int Size
  {
    // 1 + 4 + 4 = 9 bytes.
    get { return 9; }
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

  static public bool operator ==(SmileAmount a, SmileAmount b) {
    if( System.Object.ReferenceEquals( a, null ) )
    {
      return System.Object.ReferenceEquals( b, null );
    }
    return a.Equals(b);
  }

  static public bool operator !=(SmileAmount a, SmileAmount b) {
    return !(a==b);
  }

  public override bool Equals( object obj ) {
    return Equals(obj as SmileAmount);
  }
  public bool Equals( SmileAmount p ) {
    if( System.Object.ReferenceEquals( p, null ) )
    {
      return false;
    }
    // float.Equals counts NaN as equal to NaN, so records with NaN amounts or confidences compare
    // equal here.
    return _wasChecked.Equals(p._wasChecked) && _amount.Equals(p._amount) && _confidence.Equals(p._confidence);
  }
  public override int GetHashCode() {
    int hash = 17;
    hash = hash * 23 + _wasChecked.GetHashCode();
    hash = hash * 23 + _amount.GetHashCode();
    hash = hash * 23 + _confidence.GetHashCode();
    return hash;
  }
}
} // end namespace
} // end namespace
