/*
 * Carries an object's active ID, its ObjectType and a connected flag, and serialises them as a
 * 9-byte record: a four-byte unsigned ID, then the enum as a four-byte signed integer, then one
 * byte for the flag. The Stream overloads of Pack and Unpack wrap the stream and hand off to the
 * BinaryReader and BinaryWriter overloads, so the layout is defined in one place. The default
 * constructor leaves every field at zero or false. Equality and the hash code compare all three
 * field values.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Cyvavio.Cozmo;
using Cyvavio.Cozmo.VizInterface;
using Cyvavio.Cozmo.ExternalInterface;
namespace Cyvavio.Cozmo.VizInterface {
public class ObjectConnectionState {

    private uint _activeID;

    private ObjectType _objectType;

    private bool _connected;


    public ObjectConnectionState() {
    }

    public ObjectConnectionState(uint activeID, ObjectType objectType, bool connected) {
      this.activeID = activeID;
      this.objectType = objectType;
      this.connected = connected;
    }

    public ObjectConnectionState(Stream stream) {
      Unpack(stream);
    }

    public ObjectConnectionState(BinaryReader reader) {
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

    public ObjectType objectType {
      get {
        return _objectType;
      }
      set {
        _objectType = value;
      }
    }

    public bool connected {
      get {
        return _connected;
      }
      set {
        _connected = value;
      }
    }

    public ObjectConnectionState Initialize(uint activeID, ObjectType objectType, bool connected) {
      this.activeID = activeID;
      this.objectType = objectType;
      this.connected = connected;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader) {
      _activeID = reader.ReadUInt32();
      // The cast accepts any 32-bit value, including ones with no named ObjectType member, so an
      // unknown type comes through unchanged instead of failing.
      _objectType = (ObjectType)reader.ReadInt32();
      // BinaryReader treats any nonzero byte as true.
      _connected = reader.ReadBoolean();
    }

    /// <summary>
    /// The writer is not disposed, so the caller's stream stays open after packing.
    /// </summary>
    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      writer.Write(_activeID);
      writer.Write((Int32)_objectType);
      writer.Write(_connected);
    }

    /// <summary>
    /// The size is 4 bytes for the ID, plus 4 for the enum written as Int32, plus 1 for the bool,
    /// giving 9. If the type a field is written as changes, this sum has to change too.
    /// </summary>
    public int Size {
      get {
        return 9;
      }
    }

    /// <summary>
    /// Compares two lists element by element. The same reference, including two nulls, counts as
    /// equal. A single null or a different count does not. Otherwise every a1[i].Equals(a2[i]) must
    /// hold.
    /// </summary>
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

    public static bool operator ==(ObjectConnectionState a, ObjectConnectionState b) 
    {
      // Checking the left side by reference avoids calling == recursively, and a null right side
      // is handled inside Equals.
      if (object.ReferenceEquals(a, null))
      {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator !=(ObjectConnectionState a, ObjectConnectionState b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as ObjectConnectionState);
    }

    public bool Equals(ObjectConnectionState p) {
      if (object.ReferenceEquals(p, null)) return false;

      return (_activeID.Equals(p._activeID) &&
              _objectType.Equals(p._objectType) &&
              _connected.Equals(p._connected)
              );
    }

    public override int GetHashCode() {
      int hashcode = 17;
      hashcode = hashcode*23 + _activeID.GetHashCode();
      hashcode = hashcode*23 + _objectType.GetHashCode();
      hashcode = hashcode*23 + _connected.GetHashCode();
      return hashcode;
    }
  }
}
