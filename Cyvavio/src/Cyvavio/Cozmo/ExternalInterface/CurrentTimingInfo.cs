/*
 * Holds four millisecond timing figures (average, minimum, maximum and current) and converts them
 * to and from a fixed 16-byte binary form. Values come in through the constructors, Initialize or
 * the setters, none of which check them. Pack writes the four floats in field order and Unpack
 * reads them back in that same order, so the two methods and Size must change together. Equality
 * compares all four floats and the hash mixes the same four, so equal instances hash alike.
 */
using System;
using System.Collections.Generic;
namespace Cyvavio.Cozmo.ExternalInterface {
  public class CurrentTimingInfo {
    private float _avgTime_ms;
    public float avgTime_ms {
      get {
        return _avgTime_ms;
      }
      set {
        _avgTime_ms = value;
      }
    }

    private float _minTime_ms;
    public float minTime_ms {
      get {
        return _minTime_ms;
      }
      set {
        _minTime_ms = value;
      }
    }

    private float _maxTime_ms;
    public float maxTime_ms {
      get {
        return _maxTime_ms;
      }
      set {
        _maxTime_ms = value;
      }
    }

    private float _currentTime_ms;
    public float currentTime_ms {
      get {
        return _currentTime_ms;
      }
      set {
        _currentTime_ms = value;
      }
    }


    public CurrentTimingInfo() {
    }

    public CurrentTimingInfo(float avgTime_ms, float minTime_ms, float maxTime_ms, float currentTime_ms) {
      this.avgTime_ms = avgTime_ms;
      this.minTime_ms = minTime_ms;
      this.maxTime_ms = maxTime_ms;
      this.currentTime_ms = currentTime_ms;
    }

    public CurrentTimingInfo(System.IO.Stream stream) {
      Unpack(stream);
    }

    public CurrentTimingInfo(System.IO.BinaryReader reader) {
      Unpack(reader);
    }

    /// <summary>
    /// Overwrites all four values and returns this instance, so a reused record can be refilled and
    /// passed on in one expression.
    /// </summary>
    public CurrentTimingInfo Initialize(float avgTime_ms, float minTime_ms, float maxTime_ms, float currentTime_ms) {
      this.avgTime_ms = avgTime_ms;
      this.minTime_ms = minTime_ms;
      this.maxTime_ms = maxTime_ms;
      this.currentTime_ms = currentTime_ms;
      return this;
    }

    public void Unpack(System.IO.Stream stream) {
      var reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(System.IO.BinaryReader reader) {
      // Each ReadSingle takes four bytes as a little-endian IEEE float; a stream with fewer than
      // 16 bytes left throws at the read that runs out.
      _avgTime_ms = reader.ReadSingle();
      _minTime_ms = reader.ReadSingle();
      _maxTime_ms = reader.ReadSingle();
      _currentTime_ms = reader.ReadSingle();
    }

    public void Pack(System.IO.Stream stream) {
      var writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(System.IO.BinaryWriter writer) {
      writer.Write(_avgTime_ms);
      writer.Write(_minTime_ms);
      writer.Write(_maxTime_ms);
      writer.Write(_currentTime_ms);
    }

    public int Size {
      get {
        // Four floats of four bytes each gives 4 × 4 = 16; this must follow any field added to
        // Pack.
        return 16;
      }
    }

    /// <summary>
    /// The same reference, or two nulls, is equal; exactly one null or differing counts is unequal;
    /// otherwise pairs are compared with Equals, so [1,2] matches [1,2] but null does not match an
    /// empty list.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1, a2))
        return true;
      if (ReferenceEquals(a1, null))
        return false;
      if (ReferenceEquals(a2, null))
        return false;
      if (a1.Count != a2.Count)
        return false;
      for (int i = 0; i < a1.Count; i++) {
        if (!a1[i].Equals(a2[i]))
          return false;
      }
      return true;
    }

    public static bool operator ==(CurrentTimingInfo a, CurrentTimingInfo b) {
      if (ReferenceEquals(a, null))
        return ReferenceEquals(b, null);
      return a.Equals(b);
    }

    public static bool operator !=(CurrentTimingInfo a, CurrentTimingInfo b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as CurrentTimingInfo);
    }

    public bool Equals(CurrentTimingInfo p) {
      if (ReferenceEquals(p, null))
        return false;
      // float.Equals counts NaN as equal to NaN, unlike ==, so records holding NaN still compare
      // equal.
      return _avgTime_ms.Equals(p._avgTime_ms) && _minTime_ms.Equals(p._minTime_ms) && _maxTime_ms.Equals(p._maxTime_ms) && _currentTime_ms.Equals(p._currentTime_ms);
    }

    public override int GetHashCode() {
      // Seed 17 and multiplier 23 fold in each float's hash; the arithmetic wraps on overflow in
      // C#'s default unchecked context.
      var ret = 17;
      ret = ret * 23 + _avgTime_ms.GetHashCode();
      ret = ret * 23 + _minTime_ms.GetHashCode();
      ret = ret * 23 + _maxTime_ms.GetHashCode();
      ret = ret * 23 + _currentTime_ms.GetHashCode();
      return ret;
    }
  } // CurrentTimingInfo
} // Cyvavio.Cozmo.ExternalInterface
