/*
 * Defines fixed-size records that share one shape: private fields behind properties, constructors
 * and a chainable Initialize that fill them, Unpack and Pack that read and write the fields in
 * declaration order, a constant Size equal to the bytes Pack writes, and value equality.
 * Byte-array fields have a fixed length that the setters enforce and that Unpack and Pack
 * hardcode. So after any constructor the arrays fit Pack's loops. Types with only scalar fields
 * mix them into a hash; types with arrays return a constant hash that stays consistent with their
 * content comparison.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio {
namespace Cozmo {
  /// <summary>
  /// Carries a single 16-byte secret whose packed form is exactly those 16 bytes.
  /// </summary>
  public class EnterPairing
  {
    // Members
    private byte[] _secret;

    public EnterPairing()
    {
      // Goes through the setter so the field starts as a new 16-byte array, which lets Pack run on
      // a default-constructed instance without indexing past the end.
      secret = new byte[16];
    }

    public EnterPairing(byte[] secret)
    {
      this.secret = secret;
    }

    /// <summary>
    /// Bypasses the setter; Unpack allocates the 16-byte array itself, so the length rule still
    /// holds.
    /// </summary>
    public EnterPairing(Stream stream)
    {
      Unpack(stream);
    }
    public EnterPairing(BinaryReader reader)
    {
      Unpack(reader);
    }

    // Properties
    public byte[] secret
    {
      get { return _secret; }
      // Rejects null and any length other than 16 with an ArgumentException whose parameter name
      // is value, leaving the old array in place. An accepted array is stored by reference, not
      // copied, so later changes the caller makes to it show through the getter, Equals and Pack.
      set {
        if (value == null)
        {
          throw new System.ArgumentException("secret fixed-length array is null. Must have a length of 16.", "value");
        }
        if (value.Length != 16)
        {
          throw new System.ArgumentException("secret fixed-length array is the wrong size. Must have a length of 16.", "value");
        }
        _secret = value; }
    }

    public EnterPairing Initialize(byte[] secret)
    {
      this.secret = secret;
      return this;
    }

    // Parse from and write to streams
    public void Unpack(Stream stream)
    {
      // The reader is not disposed here, so the stream stays open and positioned just after the 16
      // bytes read.
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader)
    {
      // secret
      _secret = new byte[16];
      // A fresh array is assigned before reading. If the stream ends early, ReadByte throws
      // EndOfStreamException and the field is left holding a partly filled array.
      for (int i = 0; i < 16; ++i) {
        _secret[i] = reader.ReadByte();
      }
    }

    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer)
    {
      // secret
      for (int i = 0; i < 16; ++i) {
        // Writes exactly 16 single bytes with no length prefix, matching Size. The reading side
        // relies on the fixed length to know where the field ends.
        writer.Write(_secret[i]);
      }
    }

    public int Size { get { return 16; } }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      // The same instance, including both null, is equal; one null is not. Otherwise the lengths
      // must match and each pair of elements must pass Equals. For byte arrays this is a content
      // check: {1,2} against {1,3} fails at index 1.
      if (ReferenceEquals(a1, a2))     return true;
      if (ReferenceEquals(a1, null))   return false;
      if (ReferenceEquals(a2, null))   return false;
      if (a1.Count != a2.Count)        return false;
      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i]))      return false;
      }
      return true;
    }

    // override object.Equals
    public override bool Equals(object obj)
    {
      // A non-EnterPairing object turns into null through as, so the typed Equals returns false
      // for it.
      return Equals(obj as EnterPairing);
    }

    // Equals
    public bool Equals(EnterPairing p)
    {
      if (ReferenceEquals(p, null)) return false;
      // Compares content, not references, so two instances holding different arrays with the same
      // 16 bytes are equal.
      return ArrayEquals(_secret, p._secret);
    }

    // override object.GetHashCode
    public override int GetHashCode()
    {
      unchecked {
        // Returns 17 for every instance without reading the array. Equal instances therefore
        // always share a hash, as Equals requires, but all instances share that one value.
        int hash = 17;
        return hash;
      }
    }
    public static bool operator ==(EnterPairing a, EnterPairing b)
    {
      // Two nulls are equal, and a null left side against a non-null right side is not. Otherwise
      // Equals decides, and it also treats a null right side as unequal.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    public static bool operator !=(EnterPairing a, EnterPairing b)
    {
      return !(a == b);
    }
  }

  /// <summary>
  /// Carries two 16-byte arrays, secret followed by encoded_key, packed back to back into 32 bytes.
  /// </summary>
  public class EncodedAESKey
  {
    // Members
    private byte[] _secret;
    private byte[] _encoded_key;

    public EncodedAESKey()
    {
      secret = new byte[16];
      encoded_key = new byte[16];
    }

    /// <summary>
    /// Each argument passes through its setter. If encoded_key is rejected, the constructor throws
    /// after secret has already been validated and stored.
    /// </summary>
    public EncodedAESKey(byte[] secret, byte[] encoded_key)
    {
      this.secret = secret;
      this.encoded_key = encoded_key;
    }

    public EncodedAESKey(Stream stream)
    {
      Unpack(stream);
    }
    public EncodedAESKey(BinaryReader reader)
    {
      Unpack(reader);
    }

    // Properties
    public byte[] secret
    {
      get { return _secret; }
      set {
        if (value == null)
        {
          throw new System.ArgumentException("secret fixed-length array is null. Must have a length of 16.", "value");
        }
        if (value.Length != 16)
        {
          throw new System.ArgumentException("secret fixed-length array is the wrong size. Must have a length of 16.", "value");
        }
        _secret = value; }
    }

    public byte[] encoded_key
    {
      get { return _encoded_key; }
      set {
        if (value == null)
        {
          throw new System.ArgumentException("encoded_key fixed-length array is null. Must have a length of 16.", "value");
        }
        if (value.Length != 16)
        {
          throw new System.ArgumentException("encoded_key fixed-length array is the wrong size. Must have a length of 16.", "value");
        }
        _encoded_key = value; }
    }

    /// <summary>
    /// Sets secret before encoded_key, so an invalid encoded_key throws after secret has already
    /// been replaced on this instance; the update is not all-or-nothing.
    /// </summary>
    public EncodedAESKey Initialize(byte[] secret, byte[] encoded_key)
    {
      this.secret = secret;
      this.encoded_key = encoded_key;
      return this;
    }

    // Parse from and write to streams
    public void Unpack(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader)
    {
      // secret
      _secret = new byte[16];
      // secret takes bytes 0 to 15 of the input and encoded_key bytes 16 to 31. This order must
      // match Pack or the two values trade places.
      for (int i = 0; i < 16; ++i) {
        _secret[i] = reader.ReadByte();
      }

      // encoded_key
      _encoded_key = new byte[16];
      for (int i = 0; i < 16; ++i) {
        _encoded_key[i] = reader.ReadByte();
      }
    }

    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer)
    {
      // secret
      for (int i = 0; i < 16; ++i) {
        writer.Write(_secret[i]);
      }

      // encoded_key
      for (int i = 0; i < 16; ++i) {
        writer.Write(_encoded_key[i]);
      }
    }

    /// <summary>
    /// 16 bytes for secret plus 16 for encoded_key.
    /// </summary>
    public int Size { get { return 32; } }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (ReferenceEquals(a1, a2))     return true;
      if (ReferenceEquals(a1, null))   return false;
      if (ReferenceEquals(a2, null))   return false;
      if (a1.Count != a2.Count)        return false;
      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i]))      return false;
      }
      return true;
    }

    // override object.Equals
    public override bool Equals(object obj)
    {
      return Equals(obj as EncodedAESKey);
    }

    // Equals
    public bool Equals(EncodedAESKey p)
    {
      if (ReferenceEquals(p, null)) return false;
      // Both arrays must match element by element. The second comparison runs only if the first
      // one succeeds.
      return ArrayEquals(_secret, p._secret) && ArrayEquals(_encoded_key, p._encoded_key);
    }

    // override object.GetHashCode
    public override int GetHashCode()
    {
      unchecked {
        // Constant for the same reason as in the other array-only types: it never conflicts with
        // the content-based Equals.
        int hash = 17;
        return hash;
      }
    }
    public static bool operator ==(EncodedAESKey a, EncodedAESKey b)
    {
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    public static bool operator !=(EncodedAESKey a, EncodedAESKey b)
    {
      return !(a == b);
    }
  }

  /// <summary>
  /// Carries two 16-byte arrays, local then remote, in a 32-byte packed form with the same
  /// fixed-length rules as the other array types.
  /// </summary>
  public class CalculateDiffieHellman
  {
    // Members
    private byte[] _local;
    private byte[] _remote;

    public CalculateDiffieHellman()
    {
      local = new byte[16];
      remote = new byte[16];
    }

    public CalculateDiffieHellman(byte[] local, byte[] remote)
    {
      // local is validated and stored first. A bad remote therefore throws only after local has
      // been accepted.
      this.local = local;
      this.remote = remote;
    }

    public CalculateDiffieHellman(Stream stream)
    {
      Unpack(stream);
    }
    public CalculateDiffieHellman(BinaryReader reader)
    {
      Unpack(reader);
    }

    // Properties
    public byte[] local
    {
      get { return _local; }
      // Null or any length other than 16 throws ArgumentException and keeps the previous array; an
      // accepted array is kept by reference.
      set {
        if (value == null)
        {
          throw new System.ArgumentException("local fixed-length array is null. Must have a length of 16.", "value");
        }
        if (value.Length != 16)
        {
          throw new System.ArgumentException("local fixed-length array is the wrong size. Must have a length of 16.", "value");
        }
        _local = value; }
    }

    public byte[] remote
    {
      get { return _remote; }
      set {
        if (value == null)
        {
          throw new System.ArgumentException("remote fixed-length array is null. Must have a length of 16.", "value");
        }
        if (value.Length != 16)
        {
          throw new System.ArgumentException("remote fixed-length array is the wrong size. Must have a length of 16.", "value");
        }
        _remote = value; }
    }

    public CalculateDiffieHellman Initialize(byte[] local, byte[] remote)
    {
      this.local = local;
      this.remote = remote;
      return this;
    }

    // Parse from and write to streams
    public void Unpack(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader)
    {
      // local
      _local = new byte[16];
      // local is read first, then remote. Swapping these loops here or in Pack would exchange the
      // two values between writer and reader.
      for (int i = 0; i < 16; ++i) {
        _local[i] = reader.ReadByte();
      }

      // remote
      _remote = new byte[16];
      for (int i = 0; i < 16; ++i) {
        _remote[i] = reader.ReadByte();
      }
    }

    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer)
    {
      // local
      for (int i = 0; i < 16; ++i) {
        writer.Write(_local[i]);
      }

      // remote
      for (int i = 0; i < 16; ++i) {
        writer.Write(_remote[i]);
      }
    }

    /// <summary>
    /// Two 16-byte arrays give 32 bytes.
    /// </summary>
    public int Size { get { return 32; } }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (ReferenceEquals(a1, a2))     return true;
      if (ReferenceEquals(a1, null))   return false;
      if (ReferenceEquals(a2, null))   return false;
      if (a1.Count != a2.Count)        return false;
      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i]))      return false;
      }
      return true;
    }

    // override object.Equals
    public override bool Equals(object obj)
    {
      return Equals(obj as CalculateDiffieHellman);
    }

    // Equals
    public bool Equals(CalculateDiffieHellman p)
    {
      if (ReferenceEquals(p, null)) return false;
      // Equal only when both local and remote match byte for byte; references need not be the
      // same.
      return ArrayEquals(_local, p._local) && ArrayEquals(_remote, p._remote);
    }

    // override object.GetHashCode
    public override int GetHashCode()
    {
      unchecked {
        // Same constant hash as the other array types, independent of local and remote.
        int hash = 17;
        return hash;
      }
    }
    public static bool operator ==(CalculateDiffieHellman a, CalculateDiffieHellman b)
    {
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    public static bool operator !=(CalculateDiffieHellman a, CalculateDiffieHellman b)
    {
      return !(a == b);
    }
  }

  /// <summary>
  /// Carries one 16-byte result array and packs to exactly those 16 bytes.
  /// </summary>
  public class DiffieHellmanResults
  {
    // Members
    private byte[] _result;

    public DiffieHellmanResults()
    {
      result = new byte[16];
    }

    public DiffieHellmanResults(byte[] result)
    {
      this.result = result;
    }

    public DiffieHellmanResults(Stream stream)
    {
      Unpack(stream);
    }
    public DiffieHellmanResults(BinaryReader reader)
    {
      Unpack(reader);
    }

    // Properties
    public byte[] result
    {
      get { return _result; }
      // Enforces the 16-byte length on every assignment, including from the constructors and
      // Initialize.
      set {
        if (value == null)
        {
          throw new System.ArgumentException("result fixed-length array is null. Must have a length of 16.", "value");
        }
        if (value.Length != 16)
        {
          throw new System.ArgumentException("result fixed-length array is the wrong size. Must have a length of 16.", "value");
        }
        _result = value; }
    }

    public DiffieHellmanResults Initialize(byte[] result)
    {
      this.result = result;
      return this;
    }

    // Parse from and write to streams
    public void Unpack(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader)
    {
      // result
      _result = new byte[16];
      // Reads 16 bytes in order into a newly allocated array, so data from an earlier Unpack is
      // never mixed in.
      for (int i = 0; i < 16; ++i) {
        _result[i] = reader.ReadByte();
      }
    }

    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer)
    {
      // result
      for (int i = 0; i < 16; ++i) {
        writer.Write(_result[i]);
      }
    }

    /// <summary>
    /// One 16-byte array.
    /// </summary>
    public int Size { get { return 16; } }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (ReferenceEquals(a1, a2))     return true;
      if (ReferenceEquals(a1, null))   return false;
      if (ReferenceEquals(a2, null))   return false;
      if (a1.Count != a2.Count)        return false;
      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i]))      return false;
      }
      return true;
    }

    // override object.Equals
    public override bool Equals(object obj)
    {
      return Equals(obj as DiffieHellmanResults);
    }

    // Equals
    public bool Equals(DiffieHellmanResults p)
    {
      if (ReferenceEquals(p, null)) return false;
      return ArrayEquals(_result, p._result);
    }

    // override object.GetHashCode
    public override int GetHashCode()
    {
      unchecked {
        // Constant hash, consistent with the content comparison in Equals.
        int hash = 17;
        return hash;
      }
    }
    public static bool operator ==(DiffieHellmanResults a, DiffieHellmanResults b)
    {
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    public static bool operator !=(DiffieHellmanResults a, DiffieHellmanResults b)
    {
      return !(a == b);
    }
  }

  /// <summary>
  /// Carries a 32-byte nonce, the only array field here longer than 16 bytes.
  /// </summary>
  public class HelloPhone
  {
    // Members
    private byte[] _nonce;

    public HelloPhone()
    {
      // The default array is 32 bytes, not 16; the setter, Unpack, Pack and Size all use the same
      // 32.
      nonce = new byte[32];
    }

    public HelloPhone(byte[] nonce)
    {
      this.nonce = nonce;
    }

    public HelloPhone(Stream stream)
    {
      Unpack(stream);
    }
    public HelloPhone(BinaryReader reader)
    {
      Unpack(reader);
    }

    // Properties
    public byte[] nonce
    {
      get { return _nonce; }
      // Any length other than 32 is rejected, so a 16-byte array that other types here accept
      // throws in this one.
      set {
        if (value == null)
        {
          throw new System.ArgumentException("nonce fixed-length array is null. Must have a length of 32.", "value");
        }
        if (value.Length != 32)
        {
          throw new System.ArgumentException("nonce fixed-length array is the wrong size. Must have a length of 32.", "value");
        }
        _nonce = value; }
    }

    public HelloPhone Initialize(byte[] nonce)
    {
      this.nonce = nonce;
      return this;
    }

    // Parse from and write to streams
    public void Unpack(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader)
    {
      // nonce
      _nonce = new byte[32];
      // Consumes exactly 32 bytes, leaving the stream positioned after the nonce.
      for (int i = 0; i < 32; ++i) {
        _nonce[i] = reader.ReadByte();
      }
    }

    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer)
    {
      // nonce
      for (int i = 0; i < 32; ++i) {
        writer.Write(_nonce[i]);
      }
    }

    /// <summary>
    /// 32 single bytes for the nonce.
    /// </summary>
    public int Size { get { return 32; } }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (ReferenceEquals(a1, a2))     return true;
      if (ReferenceEquals(a1, null))   return false;
      if (ReferenceEquals(a2, null))   return false;
      if (a1.Count != a2.Count)        return false;
      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i]))      return false;
      }
      return true;
    }

    // override object.Equals
    public override bool Equals(object obj)
    {
      return Equals(obj as HelloPhone);
    }

    // Equals
    public bool Equals(HelloPhone p)
    {
      if (ReferenceEquals(p, null)) return false;
      return ArrayEquals(_nonce, p._nonce);
    }

    // override object.GetHashCode
    public override int GetHashCode()
    {
      unchecked {
        int hash = 17;
        // Constant hash, consistent with the element-wise Equals.
        return hash;
      }
    }
    public static bool operator ==(HelloPhone a, HelloPhone b)
    {
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    public static bool operator !=(HelloPhone a, HelloPhone b)
    {
      return !(a == b);
    }
  }

  /// <summary>
  /// Holds only scalar fields, so there are no length checks, and the parameterless constructor
  /// leaves each field at its default.
  /// </summary>
  public class ObjectDiscovered
  {
    // Members
    private UInt32 _factory_id;
    private ActiveObjectType _device_type;
    private SByte _rssi;

    public ObjectDiscovered() {}
    public ObjectDiscovered(uint factory_id, ActiveObjectType device_type, sbyte rssi)
    {
      this.factory_id = factory_id;
      this.device_type = device_type;
      this.rssi = rssi;
    }

    public ObjectDiscovered(Stream stream)
    {
      Unpack(stream);
    }
    public ObjectDiscovered(BinaryReader reader)
    {
      Unpack(reader);
    }

    // Properties
    public uint factory_id
    {
      get { return _factory_id; }
      set { _factory_id = value; }
    }

    public ActiveObjectType device_type
    {
      get { return _device_type; }
      set { _device_type = value; }
    }

    public sbyte rssi
    {
      get { return _rssi; }
      set { _rssi = value; }
    }

    public ObjectDiscovered Initialize(uint factory_id, ActiveObjectType device_type, sbyte rssi)
    {
      this.factory_id = factory_id;
      this.device_type = device_type;
      this.rssi = rssi;
      return this;
    }

    // Parse from and write to streams
    public void Unpack(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader)
    {
      // Layout is factory_id as 4 bytes, device_type as 2 bytes and rssi as 1 signed byte, 7 bytes
      // in all, with the multi-byte fields little-endian.
      _factory_id = reader.ReadUInt32();
      // The type travels as an unsigned 16-bit number and is cast back to the enum without a range
      // check, so an unknown code yields an enum value with no named member.
      _device_type = (ActiveObjectType)reader.ReadUInt16();
      _rssi = reader.ReadSByte();
    }

    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer)
    {
      writer.Write(_factory_id);
      // Must stay a 16-bit write to keep the two-byte width that Unpack reads and Size counts.
      writer.Write((UInt16)_device_type);
      writer.Write(_rssi);
    }

    /// <summary>
    /// 4 + 2 + 1 bytes.
    /// </summary>
    public int Size { get { return 7; } }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (ReferenceEquals(a1, a2))     return true;
      if (ReferenceEquals(a1, null))   return false;
      if (ReferenceEquals(a2, null))   return false;
      if (a1.Count != a2.Count)        return false;
      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i]))      return false;
      }
      return true;
    }

    // override object.Equals
    public override bool Equals(object obj)
    {
      return Equals(obj as ObjectDiscovered);
    }

    // Equals
    public bool Equals(ObjectDiscovered p)
    {
      if (ReferenceEquals(p, null)) return false;
      // All three fields must match. rssi is compared too, so two reports of the same device with
      // different signal strengths are unequal.
      return _factory_id.Equals(p._factory_id) && _device_type.Equals(p._device_type) && _rssi.Equals(p._rssi);
    }

    // override object.GetHashCode
    public override int GetHashCode()
    {
      unchecked {
        int hash = 17;
        // With field hashes 5, 1 and -3, the hash is 17*23+5 = 396, then 396*23+1 = 9109, then
        // 9109*23-3 = 209504.
        hash = hash * 23 + _factory_id.GetHashCode();
        hash = hash * 23 + _device_type.GetHashCode();
        hash = hash * 23 + _rssi.GetHashCode();
        return hash;
      }
    }
    public static bool operator ==(ObjectDiscovered a, ObjectDiscovered b)
    {
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    public static bool operator !=(ObjectDiscovered a, ObjectDiscovered b)
    {
      return !(a == b);
    }
  }

  /// <summary>
  /// Carries one byte, distance_mm, so its packed form is a single byte and its values run from 0
  /// to 255.
  /// </summary>
  public class ProxObstacle
  {
    // Members
    private byte _distance_mm;

    public ProxObstacle() {}
    public ProxObstacle(byte distance_mm)
    {
      this.distance_mm = distance_mm;
    }

    public ProxObstacle(Stream stream)
    {
      Unpack(stream);
    }
    public ProxObstacle(BinaryReader reader)
    {
      Unpack(reader);
    }

    // Properties
    public byte distance_mm
    {
      get { return _distance_mm; }
      set { _distance_mm = value; }
    }

    public ProxObstacle Initialize(byte distance_mm)
    {
      this.distance_mm = distance_mm;
      return this;
    }

    // Parse from and write to streams
    public void Unpack(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader)
    {
      // Reads the single byte; an empty stream makes ReadByte throw EndOfStreamException.
      _distance_mm = reader.ReadByte();
    }

    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer)
    {
      writer.Write(_distance_mm);
    }

    public int Size { get { return 1; } }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (ReferenceEquals(a1, a2))     return true;
      if (ReferenceEquals(a1, null))   return false;
      if (ReferenceEquals(a2, null))   return false;
      if (a1.Count != a2.Count)        return false;
      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i]))      return false;
      }
      return true;
    }

    // override object.Equals
    public override bool Equals(object obj)
    {
      return Equals(obj as ProxObstacle);
    }

    // Equals
    public bool Equals(ProxObstacle p)
    {
      if (ReferenceEquals(p, null)) return false;
      return _distance_mm.Equals(p._distance_mm);
    }

    // override object.GetHashCode
    public override int GetHashCode()
    {
      unchecked {
        int hash = 17;
        // A byte hashes to its own value, so a distance of 10 gives 17*23+10 = 401.
        hash = hash * 23 + _distance_mm.GetHashCode();
        return hash;
      }
    }
    public static bool operator ==(ProxObstacle a, ProxObstacle b)
    {
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    public static bool operator !=(ProxObstacle a, ProxObstacle b)
    {
      return !(a == b);
    }
  }

  /// <summary>
  /// Carries a flag and two signed counts, each stored in one byte.
  /// </summary>
  public class WiFiState
  {
    // Members
    private bool _enabled;
    private SByte _staCount;
    private SByte _rtCount;

    public WiFiState() {}
    public WiFiState(bool enabled, sbyte staCount, sbyte rtCount)
    {
      this.enabled = enabled;
      this.staCount = staCount;
      this.rtCount = rtCount;
    }

    public WiFiState(Stream stream)
    {
      Unpack(stream);
    }
    public WiFiState(BinaryReader reader)
    {
      Unpack(reader);
    }

    // Properties
    public bool enabled
    {
      get { return _enabled; }
      set { _enabled = value; }
    }

    public sbyte staCount
    {
      get { return _staCount; }
      set { _staCount = value; }
    }

    public sbyte rtCount
    {
      get { return _rtCount; }
      set { _rtCount = value; }
    }

    public WiFiState Initialize(bool enabled, sbyte staCount, sbyte rtCount)
    {
      this.enabled = enabled;
      this.staCount = staCount;
      this.rtCount = rtCount;
      return this;
    }

    // Parse from and write to streams
    public void Unpack(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader)
    {
      // ReadBoolean consumes one byte and treats any nonzero byte as true. Write(bool) emits 1 or
      // 0, so a byte such as 2 comes back as 1 after a round trip.
      _enabled = reader.ReadBoolean();
      // staCount and rtCount are signed bytes, so each covers -128 to 127.
      _staCount = reader.ReadSByte();
      _rtCount = reader.ReadSByte();
    }

    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer)
    {
      writer.Write(_enabled);
      writer.Write(_staCount);
      writer.Write(_rtCount);
    }

    /// <summary>
    /// One byte each for enabled, staCount and rtCount.
    /// </summary>
    public int Size { get { return 3; } }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (ReferenceEquals(a1, a2))     return true;
      if (ReferenceEquals(a1, null))   return false;
      if (ReferenceEquals(a2, null))   return false;
      if (a1.Count != a2.Count)        return false;
      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i]))      return false;
      }
      return true;
    }

    // override object.Equals
    public override bool Equals(object obj)
    {
      return Equals(obj as WiFiState);
    }

    // Equals
    public bool Equals(WiFiState p)
    {
      if (ReferenceEquals(p, null)) return false;
      // The three fields are compared in order, and evaluation stops at the first mismatch.
      return _enabled.Equals(p._enabled) && _staCount.Equals(p._staCount) && _rtCount.Equals(p._rtCount);
    }

    // override object.GetHashCode
    public override int GetHashCode()
    {
      unchecked {
        int hash = 17;
        // unchecked lets the running product wrap instead of throwing when it passes the int
        // range.
        hash = hash * 23 + _enabled.GetHashCode();
        hash = hash * 23 + _staCount.GetHashCode();
        hash = hash * 23 + _rtCount.GetHashCode();
        return hash;
      }
    }
    public static bool operator ==(WiFiState a, WiFiState b)
    {
      // Two nulls compare equal; a null against an instance does not.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    public static bool operator !=(WiFiState a, WiFiState b)
    {
      return !(a == b);
    }
  }

}
}
