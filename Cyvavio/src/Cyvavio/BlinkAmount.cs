/*
 * Holds a checked flag with a left and a right blink amount, and converts them to and from a fixed
 * 9-byte little-endian record: one Boolean byte, then two 4-byte floats. Pack and Unpack must keep
 * the same field order, and Size reports the byte count that Pack writes. Equality compares all
 * three fields, and the hash mixes the same three, so equal objects hash alike.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio {
namespace Vision {

public class BlinkAmount
{
  private bool _wasChecked;
  private float _blinkAmountLeft;
  private float _blinkAmountRight;

  // Default constructor
  public BlinkAmount() {}
  // Constructor
  public BlinkAmount(bool wasChecked, float blinkAmountLeft, float blinkAmountRight) {
    this.wasChecked = wasChecked;
    this.blinkAmountLeft = blinkAmountLeft;
    this.blinkAmountRight = blinkAmountRight;
  }
  // Deserializing constructor
  public BlinkAmount(System.IO.Stream stream) { Unpack(stream); }
  public BlinkAmount(BinaryReader reader) { Unpack(reader); }

  public bool wasChecked {
    get { return _wasChecked; }
    set { _wasChecked = value; }
  }
  public float blinkAmountLeft {
    get { return _blinkAmountLeft; }
    set { _blinkAmountLeft = value; }
  }
  public float blinkAmountRight {
    get { return _blinkAmountRight; }
    set { _blinkAmountRight = value; }
  }

  public BlinkAmount Initialize(bool wasChecked, float blinkAmountLeft, float blinkAmountRight) {
    this.wasChecked = wasChecked;
    this.blinkAmountLeft = blinkAmountLeft;
    this.blinkAmountRight = blinkAmountRight;
    return this;
  }

  /// <summary>
  /// The reader wraps the caller's stream and is never disposed, so the stream stays open and is
  /// left positioned just past the 9 bytes read.
  /// </summary>
  public void Unpack(System.IO.Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }
  public void Unpack(BinaryReader reader) {
    // Values go straight into the backing fields in the order Pack writes them; reordering either
    // side breaks round trips.
    _wasChecked = reader.ReadBoolean();
    _blinkAmountLeft = reader.ReadSingle();
    _blinkAmountRight = reader.ReadSingle();
  }

  public void Pack(System.IO.Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }
  public void Pack(BinaryWriter writer) {
    writer.Write( _wasChecked );
    writer.Write( _blinkAmountLeft );
    writer.Write( _blinkAmountRight );
  }

  public int Size
  {
    // One byte for the Boolean plus 4 bytes for each float: 1 + 4 + 4 = 9.
    get { return 9; }
  }

  /// <summary>
  /// Returns true for the same list or two nulls, and false if only one is null or the counts
  /// differ; otherwise it compares element by element with Equals.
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

  static public bool operator ==(BlinkAmount a, BlinkAmount b) {
    if( System.Object.ReferenceEquals( a, null ) )
    {
      return System.Object.ReferenceEquals( b, null );
    }
    return a.Equals(b);
  }

  static public bool operator !=(BlinkAmount a, BlinkAmount b) {
    return !(a==b);
  }

  public override bool Equals( object obj ) {
    return Equals(obj as BlinkAmount);
  }
  public bool Equals( BlinkAmount p ) {
    if( System.Object.ReferenceEquals( p, null ) )
    {
      return false;
    }
    // float.Equals counts NaN as equal to NaN, unlike ==, so two records holding NaN still compare
    // equal.
    return _wasChecked.Equals(p._wasChecked) && _blinkAmountLeft.Equals(p._blinkAmountLeft) && _blinkAmountRight.Equals(p._blinkAmountRight);
  }
  public override int GetHashCode() {
    int hash = 17;
    hash = hash * 23 + _wasChecked.GetHashCode();
    hash = hash * 23 + _blinkAmountLeft.GetHashCode();
    hash = hash * 23 + _blinkAmountRight.GetHashCode();
    return hash;
  }
}
} // end namespace
} // end namespace
