using System;
using System.IO;
using UnityEngine;

namespace Cyvavio {
namespace Cozmo {
namespace ExternalInterface {
/// <summary>
/// Tagged union. One tag byte selects which member follows, and _tag and _state must always agree.
/// </summary>
public class BehaviorManagerMessageUnion {
  public enum Tag {
    ActivateSpark = 0,
    SparkUnlocked = 1,
    DoATrickRequest = 2,
    PlayAGameRequest = 3,
    /// <summary>
    /// 255 marks an empty or unknown union. It is the default until a member is set.
    /// </summary>
    INVALID = 255 // error value
  };

  // Current tag stored internally
  private Tag _tag = Tag.INVALID;

  // Memory for the union instantiated for the correct type.
  private object _state;


  // Default constructor
  public BehaviorManagerMessageUnion() {}

  // Constructor from byte stream
  public BehaviorManagerMessageUnion(Stream stream) {
    this.Unpack(stream);
  }

  // Constructor from BinaryReader
  public BehaviorManagerMessageUnion(BinaryReader reader) {
    this.Unpack(reader);
  }

  // Returns the current tag.
  public Tag GetTag() {
    return _tag;
  }

  // Returns the state object of the union.
  public object GetState() {
    return _state;
  }
  // Methods to access members of the union. These will throw an
  // InvalidOperationException if you try to access a member of the union
  // that is not the currently active member.
  public ActivateSpark ActivateSpark {
    get {
      // Reading any member other than the one currently active throws, and that includes every
      // member while the tag is INVALID.
      if (_tag != Tag.ActivateSpark) {
        throw new System.InvalidOperationException(
            "Cannot access union member "
            + "\"ActivateSpark\""
            + " when a value of type " + _tag.ToString() + " is stored.");
      }
      return (ActivateSpark)_state;
    }
    set {
      // Assigning null resets the tag to INVALID instead of storing an empty member.
      _tag = System.Object.ReferenceEquals(value, null) ? Tag.INVALID : Tag.ActivateSpark;
      _state = value;
    }
  }
  public SparkUnlocked SparkUnlocked {
    get {
      if (_tag != Tag.SparkUnlocked) {
        throw new System.InvalidOperationException(
            "Cannot access union member "
            + "\"SparkUnlocked\""
            + " when a value of type " + _tag.ToString() + " is stored.");
      }
      return (SparkUnlocked)_state;
    }
    set {
      _tag = System.Object.ReferenceEquals(value, null) ? Tag.INVALID : Tag.SparkUnlocked;
      _state = value;
    }
  }
  public DoATrickRequest DoATrickRequest {
    get {
      if (_tag != Tag.DoATrickRequest) {
        throw new System.InvalidOperationException(
            "Cannot access union member "
            + "\"DoATrickRequest\""
            + " when a value of type " + _tag.ToString() + " is stored.");
      }
      return (DoATrickRequest)_state;
    }
    set {
      _tag = System.Object.ReferenceEquals(value, null) ? Tag.INVALID : Tag.DoATrickRequest;
      _state = value;
    }
  }
  public PlayAGameRequest PlayAGameRequest {
    get {
      if (_tag != Tag.PlayAGameRequest) {
        throw new System.InvalidOperationException(
            "Cannot access union member "
            + "\"PlayAGameRequest\""
            + " when a value of type " + _tag.ToString() + " is stored.");
      }
      return (PlayAGameRequest)_state;
    }
    set {
      _tag = System.Object.ReferenceEquals(value, null) ? Tag.INVALID : Tag.PlayAGameRequest;
      _state = value;
    }
  }

  // Initializer method for union from state. It is up to the user to
  // ensure that the state corresponds to the proper union member.
  // Returns the initialized object so this method can be inlined.
  public BehaviorManagerMessageUnion Initialize<T>(T state) {
    _state = state;
    if (typeof(T) == typeof(ActivateSpark)) {
      _tag = Tag.ActivateSpark;
    } else if (typeof(T) == typeof(SparkUnlocked)) {
      _tag = Tag.SparkUnlocked;
    } else if (typeof(T) == typeof(DoATrickRequest)) {
      _tag = Tag.DoATrickRequest;
    } else if (typeof(T) == typeof(PlayAGameRequest)) {
      _tag = Tag.PlayAGameRequest;
    } else {
      _state = null;
      _tag = Tag.INVALID;
    }
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    this.Unpack(reader);
  }

  // Unpack a message from a BinaryReader. In this case
  // we read a one-byte tag to determine which member of the union is
  // stored and then we unpack that value from the stream.
  public void Unpack(BinaryReader reader) {
    // Any byte value is accepted. An unknown byte skips unpacking the member and is still stored
    // as the tag.
    Tag tag = (Tag)reader.ReadByte();
    switch(tag) {
      case Tag.ActivateSpark:
        // Setting a member through its property also sets the tag. Line 842 then writes the same
        // value again.
        this.ActivateSpark = new ActivateSpark(reader);
        break;
      case Tag.SparkUnlocked:
        this.SparkUnlocked = new SparkUnlocked(reader);
        break;
      case Tag.DoATrickRequest:
        this.DoATrickRequest = new DoATrickRequest(reader);
        break;
      case Tag.PlayAGameRequest:
        this.PlayAGameRequest = new PlayAGameRequest(reader);
        break;
      default:
        break;
    }
    // For an unknown tag, _state keeps whatever it held before this call.
    _tag = tag;
  }

  // Packing function. Packs this union into a byte stream.
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    this.Pack(writer);
  }

  // Packing to a BinaryWriter. Pack the tag value as a single byte,
  // followed by the value.
  public void Pack(BinaryWriter writer) {
    // The tag is written before the member body, so readers can dispatch on the first byte.
    writer.Write((byte)GetTag());
    switch (GetTag()) {
      case Tag.ActivateSpark:
        // A null check through the getter. The setter already maps null to INVALID, so this case
        // is reached only through Initialize with a null state.
        if (ActivateSpark == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ActivateSpark.Pack(writer);
        break;
      case Tag.SparkUnlocked:
        if (SparkUnlocked == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.SparkUnlocked.Pack(writer);
        break;
      case Tag.DoATrickRequest:
        if (DoATrickRequest == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.DoATrickRequest.Pack(writer);
        break;
      case Tag.PlayAGameRequest:
        if (PlayAGameRequest == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.PlayAGameRequest.Pack(writer);
        break;
      // INVALID or unknown tags write just the tag byte with no body.
      default:
        break;
    }
  }

  // Returns the total number of bytes this message will take when Packed for transmission.
  public int Size {
    get {
      // Example: an ActivateSpark member takes 1 tag byte plus 4 bytes, so 5 in total.
      // DoATrickRequest takes 1.
      int size = 1;  // 1 extra for the tag
      switch(GetTag()) {
        case Tag.ActivateSpark:
        if (ActivateSpark == null) {
          throw new System.InvalidOperationException("Messages may not have null members.");
        }
        size += this.ActivateSpark.Size;
          break;
        case Tag.SparkUnlocked:
        if (SparkUnlocked == null) {
          throw new System.InvalidOperationException("Messages may not have null members.");
        }
        size += this.SparkUnlocked.Size;
          break;
        case Tag.DoATrickRequest:
        if (DoATrickRequest == null) {
          throw new System.InvalidOperationException("Messages may not have null members.");
        }
        size += this.DoATrickRequest.Size;
          break;
        case Tag.PlayAGameRequest:
        if (PlayAGameRequest == null) {
          throw new System.InvalidOperationException("Messages may not have null members.");
        }
        size += this.PlayAGameRequest.Size;
          break;
        // An unknown tag counts only the tag byte, matching what Pack writes.
        default:
          break;
      }
      return size;
    }
  }

  // Comparison operators, useful for unit tests but don't pick apart the messages for performance
  public static bool operator == (BehaviorManagerMessageUnion a, BehaviorManagerMessageUnion b) {
    if (ReferenceEquals(a, null))
      return ReferenceEquals(b, null);
    return a.Equals(b);
  }
  public static bool operator != (BehaviorManagerMessageUnion a, BehaviorManagerMessageUnion b) {
    return !(a == b);
  }
  public override bool Equals(object obj) { return Equals(obj as BehaviorManagerMessageUnion); }
  // Comparison functions, useful for unit tests but don't pick apart the messages for performance
  public bool Equals(BehaviorManagerMessageUnion p) {
    if (ReferenceEquals(p, null))
      return false;

    // Equal only if the tags match and the stored members compare equal.
    return
        this._tag == p._tag &&
        System.Object.Equals(this._state, p._state);
  }

  public override int GetHashCode() {
    int hash = 17;
    unchecked {
      hash = hash * 23 + this._tag.GetHashCode();
      hash = hash * 23 + (this._state == null ? 0 : this._state.GetHashCode());
    }
    return hash;
  }

}

} // end namespace ExternalInterface
} // end namespace Cozmo
} // end namespace Cyvavio
