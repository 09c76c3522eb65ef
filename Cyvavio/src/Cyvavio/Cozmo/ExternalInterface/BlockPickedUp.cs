/*
 * Carries one success flag for a block pick-up as a one-byte message. Pack writes the flag through
 * BinaryWriter, Unpack reads it back with BinaryReader, and the Stream overloads just wrap the
 * stream and delegate. Equality and hashing depend only on the flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace Cyvavio.Cozmo.ExternalInterface {
  public class BlockPickedUp {
    private bool _didSucceed;
    public BlockPickedUp() {
    }
    public BlockPickedUp(bool didSucceed) {
      this.didSucceed = didSucceed;
    }
    public BlockPickedUp(System.IO.Stream stream)  {
      Unpack(stream);
    }
    public BlockPickedUp(System.IO.BinaryReader reader)  {
      Unpack(reader);
    }
    public bool didSucceed {
      get { return _didSucceed; }
      set { _didSucceed = value; }
    }
    public BlockPickedUp Initialize(bool didSucceed) {
      this.didSucceed = didSucceed;
      return this;
    }
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    /// <summary>
    /// ReadBoolean reads one byte and treats any nonzero value as true, so an incoming byte of 2
    /// unpacks as true and packs again as 1.
    /// </summary>
    public void Unpack(System.IO.BinaryReader reader) {
      this._didSucceed = reader.ReadBoolean();
    }
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(System.IO.BinaryWriter writer) {
      // BinaryWriter stores the flag as a single byte, 1 for true and 0 for false, which is why
      // Size is 1.
      writer.Write(this._didSucceed);
    }
    public int Size {
      get {
        return 1;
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
    public static bool operator ==(BlockPickedUp a, BlockPickedUp b) {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }

      return a.Equals(b);
    }

    public static bool operator !=(BlockPickedUp a, BlockPickedUp b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as BlockPickedUp);
    }
    public bool Equals(BlockPickedUp p) {
      // If parameter is null, return false.
      if (ReferenceEquals(p, null)) {
        return false;
      }

      return (_didSucceed.Equals(p._didSucceed));
    }
    public override int GetHashCode() {
      int result = 17;
      // bool.GetHashCode gives 1 for true and 0 for false, so the hash is 17 * 23 + 1 = 392 for
      // true and 391 for false.
      result = result * 23 + _didSucceed.GetHashCode();
      return result;
    }
  }
}
