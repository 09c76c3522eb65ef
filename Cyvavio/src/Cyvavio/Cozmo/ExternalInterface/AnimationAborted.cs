/*
 * Carries one unsigned 32-bit tag as a fixed four-byte message. Pack writes it and Unpack reads it
 * back in the little-endian order that BinaryWriter and BinaryReader use, so the two must stay in
 * step. The Stream overloads only wrap the stream in a reader or writer and delegate, and equality
 * and hashing look at the tag alone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace Cyvavio.Cozmo.ExternalInterface {
  public class AnimationAborted {
    private uint _tag;
    public AnimationAborted() {
    }
    public AnimationAborted(uint tag) {
      this.tag = tag;
    }
    /// <summary>
    /// Fills the tag straight from the stream; a stream with fewer than four bytes left makes
    /// ReadUInt32 throw EndOfStreamException.
    /// </summary>
    public AnimationAborted(System.IO.Stream stream)  {
      Unpack(stream);
    }
    public AnimationAborted(System.IO.BinaryReader reader)  {
      Unpack(reader);
    }
    public uint tag {
      get { return _tag; }
      set { _tag = value; }
    }
    public AnimationAborted Initialize(uint tag) {
      this.tag = tag;
      return this;
    }
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(System.IO.BinaryReader reader) {
      this._tag = reader.ReadUInt32();
    }
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(System.IO.BinaryWriter writer) {
      writer.Write(this._tag);
    }
    /// <summary>
    /// A constant 4, the byte count of the single uint that Pack writes.
    /// </summary>
    public int Size {
      get {
        return 4;
      }
    }
    /// <summary>
    /// Two lists are equal when they are the same reference, which includes two nulls, or when
    /// neither is null, the counts match and every pair at the same index passes Equals; one null
    /// or a count mismatch gives false.
    /// </summary>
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
    public static bool operator ==(AnimationAborted a, AnimationAborted b) {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }

      return a.Equals(b);
    }

    public static bool operator !=(AnimationAborted a, AnimationAborted b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as AnimationAborted);
    }
    public bool Equals(AnimationAborted p) {
      // If parameter is null, return false.
      if (ReferenceEquals(p, null)) {
        return false;
      }

      return (_tag.Equals(p._tag));
    }
    public override int GetHashCode() {
      int result = 17;
      result = result * 23 + _tag.GetHashCode();
      return result;
    }
  }
}
