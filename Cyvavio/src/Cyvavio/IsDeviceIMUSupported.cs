using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Cyvavio {
namespace Cozmo {
namespace ExternalInterface {
/// <summary>
/// Wire form is two bytes, the accelerometer flag then the gyro flag, with no tag or length prefix.
/// </summary>
public class IsDeviceIMUSupported {
  // Local storage for members
  private bool _isAccelerometerSupported;
  private bool _isGyroSupported;

  // Default constructor
  public IsDeviceIMUSupported() {}

  /// <summary>
  /// Assigns through the properties, so any checks added to the setters also apply here.
  /// </summary>
  public IsDeviceIMUSupported(bool isAccelerometerSupported, bool isGyroSupported) {
    this.isAccelerometerSupported = isAccelerometerSupported;
    this.isGyroSupported = isGyroSupported;
  }

  // Constructor from byte stream
  public IsDeviceIMUSupported(Stream stream) {
    this.Unpack(stream);
  }

  // Constructor from BinaryReader
  public IsDeviceIMUSupported(BinaryReader reader) {
    this.Unpack(reader);
  }

  //
  // Properties/Getters/Setters for members 
  //
  public bool isAccelerometerSupported {
    get { return _isAccelerometerSupported; }
    set { _isAccelerometerSupported = value; }
  }

  public bool isGyroSupported {
    get { return _isGyroSupported; }
    set { _isGyroSupported = value; }
  }

  // Initializer 
  public IsDeviceIMUSupported Initialize(bool isAccelerometerSupported, bool isGyroSupported) {
    this.isAccelerometerSupported = isAccelerometerSupported;
    this.isGyroSupported = isGyroSupported;
    return this;
  }

  /// <summary>
  /// Wraps the stream in a reader that is never disposed, so the caller's stream stays open after
  /// unpacking.
  /// </summary>
  public void Unpack(Stream stream) {
    BinaryReader reader = new BinaryReader(stream);
    this.Unpack(reader);
  }

  // Unpack members from BinaryReader 
  public void Unpack(BinaryReader reader) {
    // Fields are read in the same order Pack writes them. Reordering either side alone shifts
    // every later byte.
    this._isAccelerometerSupported = reader.ReadBoolean();
    this._isGyroSupported = reader.ReadBoolean();
  }

  // Packing function 
  public void Pack(Stream stream) {
    BinaryWriter writer = new BinaryWriter(stream);
    this.Pack(writer);
  }

  // Pack members to BinaryWriter 
  public void Pack(BinaryWriter writer) {
    // BinaryWriter writes a bool as one byte, 1 for true and 0 for false, which matches the size
    // of 2.
    writer.Write(this._isAccelerometerSupported);
    writer.Write(this._isGyroSupported);
  }

  // Returns the total number of bytes this message will take when Packed for transmission.
  public int Size {
    get {
      int size = 0;
      size += 1; // this._isAccelerometerSupported
      size += 1; // this._isGyroSupported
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
  public static bool operator == (IsDeviceIMUSupported a, IsDeviceIMUSupported b) {
    // Two nulls compare equal. A null left side never reaches Equals.
    if (ReferenceEquals(a, null))
      return ReferenceEquals(b, null);
    return a.Equals(b);
  }

  public static bool operator != (IsDeviceIMUSupported a, IsDeviceIMUSupported b) {
    return !(a == b);
  }

  // Comparison functions, useful for unit tests but don't pick apart the messages for performance
  public override bool Equals(object obj) { return Equals(obj as IsDeviceIMUSupported); }
  public bool Equals(IsDeviceIMUSupported p) {
    if (ReferenceEquals(p, null))
      return false;

    return
        this._isAccelerometerSupported.Equals(p._isAccelerometerSupported) &&
        this._isGyroSupported.Equals(p._isGyroSupported);
  }

  public override int GetHashCode() {
    // Combines fields with 17 and 23 inside unchecked, so overflow wraps instead of throwing. For
    // example, false,false gives (17*23+h)*23+h.
    int hash = 17;
    unchecked {
      hash = hash * 23 + this._isAccelerometerSupported.GetHashCode();
      hash = hash * 23 + this._isGyroSupported.GetHashCode();
    }
    return hash;
  }

}

} // end namespace ExternalInterface
} // end namespace Cozmo
} // end namespace Cyvavio
