/*
 * Holds one object's 32-bit ID together with an ActiveAccel value, and moves the pair to and from
 * a binary stream in a fixed order: first the ID as four bytes, then whatever ActiveAccel writes
 * for itself. The Stream overloads of Pack and Unpack wrap the stream in a BinaryWriter or
 * BinaryReader and hand off to the overloads that take those directly, so both directions share
 * one layout. Equality and hashing compare field values rather than references.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Cyvavio.Cozmo;
using Cyvavio.Cozmo.VizInterface;
using Cyvavio.Cozmo.ExternalInterface;
namespace Cyvavio.Cozmo.VizInterface {
public class ObjectAccelState {

    private uint _objectID;

    private ActiveAccel _accel;


    /// <summary>
    /// Starts with a fresh ActiveAccel so the accel field is not null before anything is assigned.
    /// </summary>
    public ObjectAccelState() {
      accel = new ActiveAccel();
    }

    public ObjectAccelState(uint objectID, ActiveAccel accel) {
      this.objectID = objectID;
      this.accel = accel;
    }

    public ObjectAccelState(Stream stream) {
      Unpack(stream);
    }

    public ObjectAccelState(BinaryReader reader) {
      Unpack(reader);
    }

    public uint objectID {
      get {
        return _objectID;
      }
      set {
        _objectID = value;
      }
    }

    public ActiveAccel accel {
      get {
        return _accel;
      }
      // Rejecting null here keeps Pack, Equals and GetHashCode from failing later, since each of
      // them calls into _accel.
      set { 
        if (value == null) {
          throw new System.ArgumentNullException("accel cannot be null.", "value");  
        }        
        _accel = value;
      }
    }

    public ObjectAccelState Initialize(uint objectID, ActiveAccel accel) {
      this.objectID = objectID;
      this.accel = accel;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// Reads the fields in the same order Pack writes them, and the ActiveAccel constructor takes
    /// its own bytes from the same reader.
    /// </summary>
    public void Unpack(BinaryReader reader) {
      _objectID = reader.ReadUInt32();
      _accel = new ActiveAccel(reader);
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      writer.Write(_objectID);
      _accel.Pack(writer);
    }

    /// <summary>
    /// This is a fixed count, not a computed one: four bytes are the ID, so the other twelve have
    /// to stay in step with what ActiveAccel.Pack writes.
    /// </summary>
    public int Size {
      get {
        return 16;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) 
    {
      if (object.ReferenceEquals(a1, a2)) return true;
      if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) return false;
      if (a1.Count != a2.Count) return false;

      for (int i=0; i < a1.Count; ++i)
      {
        if (!a1[i].Equals(a2[i])) return false;
      }
      return true;
    }

    public static bool operator ==(ObjectAccelState a, ObjectAccelState b) 
    {
      if (object.ReferenceEquals(a, null))
      {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator !=(ObjectAccelState a, ObjectAccelState b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as ObjectAccelState);
    }

    public bool Equals(ObjectAccelState p) {
      if (object.ReferenceEquals(p, null)) return false;

      return (_objectID.Equals(p._objectID) &&
              _accel.Equals(p._accel)
              );
    }

    public override int GetHashCode() {
      int hashcode = 17;
      hashcode = hashcode*23 + _objectID.GetHashCode();
      hashcode = hashcode*23 + _accel.GetHashCode();
      return hashcode;
    }
  }
}
