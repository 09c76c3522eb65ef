/*
 * Pairs an object's active ID with a moving flag and serialises the pair as five bytes: the ID as
 * a four-byte unsigned integer, then the flag as one byte. Unpack has to read in the same order
 * Pack writes. The Stream overloads wrap the stream and call the BinaryReader or BinaryWriter
 * versions. Equality and hashing are by value over both fields.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Cyvavio.Cozmo;
using Cyvavio.Cozmo.VizInterface;
using Cyvavio.Cozmo.ExternalInterface;
namespace Cyvavio.Cozmo.VizInterface {
public class ObjectMovingState {

    private uint _activeID;

    private bool _moving;


    public ObjectMovingState() {
    }

    public ObjectMovingState(uint activeID, bool moving) {
      this.activeID = activeID;
      this.moving = moving;
    }

    public ObjectMovingState(Stream stream) {
      Unpack(stream);
    }

    public ObjectMovingState(BinaryReader reader) {
      Unpack(reader);
    }

    public uint activeID {
      get {
        return _activeID;
      }
      set {
        _activeID = value;
      }
    }

    public bool moving {
      get {
        return _moving;
      }
      set {
        _moving = value;
      }
    }

    public ObjectMovingState Initialize(uint activeID, bool moving) {
      this.activeID = activeID;
      this.moving = moving;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// The fields are set directly, so an instance can be reused by unpacking into it again.
    /// </summary>
    public void Unpack(BinaryReader reader) {
      _activeID = reader.ReadUInt32();
      _moving = reader.ReadBoolean();
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      writer.Write(_activeID);
      writer.Write(_moving);
    }

    /// <summary>
    /// Four bytes for activeID plus one for the bool.
    /// </summary>
    public int Size {
      get {
        return 5;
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

    public static bool operator ==(ObjectMovingState a, ObjectMovingState b) 
    {
      if (object.ReferenceEquals(a, null))
      {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator !=(ObjectMovingState a, ObjectMovingState b) {
      return !(a == b);
    }

    /// <summary>
    /// The as cast turns an object of any other type into null, which the typed Equals then reports
    /// as unequal.
    /// </summary>
    public override bool Equals(object obj) {
      return Equals(obj as ObjectMovingState);
    }

    public bool Equals(ObjectMovingState p) {
      if (object.ReferenceEquals(p, null)) return false;

      return (_activeID.Equals(p._activeID) &&
              _moving.Equals(p._moving)
              );
    }

    /// <summary>
    /// Worked example: activeID 1 and moving false give 17*23 + 1 = 392, then 392*23 + 0 = 9016.
    /// False hashes to 0 and true to 1.
    /// </summary>
    public override int GetHashCode() {
      int hashcode = 17;
      hashcode = hashcode*23 + _activeID.GetHashCode();
      hashcode = hashcode*23 + _moving.GetHashCode();
      return hashcode;
    }
  }
}
