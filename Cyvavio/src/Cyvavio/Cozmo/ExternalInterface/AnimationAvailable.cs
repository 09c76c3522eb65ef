/*
 * Carries one animation name as a length-prefixed UTF-8 string: a single length byte, then that
 * many bytes. The property setter caps the encoded name at 255 bytes so the length fits in the
 * prefix byte. Pack writes the prefix and the bytes, Unpack reads them back in the same order, and
 * Size predicts how many bytes Pack will emit. The Stream overloads wrap the stream and hand off
 * to the BinaryReader or BinaryWriter overloads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
namespace Cyvavio.Cozmo.ExternalInterface {
  public class AnimationAvailable {
    private string _animName;
    public AnimationAvailable() {
    }
    public AnimationAvailable(string animName) {
      this.animName = animName;
    }
    public AnimationAvailable(System.IO.Stream stream)  {
      Unpack(stream);
    }
    public AnimationAvailable(System.IO.BinaryReader reader)  {
      Unpack(reader);
    }
    public string animName {
      get { return _animName; }
      set {
        // Null and empty names skip the check. The limit counts encoded bytes, not characters, so
        // a name of 100 three-byte characters (300 bytes) is refused even though it is only 100
        // characters long.
        if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
          throw new System.ArgumentException("animName string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _animName = value;
      }
    }
    public AnimationAvailable Initialize(string animName) {
      this.animName = animName;
      return this;
    }
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(System.IO.BinaryReader reader) {
      // The prefix is one byte, so at most 255 bytes are read. A name that was null when packed
      // comes back as an empty string, not null.
      int _animName_length = reader.ReadByte();
      byte[] _animName_bytes = reader.ReadBytes(_animName_length);
      this._animName = System.Text.Encoding.UTF8.GetString(_animName_bytes);
    }
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(System.IO.BinaryWriter writer) {
      if (this._animName != null) {
        byte[] _animName_bytes = System.Text.Encoding.UTF8.GetBytes(this._animName);
        // The cast to byte keeps the full length because the setter, and Unpack's one-byte prefix,
        // hold the name to 255 bytes or fewer.
        writer.Write((byte)_animName_bytes.Length);
        writer.Write(_animName_bytes);
      }
      else {
        writer.Write((byte)0);
      }
    }
    public int Size {
      get {
        int size = 0;
        // One byte for the length prefix, counted even when the name is null; for "wave" the
        // result is 1 + 4 = 5.
        size += 1;
        if (animName != null) {
          size += System.Text.Encoding.UTF8.GetByteCount(animName);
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
    public static bool operator ==(AnimationAvailable a, AnimationAvailable b) {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }

      return a.Equals(b);
    }

    public static bool operator !=(AnimationAvailable a, AnimationAvailable b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as AnimationAvailable);
    }
    public bool Equals(AnimationAvailable p) {
      // If parameter is null, return false.
      if (ReferenceEquals(p, null)) {
        return false;
      }

      return (string.Equals(_animName, p._animName));
    }
    /// <summary>
    /// Returns 17 for every instance. This stays consistent with Equals, because equal names always
    /// give equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int result = 17;
      return result;
    }
  }
}
