/*
 * Carries two float durations, both defaulting to -1, in an 8-byte message. The parameterless
 * constructor keeps the -1 defaults, while the other constructors, Initialize and the setters
 * replace them. Pack writes the two floats in declaration order and Unpack reads them in that same
 * order, so changing the order on one side alone would exchange the values. Equality and hashing
 * use both floats.
 */
using System.Collections.Generic;

namespace Cyvavio.Cozmo.ExternalInterface {
public class StartIdleTimeout {
  /// <summary>
  /// -1 is the starting value of both fields, set before any constructor body runs; the setters
  /// accept any float, including negatives and NaN.
  /// </summary>
  private float _faceOffTime_s = -1;
  private float _disconnectTime_s = -1;

  public float faceOffTime_s {
    get { return _faceOffTime_s; }
    set {
      _faceOffTime_s = value;
    }
  }

  public float disconnectTime_s {
    get { return _disconnectTime_s; }
    set {
      _disconnectTime_s = value;
    }
  }

  public StartIdleTimeout() {
  }

  public StartIdleTimeout(float faceOffTime_s, float disconnectTime_s) {
    this.faceOffTime_s = faceOffTime_s;
    this.disconnectTime_s = disconnectTime_s;
  }

  public StartIdleTimeout Initialize(float faceOffTime_s, float disconnectTime_s) {
    this.faceOffTime_s = faceOffTime_s;
    this.disconnectTime_s = disconnectTime_s;
    return this;
  }

  public StartIdleTimeout(System.IO.Stream stream) {
    Unpack(stream);
  }

  public StartIdleTimeout(System.IO.BinaryReader reader) {
    Unpack(reader);
  }

  public void Unpack(System.IO.Stream stream) {
    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
    this.Unpack(reader);
  }

  public void Unpack(System.IO.BinaryReader reader) {
    // The first float read goes to the face-off field and the second to the disconnect field, the
    // same order Pack writes them.
    _faceOffTime_s = reader.ReadSingle();
    _disconnectTime_s = reader.ReadSingle();
  }

  public void Pack(System.IO.Stream stream) {
    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
    this.Pack(writer);
  }

  public void Pack(System.IO.BinaryWriter writer) {
    if ((object)_faceOffTime_s != null) { writer.Write(_faceOffTime_s); }
    if ((object)_disconnectTime_s != null) { writer.Write(_disconnectTime_s); }
  }

  /// <summary>
  /// Two 4-byte floats: 4 + 4 = 8.
  /// </summary>
  public int Size {
    get {
      int ret = 0;
      { ret += 4; }
      { ret += 4; }
      return ret;
    }
  }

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

  public static bool operator ==(StartIdleTimeout a, StartIdleTimeout b) {
    if (ReferenceEquals(a, null)) {
      return ReferenceEquals(b, null);
    }
    return a.Equals(b);
  }

  public static bool operator !=(StartIdleTimeout a, StartIdleTimeout b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    return Equals(obj as StartIdleTimeout);
  }

  public bool Equals(StartIdleTimeout p) {
    if (ReferenceEquals(p, null)) {
      return false;
    }
    // float.Equals makes NaN equal to NaN and -1 equal to -1, so two freshly constructed instances
    // are equal.
    return (_faceOffTime_s.Equals(p._faceOffTime_s)) && (_disconnectTime_s.Equals(p._disconnectTime_s));
  }

  /// <summary>
  /// Both floats feed the hash in field order, matching the fields Equals compares.
  /// </summary>
  public override int GetHashCode() {
    int ret = 17;
    ret = ret * 23 + _faceOffTime_s.GetHashCode();
    ret = ret * 23 + _disconnectTime_s.GetHashCode();
    return ret;
  }
} // end class StartIdleTimeout
} // end namespace Cyvavio.Cozmo.ExternalInterface
