/*
 * Carries a timestamp, object family, object type, signed object ID and an image rectangle, and
 * serializes them in that order. The four scalar fields take 4 bytes each, and the rectangle's own
 * Pack output follows them. The fixed Size of 32 therefore counts 16 bytes for the rectangle after
 * the 16 bytes of scalars. The rectangle is kept non-null: the default constructor creates one and
 * the img_rect setter rejects null, because Pack, Equals and GetHashCode all call into it.
 * Equality and hashing cover all five fields, and the rectangle is compared through its own
 * Equals.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace Cyvavio.Cozmo.ExternalInterface
{

  public class ObjectProjectsIntoFOV {

    // Member variables.
    private uint _timestamp;
    private ObjectFamily _objectFamily;
    private ObjectType _objectType;
    private Int32 _objectID;
    private CladRect _img_rect;

    // Constructors.
    public ObjectProjectsIntoFOV() {
      // Without this, a default-constructed instance would fail with a null rectangle in Pack,
      // Equals or GetHashCode.
      img_rect = new CladRect();
    }
    public ObjectProjectsIntoFOV(uint timestamp, ObjectFamily objectFamily, ObjectType objectType, Int32 objectID, CladRect img_rect) {
      this.timestamp = timestamp;
      this.objectFamily = objectFamily;
      this.objectType = objectType;
      this.objectID = objectID;
      // Assigns through the setter, so passing a null rectangle throws ArgumentNullException here
      // rather than later in Pack.
      this.img_rect = img_rect;
    }
    public ObjectProjectsIntoFOV(Stream stream) {
      Unpack(stream);
    }
    public ObjectProjectsIntoFOV(BinaryReader reader) {
      Unpack(reader);
    }

    // Properties.
    public uint timestamp {
      get { return _timestamp; }
      set { _timestamp = value; }
    }

    public ObjectFamily objectFamily {
      get { return _objectFamily; }
      set { _objectFamily = value; }
    }

    public ObjectType objectType {
      get { return _objectType; }
      set { _objectType = value; }
    }

    public Int32 objectID {
      get { return _objectID; }
      set { _objectID = value; }
    }

    public CladRect img_rect {
      get { return _img_rect; }
      set {
        if (value == null) {
          // Keeps the rule that _img_rect is always set, which Pack and the equality members
          // depend on.
          throw new System.ArgumentNullException("img_rect cannot be null.", "value");
        }
        _img_rect = value;
      }
    }

    /// <summary>
    /// Uses the same checked setters as the full constructor and returns this for chaining.
    /// </summary>
    public ObjectProjectsIntoFOV Initialize(uint timestamp, ObjectFamily objectFamily, ObjectType objectType, Int32 objectID, CladRect img_rect) {
      this.timestamp = timestamp;
      this.objectFamily = objectFamily;
      this.objectType = objectType;
      this.objectID = objectID;
      this.img_rect = img_rect;
      return this;
    }
      
    // Deserialization.
    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    public void Unpack(BinaryReader reader) {
      // Fields are read in exactly the order Pack writes them. Changing the order on only one side
      // would shift every later field.
      _timestamp = reader.ReadUInt32();
      _objectFamily = (ObjectFamily)reader.ReadInt32();
      _objectType = (ObjectType)reader.ReadInt32();
      _objectID = reader.ReadInt32();
      // A fresh rectangle is built from the same reader and takes the bytes that follow the object
      // ID. The field is assigned directly here, without the setter.
      _img_rect = new CladRect(reader);
    }

    // Serialization.
    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    public void Pack(BinaryWriter writer) {
      writer.Write(_timestamp);
      writer.Write((Int32)_objectFamily);
      writer.Write((Int32)_objectType);
      writer.Write(_objectID);
      // The rectangle writes itself, so the byte layout of its part is defined by CladRect rather
      // than here.
      _img_rect.Pack(writer);
    }

    // Size.
    public int Size { get { return 32; } }

    // Check if Lists are equal.
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1,a2))
        return true;

      if (ReferenceEquals(a1,null) || ReferenceEquals(a2,null))
        return false;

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
      return Equals(obj as ObjectProjectsIntoFOV);
    }
    public bool Equals(ObjectProjectsIntoFOV p) {
      if (ReferenceEquals(p, null)) {
        return false;
      }
      // The && operators short-circuit, so the rectangle is compared only if the four scalar
      // fields already match.
      return (_timestamp.Equals(p._timestamp)) && (_objectFamily.Equals(p._objectFamily)) && (_objectType.Equals(p._objectType)) && (_objectID.Equals(p._objectID)) && (_img_rect.Equals(p._img_rect));
    }
    public override int GetHashCode() {
      int hash = 17;
      hash = (hash * 23) + _timestamp.GetHashCode();
      hash = (hash * 23) + _objectFamily.GetHashCode();
      hash = (hash * 23) + _objectType.GetHashCode();
      hash = (hash * 23) + _objectID.GetHashCode();
      // The rectangle's hash is taken from the rectangle itself, so equal rectangles must hash
      // alike for the combined hash to agree with Equals.
      hash = (hash * 23) + _img_rect.GetHashCode();
      return hash;
    }
    public static bool operator==(ObjectProjectsIntoFOV a, ObjectProjectsIntoFOV b) {
      // If both are null the result is true; if only a is null it is false. Otherwise Equals
      // decides.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    public static bool operator!=(ObjectProjectsIntoFOV a, ObjectProjectsIntoFOV b) {
      return !(a == b);
    }
  }
}
