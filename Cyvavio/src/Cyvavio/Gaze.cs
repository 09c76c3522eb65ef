/*
 * Holds whether gaze was checked, plus a left/right and an up/down angle, and converts them to and
 * from a fixed 9-byte little-endian record: one Boolean byte followed by two 4-byte floats. Pack
 * and Unpack must keep this order, and Size reports the byte count Pack writes. Equality and the
 * hash both use all three fields.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio {
namespace Vision {

public class Gaze
{
  private bool _wasChecked;
  private float _leftRight_deg; // gaze direction in +ROBOT left/right degrees
  private float _upDown_deg; // gaze direction in +ROBOT up/down degrees

  // Default constructor
  public Gaze() {}
  // Constructor
  public Gaze(bool wasChecked, float leftRight_deg, float upDown_deg) {
    this.wasChecked = wasChecked;
    this.leftRight_deg = leftRight_deg;
    this.upDown_deg = upDown_deg;
  }
  // Deserializing constructor
  public Gaze(System.IO.Stream stream) { Unpack(stream); }
  public Gaze(BinaryReader reader) { Unpack(reader); }

  public bool wasChecked {
    get { return _wasChecked; }
    set { _wasChecked = value; }
  }
  public float leftRight_deg {
    get { return _leftRight_deg; }
    set { _leftRight_deg = value; }
  }
  public float upDown_deg {
    get { return _upDown_deg; }
    set { _upDown_deg = value; }
  }

  public Gaze Initialize(bool wasChecked, float leftRight_deg, float upDown_deg) {
    this.wasChecked = wasChecked;
    this.leftRight_deg = leftRight_deg;
    this.upDown_deg = upDown_deg;
    return this;
  }

  /// <summary>
  /// The reader is not disposed, so the caller's stream stays open after the read.
  /// </summary>
  public void Unpack(System.IO.Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }
  public void Unpack(BinaryReader reader) {
    // The read order must mirror Pack; swapping the two angle reads would exchange left/right with
    // up/down on every round trip.
    _wasChecked = reader.ReadBoolean();
    _leftRight_deg = reader.ReadSingle(); // gaze direction in +ROBOT left/right degrees
    _upDown_deg = reader.ReadSingle(); // gaze direction in +ROBOT up/down degrees
  }

  public void Pack(System.IO.Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }
  public void Pack(BinaryWriter writer) {
    writer.Write( _wasChecked );
    writer.Write( _leftRight_deg ); // gaze direction in +ROBOT left/right degrees
    writer.Write( _upDown_deg ); // gaze direction in +ROBOT up/down degrees
  }

  public int Size
  {
    // 1 byte for the Boolean plus 4 + 4 for the two floats gives 9.
    get { return 9; }
  }

  /// <summary>
  /// Two nulls or the same list are equal; otherwise the counts must match and each pair of
  /// elements must satisfy Equals.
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

  static public bool operator ==(Gaze a, Gaze b) {
    if( System.Object.ReferenceEquals( a, null ) )
    {
      return System.Object.ReferenceEquals( b, null );
    }
    return a.Equals(b);
  }

  static public bool operator !=(Gaze a, Gaze b) {
    return !(a==b);
  }

  public override bool Equals( object obj ) {
    return Equals(obj as Gaze);
  }
  public bool Equals( Gaze p ) {
    if( System.Object.ReferenceEquals( p, null ) )
    {
      return false;
    }
    // float.Equals treats NaN as equal to NaN, so angles holding NaN still compare equal, whereas
    // == would not.
    return _wasChecked.Equals(p._wasChecked) && _leftRight_deg.Equals(p._leftRight_deg) && _upDown_deg.Equals(p._upDown_deg);
  }
  public override int GetHashCode() {
    // Each field is folded in as hash * 23 + field hash, so the order of the fields changes the
    // result.
    int hash = 17;
    hash = hash * 23 + _wasChecked.GetHashCode();
    hash = hash * 23 + _leftRight_deg.GetHashCode();
    hash = hash * 23 + _upDown_deg.GetHashCode();
    return hash;
  }
}
} // end namespace
} // end namespace
