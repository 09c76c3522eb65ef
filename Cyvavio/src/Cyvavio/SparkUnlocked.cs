using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Cyvavio {
namespace Cozmo {
namespace ExternalInterface {
/// <summary>
/// Reports one unlock. It has the same 4-byte layout as ActivateSpark, and only the union tag tells
/// the two apart on the wire.
/// </summary>
public class SparkUnlocked {
  // Local storage for members
  private UnlockId _behaviorSpark;

  // Default constructor
  public SparkUnlocked() {}

  /// <summary>
  /// Goes through the property setter, which applies no range check on the id.
  /// </summary>
  public SparkUnlocked(UnlockId behaviorSpark) {
    this.behaviorSpark = behaviorSpark;
  }

  // Constructor from byte stream
  public SparkUnlocked(Stream stream) {
    this.Unpack(stream);
  }

  // Constructor from BinaryReader
  public SparkUnlocked(BinaryReader reader) {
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
  public SparkUnlocked Initialize(UnlockId behaviorSpark) {
    this.behaviorSpark = behaviorSpark;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    this.Unpack(reader);
  }

  // Unpack members from BinaryReader 
  public void Unpack(BinaryReader reader) {
    // Casts the raw Int32 read little-endian. Values outside the declared ids are kept as they
    // are.
    this._behaviorSpark = (UnlockId)reader.ReadInt32();
  }

  // Packing function 
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    this.Pack(writer);
  }

  // Pack members to BinaryWriter 
  public void Pack(BinaryWriter writer) {
    // The cast to Int32 fixes the field at 4 bytes, matching Size and Unpack.
    writer.Write((Int32)this._behaviorSpark);
  }

  // Returns the total number of bytes this message will take when Packed for transmission.
  public int Size {
    get {
      // Constant 4 bytes, one Int32.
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
  public static bool operator == (SparkUnlocked a, SparkUnlocked b) {
    if (ReferenceEquals(a, null))
      return ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator != (SparkUnlocked a, SparkUnlocked b) {
    return !(a == b);
  }

  // Comparison functions, useful for unit tests but don't pick apart the messages for performance
  public override bool Equals(object obj) { return Equals(obj as SparkUnlocked); }
  public bool Equals(SparkUnlocked p) {
    if (ReferenceEquals(p, null))
      return false;

    return
        this._behaviorSpark.Equals(p._behaviorSpark);
  }

  public override int GetHashCode() {
    int hash = 17;
    unchecked {
      // Hash depends only on the enum's numeric value.
      hash = hash * 23 + this._behaviorSpark.GetHashCode();
    }
    return hash;
  }

}

} // end namespace ExternalInterface
} // end namespace Cozmo
} // end namespace Cyvavio
