/*
 * Holds three millisecond timing figures (average, minimum and maximum) and converts them to and
 * from a fixed 12-byte binary form of three floats. The setters accept any value, Pack writes the
 * fields in declaration order and Unpack reads them back in that order. Equality and the hash both
 * cover all three fields, so equal records hash alike.
 */
using System;
using System.Collections.Generic;
namespace Cyvavio.Cozmo.ExternalInterface {
  public class TimingInfo {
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


    public TimingInfo() {
    }

    public TimingInfo(float avgTime_ms, float minTime_ms, float maxTime_ms) {
      this.avgTime_ms = avgTime_ms;
      this.minTime_ms = minTime_ms;
      this.maxTime_ms = maxTime_ms;
    }

    public TimingInfo(System.IO.Stream stream) {
      Unpack(stream);
    }

    public TimingInfo(System.IO.BinaryReader reader) {
      Unpack(reader);
    }

    /// <summary>
    /// Refills an existing record and returns it, so a reused instance can be passed on in one
    /// expression.
    /// </summary>
    public TimingInfo Initialize(float avgTime_ms, float minTime_ms, float maxTime_ms) {
      this.avgTime_ms = avgTime_ms;
      this.minTime_ms = minTime_ms;
      this.maxTime_ms = maxTime_ms;
      return this;
    }

    public void Unpack(System.IO.Stream stream) {
      var reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(System.IO.BinaryReader reader) {
      // Three four-byte little-endian floats in the order Pack writes them; a shorter stream
      // throws at the read that runs out.
      _avgTime_ms = reader.ReadSingle();
      _minTime_ms = reader.ReadSingle();
      _maxTime_ms = reader.ReadSingle();
    }

    public void Pack(System.IO.Stream stream) {
      var writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(System.IO.BinaryWriter writer) {
      writer.Write(_avgTime_ms);
      writer.Write(_minTime_ms);
      writer.Write(_maxTime_ms);
    }

    public int Size {
      get {
        // Three floats of four bytes each gives 3 × 4 = 12, matching the twelve bytes counted for
        // each TimingInfo in LatencyMessage.Size.
        return 12;
      }
    }

    /// <summary>
    /// True for the same reference or two nulls; false for one null or different counts; otherwise
    /// each pair is compared with Equals.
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

    public static bool operator ==(TimingInfo a, TimingInfo b) {
      if (ReferenceEquals(a, null))
        return ReferenceEquals(b, null);
      return a.Equals(b);
    }

    public static bool operator !=(TimingInfo a, TimingInfo b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as TimingInfo);
    }

    public bool Equals(TimingInfo p) {
      if (ReferenceEquals(p, null))
        return false;
      // float.Equals counts NaN as equal to NaN, so records holding NaN still compare equal and
      // hash alike.
      return _avgTime_ms.Equals(p._avgTime_ms) && _minTime_ms.Equals(p._minTime_ms) && _maxTime_ms.Equals(p._maxTime_ms);
    }

    public override int GetHashCode() {
      var ret = 17;
      ret = ret * 23 + _avgTime_ms.GetHashCode();
      ret = ret * 23 + _minTime_ms.GetHashCode();
      ret = ret * 23 + _maxTime_ms.GetHashCode();
      return ret;
    }
  } // TimingInfo
} // Cyvavio.Cozmo.ExternalInterface
