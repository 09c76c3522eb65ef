/*
 * Carries one animation group name, packed as a single length byte followed by the UTF-8 bytes of
 * the name. The setter refuses names longer than 255 encoded bytes, so the length always fits in
 * that byte. Pack and Unpack must keep the same prefix-then-bytes order. Size adds the prefix to
 * the encoded length so callers can know the packed size in advance. The Stream overloads only
 * wrap the stream and pass it to the reader or writer overloads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
namespace Cyvavio.Cozmo.ExternalInterface {
  public class AnimationGroupAvailable {
    private string _animGroupName;
    public AnimationGroupAvailable() {
    }
    public AnimationGroupAvailable(string animGroupName) {
      this.animGroupName = animGroupName;
    }
    public AnimationGroupAvailable(System.IO.Stream stream)  {
      Unpack(stream);
    }
    public AnimationGroupAvailable(System.IO.BinaryReader reader)  {
      Unpack(reader);
    }
    public string animGroupName {
      get { return _animGroupName; }
      set {
        // The check counts UTF-8 bytes, so accented or non-Latin characters use up the 255-byte
        // budget faster than plain ASCII. A null or empty name is always accepted.
        if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
          throw new System.ArgumentException("animGroupName string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _animGroupName = value;
      }
    }
    public AnimationGroupAvailable Initialize(string animGroupName) {
      this.animGroupName = animGroupName;
      return this;
    }
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(System.IO.BinaryReader reader) {
      // The length is read as a single byte, from 0 to 255, and that many bytes are then decoded.
      // An empty name and a name that was null when packed both decode to an empty string.
      int _animGroupName_length = reader.ReadByte();
      byte[] _animGroupName_bytes = reader.ReadBytes(_animGroupName_length);
      this._animGroupName = System.Text.Encoding.UTF8.GetString(_animGroupName_bytes);
    }
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(System.IO.BinaryWriter writer) {
      if (this._animGroupName != null) {
        byte[] _animGroupName_bytes = System.Text.Encoding.UTF8.GetBytes(this._animGroupName);
        // The length is written as one byte ahead of the bytes themselves. This only holds the
        // true length because the name never exceeds 255 bytes.
        writer.Write((byte)_animGroupName_bytes.Length);
        writer.Write(_animGroupName_bytes);
      }
      else {
        writer.Write((byte)0);
      }
    }
    public int Size {
      get {
        int size = 0;
        // The prefix byte is always counted; "café" encodes to 5 bytes, so Size is 6.
        size += 1;
        if (animGroupName != null) {
          size += System.Text.Encoding.UTF8.GetByteCount(animGroupName);
        }
        return size;
      }
    }
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1, a2))
        return true;

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      for (int i = 0; i < a1.Count; i++) {
        if (!a1[i].Equals(a2[i]))
          return false;
      }

      return true;
    }
    public static bool operator ==(AnimationGroupAvailable a, AnimationGroupAvailable b) {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }

      return a.Equals(b);
    }

    public static bool operator !=(AnimationGroupAvailable a, AnimationGroupAvailable b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as AnimationGroupAvailable);
    }
    public bool Equals(AnimationGroupAvailable p) {
      // If parameter is null, return false.
      if (ReferenceEquals(p, null)) {
        return false;
      }

      // string.Equals compares ordinally and treats two null names as equal, but a null name and
      // an empty one as different.
      return (string.Equals(_animGroupName, p._animGroupName));
    }
    public override int GetHashCode() {
      // Gives every instance the same hash of 17. That still agrees with Equals, since any two
      // equal objects hash alike.
      int result = 17;
      return result;
    }
  }
}
