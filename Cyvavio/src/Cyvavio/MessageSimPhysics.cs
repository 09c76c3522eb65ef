using System;
using System.IO;
using UnityEngine;

namespace Cyvavio {
namespace Cozmo {
namespace PhysicsInterface {
/// <summary>
/// Tagged union with a single member. It is 1 tag byte, followed by an ApplyForce body when the tag
/// is 0.
/// </summary>
public class MessageSimPhysics {
  public enum Tag {
    ApplyForce = 0,
    /// <summary>
    /// 255 is the default and means no member is set.
    /// </summary>
    INVALID = 255 // error value
  };

  // Current tag stored internally
  private Tag _tag = Tag.INVALID;

  // Memory for the union instantiated for the correct type.
  private object _state;


  // Default constructor
  public MessageSimPhysics() {}

  // Constructor from byte stream
  public MessageSimPhysics(Stream stream) {
    this.Unpack(stream);
  }

  // Constructor from BinaryReader
  public MessageSimPhysics(BinaryReader reader) {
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
  public ApplyForce ApplyForce {
    get {
      // Throws when no ApplyForce is stored, including when the tag is INVALID.
      if (_tag != Tag.ApplyForce) {
        throw new System.InvalidOperationException(
            "Cannot access union member "
            + "\"ApplyForce\""
            + " when a value of type " + _tag.ToString() + " is stored.");
      }
      return (ApplyForce)_state;
    }
    set {
      // Assigning null clears the union back to INVALID.
      _tag = System.Object.ReferenceEquals(value, null) ? Tag.INVALID : Tag.ApplyForce;
      _state = value;
    }
  }

  // Initializer method for union from state. It is up to the user to
  // ensure that the state corresponds to the proper union member.
  // Returns the initialized object so this method can be inlined.
  public MessageSimPhysics Initialize<T>(T state) {
    _state = state;
    if (typeof(T) == typeof(ApplyForce)) {
      _tag = Tag.ApplyForce;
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
    // Unrecognised tag bytes are kept without reading a body, so the bytes that follow stay in the
    // stream.
    Tag tag = (Tag)reader.ReadByte();
    switch(tag) {
      case Tag.ApplyForce:
        this.ApplyForce = new ApplyForce(reader);
        break;
      default:
        break;
    }
    // Set after the member because the property setter also updates the tag.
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
    // The tag byte is always written first, even when the tag is INVALID.
    writer.Write((byte)GetTag());
    switch (GetTag()) {
      case Tag.ApplyForce:
        // Reached with a null member only through Initialize with a null ApplyForce.
        if (ApplyForce == null) {
          throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
        }
        this.ApplyForce.Pack(writer);
        break;
      default:
        break;
    }
  }

  // Returns the total number of bytes this message will take when Packed for transmission.
  public int Size {
    // Example: ApplyForce with an empty name takes 1 tag byte plus 13 bytes, so 14 in total.
    get {
      int size = 1;  // 1 extra for the tag
      switch(GetTag()) {
        case Tag.ApplyForce:
        if (ApplyForce == null) {
          throw new System.InvalidOperationException("Messages may not have null members.");
        }
        size += this.ApplyForce.Size;
          break;
        default:
          break;
      }
      return size;
    }
  }

  // Comparison operators, useful for unit tests but don't pick apart the messages for performance
  public static bool operator == (MessageSimPhysics a, MessageSimPhysics b) {
    if (ReferenceEquals(a, null))
      return ReferenceEquals(b, null);
    return a.Equals(b);
  }
  public static bool operator != (MessageSimPhysics a, MessageSimPhysics b) {
    return !(a == b);
  }
  public override bool Equals(object obj) { return Equals(obj as MessageSimPhysics); }
  // Comparison functions, useful for unit tests but don't pick apart the messages for performance
  public bool Equals(MessageSimPhysics p) {
    if (ReferenceEquals(p, null))
      return false;

    // The tags must match and the stored ApplyForce members must compare equal.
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

} // end namespace PhysicsInterface
} // end namespace Cozmo
} // end namespace Cyvavio
