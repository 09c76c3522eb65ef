/*
 * Holds three values, a 32-bit unsigned identifier, an object type and a signed one-byte signal
 * reading, and converts them to and from a fixed 9-byte layout with BinaryReader and BinaryWriter,
 * which use little-endian byte order. Unpack and Pack use the same field order: a 4-byte id, a
 * 4-byte type, then a 1-byte rssi. Because of this, packing an instance and unpacking those bytes
 * gives an equal instance. Value equality, hashing and the == operators all compare exactly these
 * three fields, so separately built instances with the same values act as the same dictionary key.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace Cyvavio.Cozmo.ExternalInterface
{

  public class ObjectAvailable {

    // Member variables.
    private uint _factory_id;
    private ObjectType _objectType;
    private sbyte _rssi;

    // Constructors.
    public ObjectAvailable() {
    }
    /// <summary>
    /// Assigns through the property setters. None of them validates, so every value is stored as
    /// given.
    /// </summary>
    public ObjectAvailable(uint factory_id, ObjectType objectType, sbyte rssi) {
      this.factory_id = factory_id;
      this.objectType = objectType;
      this.rssi = rssi;
    }
    public ObjectAvailable(Stream stream) {
      Unpack(stream);
    }
    public ObjectAvailable(BinaryReader reader) {
      Unpack(reader);
    }

    // Properties.
    public uint factory_id {
      get { return _factory_id; }
      set { _factory_id = value; }
    }

    public ObjectType objectType {
      get { return _objectType; }
      // Any integer value of the enum is accepted without range checking.
      set { _objectType = value; }
    }

    public sbyte rssi {
      get { return _rssi; }
      set { _rssi = value; }
    }

    /// <summary>
    /// Returns this, so a reused instance can be refilled and passed on in one expression.
    /// </summary>
    public ObjectAvailable Initialize(uint factory_id, ObjectType objectType, sbyte rssi) {
      this.factory_id = factory_id;
      this.objectType = objectType;
      this.rssi = rssi;
      return this;
    }
      
    // Deserialization.
    public void Unpack(Stream stream) {
      // The reader wraps the caller's stream and starts at its current position; a successful
      // Unpack moves the stream forward by 9 bytes.
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    public void Unpack(BinaryReader reader) {
      _factory_id = reader.ReadUInt32();
      // The type is read as a signed 32-bit number and cast straight to the enum, so a number the
      // enum does not name still comes back unchanged from Pack.
      _objectType = (ObjectType)reader.ReadInt32();
      _rssi = reader.ReadSByte();
    }

    // Serialization.
    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    public void Pack(BinaryWriter writer) {
      writer.Write(_factory_id);
      writer.Write((Int32)_objectType);
      writer.Write(_rssi);
    }

    // Size.
    public int Size { get { return 9; } }

    // Check if Lists are equal.
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      // The same list, or two nulls, counts as equal before any element is looked at.
      if (ReferenceEquals(a1,a2))
        return true;

      if (ReferenceEquals(a1,null) || ReferenceEquals(a2,null))
        return false;

      // Lists of different lengths are rejected before the element loop, so the loop never indexes
      // past the shorter list.
      if (a1.Count != a2.Count)
        return false;

      EqualityComparer<T> comparer = EqualityComparer<T>.Default;
      for (int i = 0; i < a1.Count; i++) {
        if (!comparer.Equals(a1[i], a2[i])) return false;
      }
      return true;
    }

    // Value equality.
    public override bool Equals(System.Object obj) {
      // An argument of any other type becomes null through as, and then compares unequal.
      return Equals(obj as ObjectAvailable);
    }
    public bool Equals(ObjectAvailable p) {
      if (ReferenceEquals(p, null)) {
        return false;
      }
      return (_factory_id.Equals(p._factory_id)) && (_objectType.Equals(p._objectType)) && (_rssi.Equals(p._rssi));
    }
    public override int GetHashCode() {
      // Folds each field in as hash * 23 + fieldHash, starting from 17. Intermediate overflow
      // wraps in the default unchecked context.
      int hash = 17;
      hash = (hash * 23) + _factory_id.GetHashCode();
      hash = (hash * 23) + _objectType.GetHashCode();
      hash = (hash * 23) + _rssi.GetHashCode();
      return hash;
    }
    public static bool operator==(ObjectAvailable a, ObjectAvailable b) {
      // If both are null the result is true; if only a is null it is false. Otherwise Equals
      // decides, and it returns false for a null b.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    public static bool operator!=(ObjectAvailable a, ObjectAvailable b) {
      return !(a == b);
    }
  }
}
