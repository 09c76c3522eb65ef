/*
 * Holds two short arrays, g and a, of exactly 3 elements each, plus the bytes order and timestamp.
 * It converts them to and from a 14-byte binary layout: the three values of g, the three values of
 * a, then order and timestamp. Unpack, Pack and Size share this order. Setters reject null or
 * wrong-length arrays, and Unpack allocates fresh ones. Equality compares every element, while the
 * hash uses only the two bytes.
 */
using System;
using System.IO;
using System.Collections.Generic;
namespace Cyvavio.Cozmo.RobotInterface {
  public class IMURawDataChunk {
    private short[] _g;
    private short[] _a;
    private byte _order;
    private byte _timestamp;

    /// <summary>
    /// Starts both arrays as three zeros through the setters, so Pack works on a new instance.
    /// </summary>
    public IMURawDataChunk() {
      g = new short[3];
      a = new short[3];
    }

    /// <summary>
    /// Arrays are stored by reference after their setters' null and length checks, so a caller that
    /// later writes to its array changes this instance.
    /// </summary>
    public IMURawDataChunk(short[] g, short[] a, byte order, byte timestamp) {
      this.g = g;
      this.a = a;
      this.order = order;
      this.timestamp = timestamp;
    }

    public IMURawDataChunk(System.IO.Stream stream) {
      Unpack(stream);
    }

    public IMURawDataChunk(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    // Properties
    #region Properties

    public short[] g {
      get {
        return _g;
      }
      set {
        // A null array throws ArgumentException, not ArgumentNullException, with "value" as the
        // parameter name.
        if (value == null) {
          throw new System.ArgumentException("g fixed-length array is null. Must have a length of 3.", "value");
        }
        if (value.Length != 3) {
          throw new System.ArgumentException("g fixed-length array is the wrong size. Must have a length of 3.", "value");
        }
        _g = value;
      }
    }

    public short[] a {
      get {
        return _a;
      }
      set {
        if (value == null) {
          throw new System.ArgumentException("a fixed-length array is null. Must have a length of 3.", "value");
        }
        if (value.Length != 3) {
          throw new System.ArgumentException("a fixed-length array is the wrong size. Must have a length of 3.", "value");
        }
        _a = value;
      }
    }

    public byte order {
      get {
        return _order;
      }
      set {
        _order = value;
      }
    }

    public byte timestamp {
      get {
        return _timestamp;
      }
      set {
        _timestamp = value;
      }
    }
    #endregion


    // Initialization

    // Initialize.
    public IMURawDataChunk Initialize(short[] g, short[] a, byte order, byte timestamp) {
      this.g = g;
      this.a = a;
      this.order = order;
      this.timestamp = timestamp;
      return this;
    }

    // Unpack from stream.
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    // Unpack from reader.
    public void Unpack(System.IO.BinaryReader reader) {
      // Each of the six values is read as a signed little-endian 16-bit integer, so any value from
      // -32768 to 32767 round-trips through Pack.
      _g = new short[3];
      for (int i_1 = 0; i_1 < 3; i_1++) {
        _g[i_1] = reader.ReadInt16();
      }
      _a = new short[3];
      for (int i_1 = 0; i_1 < 3; i_1++) {
        _a[i_1] = reader.ReadInt16();
      }
      // The two single bytes follow the twelve array bytes, at offsets 12 and 13.
      _order = reader.ReadByte();
      _timestamp = reader.ReadByte();
    }

    // Pack to stream.
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    // Pack to writer.
    public void Pack(System.IO.BinaryWriter writer) {
      for (int i_1 = 0; i_1 < 3; i_1++) {
        writer.Write(_g[i_1]);
      }
      for (int i_1 = 0; i_1 < 3; i_1++) {
        writer.Write(_a[i_1]);
      }
      writer.Write(_order);
      writer.Write(_timestamp);
    }

    // Get the size of this message.
    public int Size {
      get {
        int size = 0;
        // At 2 bytes per short, each 3-element array takes 6 bytes, and 6 + 6 + 1 + 1 gives 14.
        size += 2*3;  // g
        size += 2*3;  // a
        size += 1;  // order
        size += 1;  // timestamp
        return size;
      }
    }

    // Operators and utilities
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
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

    public static bool operator ==(IMURawDataChunk a, IMURawDataChunk b)
    {
      if (System.Object.ReferenceEquals(a, null)) {
        return System.Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator !=(IMURawDataChunk a, IMURawDataChunk b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return this.Equals(obj as IMURawDataChunk);
    }

    public bool Equals(IMURawDataChunk p) {
      if (object.ReferenceEquals(p, null)) {
        return false;
      }
      // Arrays are compared element by element, so two instances with separate but identical
      // arrays are equal.
      return ArrayEquals(_g, p._g)
        && ArrayEquals(_a, p._a)
        && _order.Equals(p._order)
        && _timestamp.Equals(p._timestamp)
      ;
    }

    public override int GetHashCode() {
      // Ignores both arrays. With order 2 and timestamp 5, hash = (17 * 23 + 2) * 23 + 5 = 9044.
      int hash = 17;
      hash = hash * 23 + _order.GetHashCode();;
      hash = hash * 23 + _timestamp.GetHashCode();;
      return hash;
    }
  }  // class IMURawDataChunk
} // namespace Cyvavio.Cozmo.RobotInterface
