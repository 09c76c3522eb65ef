using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Cyvavio {
namespace Cozmo {
namespace ExternalInterface {
/// <summary>
/// Requests activation of one unlock. Its wire form is the UnlockId as a 4-byte Int32.
/// </summary>
public class ActivateSpark {
  // Local storage for members
  private UnlockId _behaviorSpark;

  // Default constructor
  public ActivateSpark() {}

  /// <summary>
  /// No range check is made, so any UnlockId value, including one not declared in the enum, is
  /// accepted.
  /// </summary>
  public ActivateSpark(UnlockId behaviorSpark) {
    this.behaviorSpark = behaviorSpark;
  }

  // Constructor from byte stream
  public ActivateSpark(Stream stream) {
    this.Unpack(stream);
  }

  // Constructor from BinaryReader
  public ActivateSpark(BinaryReader reader) {
    this.Unpack(reader);
  }

  //
  // Properties/Getters/Setters for members 
  //
  public UnlockId behaviorSpark {
    get { return _behaviorSpark; }
    set { _behaviorSpark = value; }
  }

  // Initializer 
  public ActivateSpark Initialize(UnlockId behaviorSpark) {
    this.behaviorSpark = behaviorSpark;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    this.Unpack(reader);
  }

  // Unpack members from BinaryReader 
  public void Unpack(BinaryReader reader) {
    // The integer is cast without validation, so an unknown numeric value becomes an undeclared
    // UnlockId instead of raising an error.
    this._behaviorSpark = (UnlockId)reader.ReadInt32();
  }

  // Packing function 
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    this.Pack(writer);
  }

  // Pack members to BinaryWriter 
  public void Pack(BinaryWriter writer) {
    // Written as Int32 regardless of the enum's underlying type, so Size stays at 4 bytes.
    writer.Write((Int32)this._behaviorSpark);
  }

  // Returns the total number of bytes this message will take when Packed for transmission.
  public int Size {
    get {
      // Always 4 bytes, the Int32 written for the UnlockId.
      int size = 0;
      size += 4; // this._behaviorSpark
      return size;
    }
  }

  // Compares two IList<T> for equality. 
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (ReferenceEquals(a1, a2))
      return true;
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
      return false;
    if (a1.Count != a2.Count)
      return false;
    for (int i=0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i]))
        return false;
    }
    return true;
  }

  // Comparison operators, useful for unit tests but don't pick apart the messages for performance
  public static bool operator == (ActivateSpark a, ActivateSpark b) {
    if (ReferenceEquals(a, null))
      return ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator != (ActivateSpark a, ActivateSpark b) {
    return !(a == b);
  }

  // Comparison functions, useful for unit tests but don't pick apart the messages for performance
  public override bool Equals(object obj) { return Equals(obj as ActivateSpark); }
  public bool Equals(ActivateSpark p) {
    if (ReferenceEquals(p, null))
      return false;

    return
        this._behaviorSpark.Equals(p._behaviorSpark);
  }

  public override int GetHashCode() {
    int hash = 17;
    unchecked {
      // Enum GetHashCode depends only on the numeric value, so equal ids hash equally.
      hash = hash * 23 + this._behaviorSpark.GetHashCode();
    }
    return hash;
  }

}

} // end namespace ExternalInterface
} // end namespace Cozmo
} // end namespace Cyvavio
