/*
 * Holds six float arrays of exactly 8 elements each (aX, aY, aZ, gX, gY, gZ) plus three byte
 * fields, and converts them to and from a 195-byte binary layout. The layout is the six arrays in
 * that order, 8 floats each, followed by seqId, chunkId and totalNumChunks. Unpack, Pack and Size
 * all follow this order and must change together. Setters reject null or wrong-length arrays,
 * while Unpack allocates its own. Equality checks every element and byte, but the hash uses only
 * the three bytes.
 */
using System;
using System.IO;
using System.Collections.Generic;
namespace Cyvavio.Cozmo.RobotInterface {
  public class IMUDataChunk {
    private float[] _aX;
    private float[] _aY;
    private float[] _aZ;
    private float[] _gX;
    private float[] _gY;
    private float[] _gZ;
    private byte _seqId;
    private byte _chunkId;
    private byte _totalNumChunks;

    /// <summary>
    /// Allocates six zero-filled arrays so a new instance can be packed right away without null
    /// entries.
    /// </summary>
    public IMUDataChunk() {
      aX = new float[8];
      aY = new float[8];
      aZ = new float[8];
      gX = new float[8];
      gY = new float[8];
      gZ = new float[8];
    }

    /// <summary>
    /// Each array goes through its setter, so a null or non-8-length array throws
    /// ArgumentException. Arrays are stored by reference, not copied.
    /// </summary>
    public IMUDataChunk(float[] aX, float[] aY, float[] aZ, float[] gX, float[] gY, float[] gZ, byte seqId, byte chunkId, byte totalNumChunks) {
      this.aX = aX;
      this.aY = aY;
      this.aZ = aZ;
      this.gX = gX;
      this.gY = gY;
      this.gZ = gZ;
      this.seqId = seqId;
      this.chunkId = chunkId;
      this.totalNumChunks = totalNumChunks;
    }

    public IMUDataChunk(System.IO.Stream stream) {
      Unpack(stream);
    }

    public IMUDataChunk(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    // Properties
    #region Properties

    public float[] aX {
      get {
        return _aX;
      }
      set {
        // Null is rejected first so the Length check below never dereferences null.
        if (value == null) {
          throw new System.ArgumentException("aX fixed-length array is null. Must have a length of 8.", "value");
        }
        if (value.Length != 8) {
          throw new System.ArgumentException("aX fixed-length array is the wrong size. Must have a length of 8.", "value");
        }
        _aX = value;
      }
    }

    public float[] aY {
      get {
        return _aY;
      }
      set {
        if (value == null) {
          throw new System.ArgumentException("aY fixed-length array is null. Must have a length of 8.", "value");
        }
        if (value.Length != 8) {
          throw new System.ArgumentException("aY fixed-length array is the wrong size. Must have a length of 8.", "value");
        }
        _aY = value;
      }
    }

    public float[] aZ {
      get {
        return _aZ;
      }
      set {
        if (value == null) {
          throw new System.ArgumentException("aZ fixed-length array is null. Must have a length of 8.", "value");
        }
        if (value.Length != 8) {
          throw new System.ArgumentException("aZ fixed-length array is the wrong size. Must have a length of 8.", "value");
        }
        _aZ = value;
      }
    }

    public float[] gX {
      get {
        return _gX;
      }
      set {
        if (value == null) {
          throw new System.ArgumentException("gX fixed-length array is null. Must have a length of 8.", "value");
        }
        if (value.Length != 8) {
          throw new System.ArgumentException("gX fixed-length array is the wrong size. Must have a length of 8.", "value");
        }
        _gX = value;
      }
    }

    public float[] gY {
      get {
        return _gY;
      }
      set {
        if (value == null) {
          throw new System.ArgumentException("gY fixed-length array is null. Must have a length of 8.", "value");
        }
        if (value.Length != 8) {
          throw new System.ArgumentException("gY fixed-length array is the wrong size. Must have a length of 8.", "value");
        }
        _gY = value;
      }
    }

    public float[] gZ {
      get {
        return _gZ;
      }
      set {
        if (value == null) {
          throw new System.ArgumentException("gZ fixed-length array is null. Must have a length of 8.", "value");
        }
        if (value.Length != 8) {
          throw new System.ArgumentException("gZ fixed-length array is the wrong size. Must have a length of 8.", "value");
        }
        _gZ = value;
      }
    }

    /// <summary>
    /// The three byte properties accept any value from 0 to 255, and nothing here checks chunkId
    /// against totalNumChunks.
    /// </summary>
    public byte seqId {
      get {
        return _seqId;
      }
      set {
        _seqId = value;
      }
    }

    public byte chunkId {
      get {
        return _chunkId;
      }
      set {
        _chunkId = value;
      }
    }

    public byte totalNumChunks {
      get {
        return _totalNumChunks;
      }
      set {
        _totalNumChunks = value;
      }
    }
    #endregion


    // Initialization

    // Initialize.
    public IMUDataChunk Initialize(float[] aX, float[] aY, float[] aZ, float[] gX, float[] gY, float[] gZ, byte seqId, byte chunkId, byte totalNumChunks) {
      // Assigns in parameter order. If a later array such as gX fails its length check, aX, aY and
      // aZ have already been replaced and the instance is left partly updated.
      this.aX = aX;
      this.aY = aY;
      this.aZ = aZ;
      this.gX = gX;
      this.gY = gY;
      this.gZ = gZ;
      this.seqId = seqId;
      this.chunkId = chunkId;
      this.totalNumChunks = totalNumChunks;
      return this;
    }

    // Unpack from stream.
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    // Unpack from reader.
    public void Unpack(System.IO.BinaryReader reader) {
      // Each array is freshly allocated before its eight ReadSingle calls, taking 32 bytes per
      // array and 192 for all six.
      _aX = new float[8];
      for (int i_1 = 0; i_1 < 8; i_1++) {
        _aX[i_1] = reader.ReadSingle();
      }
      _aY = new float[8];
      for (int i_1 = 0; i_1 < 8; i_1++) {
        _aY[i_1] = reader.ReadSingle();
      }
      _aZ = new float[8];
      for (int i_1 = 0; i_1 < 8; i_1++) {
        _aZ[i_1] = reader.ReadSingle();
      }
      _gX = new float[8];
      for (int i_1 = 0; i_1 < 8; i_1++) {
        _gX[i_1] = reader.ReadSingle();
      }
      _gY = new float[8];
      for (int i_1 = 0; i_1 < 8; i_1++) {
        _gY[i_1] = reader.ReadSingle();
      }
      _gZ = new float[8];
      for (int i_1 = 0; i_1 < 8; i_1++) {
        _gZ[i_1] = reader.ReadSingle();
      }
      // The three counters sit at byte offsets 192, 193 and 194, after all float data.
      _seqId = reader.ReadByte();
      _chunkId = reader.ReadByte();
      _totalNumChunks = reader.ReadByte();
    }

    // Pack to stream.
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    // Pack to writer.
    public void Pack(System.IO.BinaryWriter writer) {
      // Writes each float as four little-endian IEEE bytes, in the same array order that Unpack
      // reads.
      for (int i_1 = 0; i_1 < 8; i_1++) {
        writer.Write(_aX[i_1]);
      }
      for (int i_1 = 0; i_1 < 8; i_1++) {
        writer.Write(_aY[i_1]);
      }
      for (int i_1 = 0; i_1 < 8; i_1++) {
        writer.Write(_aZ[i_1]);
      }
      for (int i_1 = 0; i_1 < 8; i_1++) {
        writer.Write(_gX[i_1]);
      }
      for (int i_1 = 0; i_1 < 8; i_1++) {
        writer.Write(_gY[i_1]);
      }
      for (int i_1 = 0; i_1 < 8; i_1++) {
        writer.Write(_gZ[i_1]);
      }
      writer.Write(_seqId);
      writer.Write(_chunkId);
      writer.Write(_totalNumChunks);
    }

    // Get the size of this message.
    public int Size {
      get {
        int size = 0;
        // Six arrays at 4 * 8 = 32 bytes give 192; adding three single bytes makes 195.
        size += 4*8;  // aX
        size += 4*8;  // aY
        size += 4*8;  // aZ
        size += 4*8;  // gX
        size += 4*8;  // gY
        size += 4*8;  // gZ
        size += 1;  // seqId
        size += 1;  // chunkId
        size += 1;  // totalNumChunks
        return size;
      }
    }

    // Operators and utilities
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      // For float elements, the default comparer uses float.Equals. Under that method NaN equals
      // NaN, unlike with the == operator.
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

    public static bool operator ==(IMUDataChunk a, IMUDataChunk b)
    {
      if (System.Object.ReferenceEquals(a, null)) {
        return System.Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator !=(IMUDataChunk a, IMUDataChunk b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return this.Equals(obj as IMUDataChunk);
    }

    public bool Equals(IMUDataChunk p) {
      if (object.ReferenceEquals(p, null)) {
        return false;
      }
      // Stops at the first differing array or byte, checking in field order.
      return ArrayEquals(_aX, p._aX)
        && ArrayEquals(_aY, p._aY)
        && ArrayEquals(_aZ, p._aZ)
        && ArrayEquals(_gX, p._gX)
        && ArrayEquals(_gY, p._gY)
        && ArrayEquals(_gZ, p._gZ)
        && _seqId.Equals(p._seqId)
        && _chunkId.Equals(p._chunkId)
        && _totalNumChunks.Equals(p._totalNumChunks)
      ;
    }

    public override int GetHashCode() {
      // Sample arrays are left out of the hash, so chunks that differ only in sample values share
      // a hash. This stays consistent with Equals, because equal chunks always have equal bytes.
      // With all three bytes at 0, the result is 17 * 23 * 23 * 23 = 206839.
      int hash = 17;
      hash = hash * 23 + _seqId.GetHashCode();;
      hash = hash * 23 + _chunkId.GetHashCode();;
      hash = hash * 23 + _totalNumChunks.GetHashCode();;
      return hash;
    }
  }  // class IMUDataChunk
} // namespace Cyvavio.Cozmo.RobotInterface
