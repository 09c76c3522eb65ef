/*
 * Carries four float fields as a fixed 16-byte binary message. Values enter through either
 * constructor, Initialize or the setters. Pack writes them as four little-endian IEEE 754 floats
 * in field order through a BinaryWriter, and Unpack reads them back in that same order, so the two
 * must stay in step with each other and with Size. Equality compares all four values with
 * float.Equals, and GetHashCode mixes the same four, so equal instances hash alike.
 */
using System.Collections.Generic;

namespace Cyvavio.Cozmo.ExternalInterface {
public class DriveWheels {
  private float _lwheel_speed_mmps;
  private float _rwheel_speed_mmps;
  private float _lwheel_accel_mmps2;
  private float _rwheel_accel_mmps2;

  public float lwheel_speed_mmps {
    get { return _lwheel_speed_mmps; }
    set {
      _lwheel_speed_mmps = value;
    }
  }

  public float rwheel_speed_mmps {
    get { return _rwheel_speed_mmps; }
    set {
      _rwheel_speed_mmps = value;
    }
  }

  public float lwheel_accel_mmps2 {
    get { return _lwheel_accel_mmps2; }
    set {
      _lwheel_accel_mmps2 = value;
    }
  }

  public float rwheel_accel_mmps2 {
    get { return _rwheel_accel_mmps2; }
    set {
      _rwheel_accel_mmps2 = value;
    }
  }

  public DriveWheels() {
    _lwheel_speed_mmps = default(float);
    _rwheel_speed_mmps = default(float);
    _lwheel_accel_mmps2 = default(float);
    _rwheel_accel_mmps2 = default(float);
  }

  public DriveWheels(float lwheel_speed_mmps, float rwheel_speed_mmps, float lwheel_accel_mmps2, float rwheel_accel_mmps2) {
    this.lwheel_speed_mmps = lwheel_speed_mmps;
    this.rwheel_speed_mmps = rwheel_speed_mmps;
    this.lwheel_accel_mmps2 = lwheel_accel_mmps2;
    this.rwheel_accel_mmps2 = rwheel_accel_mmps2;
  }

  /// <summary>
  /// Sets all four fields through the setters and returns this same instance, so one object can be
  /// reused and the call chained, e.g. msg.Initialize(100, 100, 0, 0).Pack(writer).
  /// </summary>
  public DriveWheels Initialize(float lwheel_speed_mmps, float rwheel_speed_mmps, float lwheel_accel_mmps2, float rwheel_accel_mmps2) {
    this.lwheel_speed_mmps = lwheel_speed_mmps;
    this.rwheel_speed_mmps = rwheel_speed_mmps;
    this.lwheel_accel_mmps2 = lwheel_accel_mmps2;
    this.rwheel_accel_mmps2 = rwheel_accel_mmps2;
    return this;
  }

  public DriveWheels(System.IO.Stream stream) {
    Unpack(stream);
  }

  public DriveWheels(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
    // The reader is not disposed here, because disposing it would also close the caller's stream,
    // which stays open after the read.
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  /// <summary>
  /// Reads exactly 16 bytes as four floats in the order Pack writes them; if fewer bytes are left,
  /// ReadSingle throws EndOfStreamException, and any fields read before that are already
  /// overwritten.
  /// </summary>
  public void Unpack(System.IO.BinaryReader reader) {
    _lwheel_speed_mmps = reader.ReadSingle();
    _rwheel_speed_mmps = reader.ReadSingle();
    _lwheel_accel_mmps2 = reader.ReadSingle();
    _rwheel_accel_mmps2 = reader.ReadSingle();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    if ((object)_lwheel_speed_mmps != null) { writer.Write(_lwheel_speed_mmps); }
    if ((object)_rwheel_speed_mmps != null) { writer.Write(_rwheel_speed_mmps); }
    if ((object)_lwheel_accel_mmps2 != null) { writer.Write(_lwheel_accel_mmps2); }
    if ((object)_rwheel_accel_mmps2 != null) { writer.Write(_rwheel_accel_mmps2); }
  }

  /// <summary>
  /// Fixed at 4 + 4 + 4 + 4 = 16 bytes, one 4-byte float per field, matching what Pack writes.
  /// </summary>
  public int Size {
    get {
      int ret = 0;
      { ret += 4; }
      { ret += 4; }
      { ret += 4; }
      { ret += 4; }
      return ret;
    }
  }

  /// <summary>
  /// Lists are equal when they are the same reference (including both null), or when they have
  /// equal counts and pairwise Equals elements. One null list against a non-null one is unequal,
  /// and two empty lists are equal.
  /// </summary>
  public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
    if (ReferenceEquals(a1, a2))
      return true;
    if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
      return false;

    if (a1.Count != a2.Count)
    {
      return false;
    }
    for (int i = 0; i < a1.Count; i++)
    {
      if (!a1[i].Equals(a2[i]))
      {
        return false;
      }
    }
    return true;
  }

  /// <summary>
  /// Checks a for null first so that a == null does not call Equals on a null reference; two nulls
  /// compare equal.
  /// </summary>
  public static bool operator ==(DriveWheels a, DriveWheels b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(DriveWheels a, DriveWheels b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as DriveWheels);
  }

  /// <summary>
  /// Uses float.Equals rather than ==, so two NaN values compare equal and the result stays
  /// consistent with GetHashCode.
  /// </summary>
  public bool Equals(DriveWheels p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    return (_lwheel_speed_mmps.Equals(p._lwheel_speed_mmps)) && (_rwheel_speed_mmps.Equals(p._rwheel_speed_mmps)) && (_lwheel_accel_mmps2.Equals(p._lwheel_accel_mmps2)) && (_rwheel_accel_mmps2.Equals(p._rwheel_accel_mmps2));
  }

  /// <summary>
  /// Multiplies by 23 and adds each field's hash, over the same four fields Equals compares, so
  /// equal instances get equal hashes; overflow wraps in the default unchecked context.
  /// </summary>
  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _lwheel_speed_mmps.GetHashCode();
    ret = ret * 23 + _rwheel_speed_mmps.GetHashCode();
    ret = ret * 23 + _lwheel_accel_mmps2.GetHashCode();
    ret = ret * 23 + _rwheel_accel_mmps2.GetHashCode();
    return ret;
  }
} // end class DriveWheels
} // end namespace Cyvavio.Cozmo.ExternalInterface
