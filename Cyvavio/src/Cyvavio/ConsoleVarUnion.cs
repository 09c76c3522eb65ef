/*
 * Stores one console variable value as a tagged union: a Tag byte names which of five kinds is
 * held, and a single object field holds the boxed value. Each typed getter throws unless the tag
 * matches, and each setter switches the tag, so the last value written decides the kind. Pack
 * writes the tag byte and then a payload whose size depends on the tag, and Unpack reads it back
 * the same way. Size reports the byte count Pack would write, and equality needs the same tag and
 * equal boxed state.
 */
using System;
using System.IO;

namespace Cyvavio {
namespace Cozmo {
// This class uses the union design pattern.
// It has a single data member representing the union, and accessor properties for manipulating it.
public class ConsoleVarUnion
{
  public enum Tag
  {
    varDouble = 0,
    varUint = 1,
    varInt = 2,
    varBool = 3,
    varFunction = 4,
    INVALID = 255
  };
  /// <summary>
  /// Boxed value of the active member; it is null on a fresh instance and after Initialize with an
  /// unsupported type.
  /// </summary>
  private object _state;
  /// <summary>
  /// Starts as INVALID, so a fresh instance packs as the single byte 255 and every typed getter
  /// throws.
  /// </summary>
  private Tag _tag = Tag.INVALID;

  // Default constructor
  public ConsoleVarUnion() {}
  // Deserializing constructor
  public ConsoleVarUnion(System.IO.Stream stream) { Unpack(stream); }
  public ConsoleVarUnion(BinaryReader reader) { Unpack(reader); }

  public Tag GetTag() { return _tag; }
  public object GetState() { return _state; }

  public double varDouble {
    get {
      if( _tag != Tag.varDouble ) {
        throw new System.InvalidOperationException( "Cannot access union member \"varDouble\" when a value of type " + _tag.ToString() + " is stored." );
      }
      // The cast unboxes and needs the stored object to be exactly a double, which the setter
      // stores whenever it sets this tag.
      return (double) _state;
    }
    set {
      _tag = Tag.varDouble;
      _state = value;
    }
  }
  public ulong varUint {
    get {
      if( _tag != Tag.varUint ) {
        throw new System.InvalidOperationException( "Cannot access union member \"varUint\" when a value of type " + _tag.ToString() + " is stored." );
      }
      return (ulong) _state;
    }
    set {
      _tag = Tag.varUint;
      _state = value;
    }
  }
  public long varInt {
    get {
      if( _tag != Tag.varInt ) {
        throw new System.InvalidOperationException( "Cannot access union member \"varInt\" when a value of type " + _tag.ToString() + " is stored." );
      }
      return (long) _state;
    }
    set {
      _tag = Tag.varInt;
      _state = value;
    }
  }
  /// <summary>
  /// This member is carried as a byte rather than a bool and packs as one byte.
  /// </summary>
  public byte varBool {
    get {
      if( _tag != Tag.varBool ) {
        throw new System.InvalidOperationException( "Cannot access union member \"varBool\" when a value of type " + _tag.ToString() + " is stored." );
      }
      return (byte) _state;
    }
    set {
      _tag = Tag.varBool;
      _state = value;
    }
  }
  public string varFunction {
    get {
      if( _tag != Tag.varFunction ) {
        throw new System.InvalidOperationException( "Cannot access union member \"varFunction\" when a value of type " + _tag.ToString() + " is stored." );
      }
      return (string) _state;
    }
    set {
      // Setting null does not keep the varFunction tag: the union drops to INVALID with null
      // state, so a later Pack writes only the tag byte 255.
      _tag = (value != null) ? Tag.varFunction : Tag.INVALID;
      _state = value;
    }
  }

  /// <summary>
  /// The tag comes from the compile-time type argument, not the runtime value. Initialize(3.0)
  /// gives varDouble, but Initialize(3) infers T as int, matches no branch and leaves the union
  /// INVALID with null state. Initialize&lt;string&gt;(null) sets varFunction with a null state.
  /// </summary>
  public ConsoleVarUnion Initialize<T>(T state) {
    _state = state;
    if( typeof(T) == typeof(double) ) {
      _tag = Tag.varDouble;
    }
    else if( typeof(T) == typeof(ulong) ) {
      _tag = Tag.varUint;
    }
    else if( typeof(T) == typeof(long) ) {
      _tag = Tag.varInt;
    }
    else if( typeof(T) == typeof(byte) ) {
      _tag = Tag.varBool;
    }
    else if( typeof(T) == typeof(string) ) {
      _tag = Tag.varFunction;
    }
    else {
      _state = null;
      _tag = Tag.INVALID;
    }
    return this;
  }

  public void Unpack(System.IO.Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }
  public void Unpack(BinaryReader reader) {
    // The first byte is the tag, and it decides how many payload bytes follow.
    Tag tag = (Tag) reader.ReadByte();
    switch( tag ) {
      case Tag.varDouble:
      {
        varDouble = reader.ReadDouble();
        break;
      }
      case Tag.varUint:
      {
        varUint = reader.ReadUInt64();
        break;
      }
      case Tag.varInt:
      {
        varInt = reader.ReadInt64();
        break;
      }
      case Tag.varBool:
      {
        varBool = reader.ReadByte();
        break;
      }
      case Tag.varFunction:
      {
        // The string length prefix is a single byte, so at most 255 UTF-8 bytes are read.
        int arraySize1 = reader.ReadByte();
        byte[] bytesToDecode1 = reader.ReadBytes( arraySize1 );
        varFunction = System.Text.Encoding.UTF8.GetString( bytesToDecode1 );
        break;
      }
      // For a tag byte with no matching case, no payload is read.
      default:
      {
        break;
      }
    }
    // The tag from the stream is assigned last, so even a byte with no matching case becomes the
    // current tag.
    _tag = tag;
  }

  public void Pack(System.IO.Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }
  public void Pack(BinaryWriter writer) {
    writer.Write( (byte) GetTag() );
    // The payload written here must match the byte counts in Size and the reads in Unpack.
    switch( GetTag() ) {
      case Tag.varDouble:
      {
        writer.Write( varDouble );
        break;
      }
      case Tag.varUint:
      {
        writer.Write( varUint );
        break;
      }
      case Tag.varInt:
      {
        writer.Write( varInt );
        break;
      }
      case Tag.varBool:
      {
        writer.Write( varBool );
        break;
      }
      case Tag.varFunction:
      {
        if( varFunction != null )
        {
          byte[] bytesToEncode2 = System.Text.Encoding.UTF8.GetBytes( varFunction );
          // The length prefix is one byte, so a string over 255 UTF-8 bytes cannot be packed.
          if( bytesToEncode2.Length > 255 ) {
            throw new System.InvalidOperationException( "Union member \"varFunction\" is longer than 255 UTF-8 bytes and cannot be packed." );
          }
          writer.Write( (byte)bytesToEncode2.Length );
          writer.Write( bytesToEncode2 );
        }
        else
        {
          // A null string under the varFunction tag is written as length 0, so it reads back as an
          // empty string, not null.
          writer.Write( (byte)0 );
        }
        break;
      }
      default:
      {
        break;
      }
    }
  }

  public int Size
  {
    get { 
      int size = 0;
      // The tag byte is always counted. For example, varInt gives 1 + 8 = 9, varBool gives 1 + 1 =
      // 2, and varFunction holding "abc" gives 1 + 1 + 3 = 5.
      size += 1;
      switch( GetTag() ) {
        case Tag.varDouble:
        {
          size += 8;
          break;
        }
        case Tag.varUint:
        {
          size += 8;
          break;
        }
        case Tag.varInt:
        {
          size += 8;
          break;
        }
        case Tag.varBool:
        {
          size += 1;
          break;
        }
        case Tag.varFunction:
        {
          size += 1;
          if( varFunction != null ) {
            size += System.Text.Encoding.UTF8.GetByteCount( varFunction );
          }
          break;
        }
        default:
        {
          break;
        }
      }
      return size;
    }
  }

  static public bool operator ==(ConsoleVarUnion a, ConsoleVarUnion b) {
    if( System.Object.ReferenceEquals( a, null ) )
    {
      return System.Object.ReferenceEquals( b, null );
    }
    return a.Equals(b);
  }

  static public bool operator !=(ConsoleVarUnion a, ConsoleVarUnion b) {
    return !(a==b);
  }

  public override bool Equals( object obj ) {
    return Equals(obj as ConsoleVarUnion);
  }
  public bool Equals( ConsoleVarUnion p ) {
    if( System.Object.ReferenceEquals( p, null ) )
    {
      return false;
    }
    // object.Equals compares the boxed values by value, so two unions holding the same long are
    // equal, while varInt 1 and varUint 1 differ by tag.
    return (_tag == p._tag) && System.Object.Equals(_state, p._state);
  }
  public override int GetHashCode() {
    int hash = 17;
    // Example: tag varInt (2) gives 17 * 23 + 2 = 393 before the state hash is mixed in.
    hash = hash * 23 + (int)_tag;
    hash = hash * 23 + (_state != null ? _state.GetHashCode() : 0);
    return hash;
  }
}
} // end namespace
} // end namespace
