/*
 * Records which UpAxis an object with a given active ID reports, and serialises the pair as five
 * bytes: the ID as a four-byte unsigned integer, then the axis as a single byte. The Stream
 * overloads of Pack and Unpack wrap the stream and defer to the BinaryWriter and BinaryReader
 * overloads. Equality and hashing compare both field values.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Cyvavio.Cozmo;
using Cyvavio.Cozmo.VizInterface;
using Cyvavio.Cozmo.ExternalInterface;
namespace Cyvavio.Cozmo.VizInterface {
public class ObjectUpAxisState {

    private uint _activeID;

    private UpAxis _upAxis;


    public ObjectUpAxisState() {
    }

    public ObjectUpAxisState(uint activeID, UpAxis upAxis) {
      this.activeID = activeID;
      this.upAxis = upAxis;
    }

    public ObjectUpAxisState(Stream stream) {
      Unpack(stream);
    }

    public ObjectUpAxisState(BinaryReader reader) {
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

    public UpAxis upAxis {
      get {
        return _upAxis;
      }
      set {
        _upAxis = value;
      }
    }

    public ObjectUpAxisState Initialize(uint activeID, UpAxis upAxis) {
      this.activeID = activeID;
      this.upAxis = upAxis;
      return this;
    }

    public void Unpack(Stream stream) {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader) {
      _activeID = reader.ReadUInt32();
      // Only one byte is read, so only UpAxis values 0 to 255 survive a round trip. Any byte value
      // casts to the enum, even one with no named member.
      _upAxis = (UpAxis)reader.ReadByte();
    }

    public void Pack(Stream stream) {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer) {
      writer.Write(_activeID);
      // The (byte) cast drops any higher bits, and it has to match the single ReadByte in Unpack.
      writer.Write((byte)_upAxis);
    }

    /// <summary>
    /// Four bytes for the ID plus one for the axis byte.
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

    public static bool operator ==(ObjectUpAxisState a, ObjectUpAxisState b) 
    {
      if (object.ReferenceEquals(a, null))
      {
        return object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator !=(ObjectUpAxisState a, ObjectUpAxisState b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as ObjectUpAxisState);
    }

    public bool Equals(ObjectUpAxisState p) {
      if (object.ReferenceEquals(p, null)) return false;

      return (_activeID.Equals(p._activeID) &&
              _upAxis.Equals(p._upAxis)
              );
    }

    /// <summary>
    /// Multiplying by 23 before each add makes field order matter, so swapping the two values
    /// usually changes the hash. Overflow wraps in the default unchecked context.
    /// </summary>
    public override int GetHashCode() {
      int hashcode = 17;
      hashcode = hashcode*23 + _activeID.GetHashCode();
      hashcode = hashcode*23 + _upAxis.GetHashCode();
      return hashcode;
    }
  }
}
