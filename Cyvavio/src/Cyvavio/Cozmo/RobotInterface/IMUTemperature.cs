/*
 * Wraps one float temperature and converts it to and from a 4-byte binary layout, a single
 * little-endian IEEE float. Equality uses float.Equals, so two NaN readings compare equal, and the
 * hash comes from the same single field.
 */
using System;
using System.IO;
using System.Collections.Generic;
namespace Cyvavio.Cozmo.RobotInterface {
  public class IMUTemperature {
    private float _temperature_degC;

    public IMUTemperature() {
    }

    /// <summary>
    /// Stores the value as given with no range check, so NaN and infinities are accepted.
    /// </summary>
    public IMUTemperature(float temperature_degC) {
      this.temperature_degC = temperature_degC;
    }

    public IMUTemperature(System.IO.Stream stream) {
      Unpack(stream);
    }

    public IMUTemperature(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    // Properties
    #region Properties

    public float temperature_degC {
      get {
        return _temperature_degC;
      }
      set {
        _temperature_degC = value;
      }
    }
    #endregion


    // Initialization

    // Initialize.
    public IMUTemperature Initialize(float temperature_degC) {
      this.temperature_degC = temperature_degC;
      return this;
    }

    // Unpack from stream.
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    // Unpack from reader.
    public void Unpack(System.IO.BinaryReader reader) {
      // Reads exactly 4 bytes. If the stream holds fewer, the reader throws before the assignment,
      // so the field keeps its old value.
      _temperature_degC = reader.ReadSingle();
    }

    // Pack to stream.
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    // Pack to writer.
    public void Pack(System.IO.BinaryWriter writer) {
      // Emits the same 4 bytes that Unpack reads, so Pack followed by Unpack reproduces the value.
      writer.Write(_temperature_degC);
    }

    // Get the size of this message.
    public int Size {
      get {
        int size = 0;
        size += 4;  // temperature_degC
        return size;
      }
    }

    // Operators and utilities
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      // This class has no array field, so its Equals does not call this helper.
      if (object.ReferenceEquals(a1, a2)) {
        return true;
      }

      if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
        return false;
      }

      if (a1.Count != a2.Count) {
        return false;
      }

      var comparer = EqualityComparer<T>.Default;
      for (int i = 0; i < a1.Count; i++) {
        if (!comparer.Equals(a1[i], a2[i])) {
          return false;
        }
      }
      return true;
    }

    public static bool operator ==(IMUTemperature a, IMUTemperature b)
    {
      if (System.Object.ReferenceEquals(a, null)) {
        return System.Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator !=(IMUTemperature a, IMUTemperature b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return this.Equals(obj as IMUTemperature);
    }

    public bool Equals(IMUTemperature p) {
      if (object.ReferenceEquals(p, null)) {
        return false;
      }
      // float.Equals treats 0.0 and -0.0 as equal, and NaN as equal to NaN.
      return _temperature_degC.Equals(p._temperature_degC)
      ;
    }

    public override int GetHashCode() {
      int hash = 17;
      // For 0.0f, whose hash is 0, the result is 17 * 23 = 391.
      hash = hash * 23 + _temperature_degC.GetHashCode();;
      return hash;
    }
  }  // class IMUTemperature
} // namespace Cyvavio.Cozmo.RobotInterface
