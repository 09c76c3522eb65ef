using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace Cyvavio {
namespace Cozmo {
namespace PhysicsInterface {

/// <summary>
/// A force vector as three 4-byte floats, followed by a name string with a one-byte length.
/// </summary>
public class ApplyForce {
  // Local storage for members
  private float _xForce;
  private float _yForce;
  private float _zForce;
  private string _DefName;

  // Default constructor
  public ApplyForce() {}

  /// <summary>
  /// DefName is assigned through its setter, so a name over 255 UTF-8 bytes throws here.
  /// </summary>
  public ApplyForce(float xForce, float yForce, float zForce, string DefName) {
    this.xForce = xForce;
    this.yForce = yForce;
    this.zForce = zForce;
    this.DefName = DefName;
  }

  // Constructor from byte stream
  public ApplyForce(Stream stream) {
    this.Unpack(stream);
  }

  // Constructor from BinaryReader
  public ApplyForce(BinaryReader reader) {
    this.Unpack(reader);
  }

  //
  // Properties/Getters/Setters for members 
  //
  public float xForce {
    get { return _xForce; }
    set { _xForce = value; }
  }

  public float yForce {
    get { return _yForce; }
    set { _yForce = value; }
  }

  public float zForce {
    get { return _zForce; }
    set { _zForce = value; }
  }

  public string DefName {
    get { return _DefName; }
    set {
      // Null and empty names are accepted. The limit is measured in UTF-8 bytes so it fits the
      // one-byte prefix.
      if (!string.IsNullOrEmpty(value) && Encoding.UTF8.GetByteCount(value) > 255) {
        throw new System.ArgumentException("DefName string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _DefName = value;
    }
  }

  // Initializer 
  public ApplyForce Initialize(float xForce, float yForce, float zForce, string DefName) {
    this.xForce = xForce;
    this.yForce = yForce;
    this.zForce = zForce;
    this.DefName = DefName;
    return this;
  }

  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    this.Unpack(reader);
  }

  // Unpack members from BinaryReader 
  public void Unpack(BinaryReader reader) {
    // Floats are read as IEEE 754 single precision, 4 bytes each, in x, y, z order to match Pack.
    this._xForce = reader.ReadSingle();
    this._yForce = reader.ReadSingle();
    this._zForce = reader.ReadSingle();
    // The length is read as one unsigned byte (0 to 255). A zero length yields an empty name,
    // never null.
    int DefNameLength = reader.ReadByte();
    byte[] DefNameBytes = reader.ReadBytes(DefNameLength);
    this._DefName = Encoding.UTF8.GetString(DefNameBytes);
  }

  // Packing function 
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    this.Pack(writer);
  }

  // Pack members to BinaryWriter 
  public void Pack(BinaryWriter writer) {
    writer.Write(this._xForce);
    writer.Write(this._yForce);
    writer.Write(this._zForce);
    // A null name is sent as length 0 and comes back as an empty string.
    if (this._DefName != null) {
      byte[] DefNameBytes = Encoding.UTF8.GetBytes(this._DefName);
      writer.Write((byte)DefNameBytes.Length);
      writer.Write(DefNameBytes);
    } else {
      writer.Write((byte)0);
    }
  }

  // Returns the total number of bytes this message will take when Packed for transmission.
  public int Size {
    get {
      int size = 0;
      size += 4; // this._xForce
      size += 4; // this._yForce
      size += 4; // this._zForce
      size += 1; // this._DefName
      if (DefName != null) {
        size += Encoding.UTF8.GetByteCount(DefName);
      }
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
  public static bool operator == (ApplyForce a, ApplyForce b) {
    if (ReferenceEquals(a, null))
      return ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator != (ApplyForce a, ApplyForce b) {
    return !(a == b);
  }

  // Comparison functions, useful for unit tests but don't pick apart the messages for performance
  public override bool Equals(object obj) { return Equals(obj as ApplyForce); }
  public bool Equals(ApplyForce p) {
    if (ReferenceEquals(p, null))
      return false;

    return
        this._xForce.Equals(p._xForce) &&
        this._yForce.Equals(p._yForce) &&
        this._zForce.Equals(p._zForce) &&
        string.Equals(this._DefName, p._DefName);
  }

  public override int GetHashCode() {
    // DefName is not part of the hash. Equal objects still hash the same because the floats are
    // equal.
    int hash = 17;
    unchecked {
      hash = hash * 23 + this._xForce.GetHashCode();
      hash = hash * 23 + this._yForce.GetHashCode();
      hash = hash * 23 + this._zForce.GetHashCode();
    }
    return hash;
  }

}

} // end namespace PhysicsInterface
} // end namespace Cozmo
} // end namespace Cyvavio
