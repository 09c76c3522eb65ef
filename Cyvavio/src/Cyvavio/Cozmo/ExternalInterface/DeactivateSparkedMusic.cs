/*
 * Holds an UnlockId and a music game state and converts them to and from an 8-byte binary form.
 * Values come in through the constructors, the properties or the chainable Initialize. Pack writes
 * the spark as a signed 32-bit integer, then the music state as an unsigned 32-bit integer, and
 * Unpack reads them back in that same order. Equality and hashing compare both fields by value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface
{
  public class DeactivateSparkedMusic
  {
    // Members
    private UnlockId _behaviorSpark;
    private Cyvavio.AudioMetaData.GameState.Music _musicSate;

    public DeactivateSparkedMusic() {}
    public DeactivateSparkedMusic(UnlockId behaviorSpark, Cyvavio.AudioMetaData.GameState.Music musicSate)
    {
      this.behaviorSpark = behaviorSpark;
      this.musicSate = musicSate;
    }

    public DeactivateSparkedMusic(Stream stream)
    {
      Unpack(stream);
    }
    public DeactivateSparkedMusic(BinaryReader reader)
    {
      Unpack(reader);
    }

    // Properties
    public UnlockId behaviorSpark
    {
      get { return _behaviorSpark; }
      set { _behaviorSpark = value; }
    }

    public Cyvavio.AudioMetaData.GameState.Music musicSate
    {
      get { return _musicSate; }
      set { _musicSate = value; }
    }

    public DeactivateSparkedMusic Initialize(UnlockId behaviorSpark, Cyvavio.AudioMetaData.GameState.Music musicSate)
    {
      this.behaviorSpark = behaviorSpark;
      this.musicSate = musicSate;
      return this;
    }

    // Parse from and write to streams
    public void Unpack(Stream stream)
    {
      // The reader is not disposed, so the stream stays open after the read.
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader)
    {
      // BinaryReader decodes both values little-endian and throws EndOfStreamException if fewer
      // than 8 bytes remain; in that case the spark field may already be overwritten.
      _behaviorSpark = (UnlockId)reader.ReadInt32();
      _musicSate = (Cyvavio.AudioMetaData.GameState.Music)reader.ReadUInt32();
    }

    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer)
    {
      writer.Write((int)_behaviorSpark);
      writer.Write((UInt32)_musicSate);
    }

    /// <summary>
    /// Four bytes per field, matching what Pack writes.
    /// </summary>
    public int Size { get { return 8; } }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (ReferenceEquals(a1, a2))     return true;
      if (ReferenceEquals(a1, null))   return false;
      if (ReferenceEquals(a2, null))   return false;
      if (a1.Count != a2.Count)        return false;
      for (int i = 0; i < a1.Count; ++i) {
        if (!a1[i].Equals(a2[i]))      return false;
      }
      return true;
    }

    // override object.Equals
    public override bool Equals(object obj)
    {
      // Any object that is not a DeactivateSparkedMusic becomes null through as, and the typed
      // Equals then returns false.
      return Equals(obj as DeactivateSparkedMusic);
    }

    // Equals
    public bool Equals(DeactivateSparkedMusic p)
    {
      if (ReferenceEquals(p, null)) return false;
      return _behaviorSpark.Equals(p._behaviorSpark) && _musicSate.Equals(p._musicSate);
    }

    // override object.GetHashCode
    public override int GetHashCode()
    {
      unchecked {
        int hash = 17;
        // unchecked lets the products wrap on overflow. With field hashes 1 and 2 the result is
        // (17*23+1)*23+2 = 9018.
        hash = hash * 23 + _behaviorSpark.GetHashCode();
        hash = hash * 23 + _musicSate.GetHashCode();
        return hash;
      }
    }
    public static bool operator ==(DeactivateSparkedMusic a, DeactivateSparkedMusic b)
    {
      if (ReferenceEquals(a, null)) {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    public static bool operator !=(DeactivateSparkedMusic a, DeactivateSparkedMusic b)
    {
      return !(a == b);
    }
  }

}
