/*
 * Carries a list of behavior names, encoded as a count byte followed by a length byte and UTF-8
 * bytes for each name. The setter limits the list to 255 entries and `Pack` limits each encoded
 * name to 255 bytes, because both counts travel as single bytes. `Size` walks the list the same
 * way `Pack` does. `Equals` compares the names pairwise through `ArrayEquals`, and the hash is
 * constant.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Cyvavio.Cozmo.ExternalInterface
{
  public class RespondEnabledBehaviorList
  {
    #region Member Variables
    
    private String[] _behaviors;
    #endregion
    
    #region Constructors
    
    public RespondEnabledBehaviorList()
    {
    }
    
    public RespondEnabledBehaviorList(String[] behaviors)
    {
      this.behaviors = behaviors;
    }
    
    public RespondEnabledBehaviorList(Stream stream)
    {
      Unpack(stream);
    }
    
    public RespondEnabledBehaviorList(BinaryReader reader)
    {
      Unpack(reader);
    }
    #endregion
    
    #region Properties
    
    /// <summary>
    /// Only the element count is checked, and null is accepted. A null list packs as a count of 0.
    /// </summary>
    public String[] behaviors
    {
      get { return _behaviors; }
      set {
        if (value != null && value.Length > 255)
        {
          throw new ArgumentException("behaviors variable-length array is too long. Must be less than or equal to 255.", "value");
        }
        _behaviors = value;
      }
    }
    
    #endregion
    
    #region Serialization/Deserialization
    
    public RespondEnabledBehaviorList Initialize(String[] behaviors)
    {
      this.behaviors = behaviors;
        return this;
    }
    
    public void Unpack(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    
    /// <summary>
    /// Always produces an array, empty when the count byte is 0, so a null list comes back as an
    /// empty array. Each element comes back as a string and never as null.
    /// </summary>
    public void Unpack(BinaryReader reader)
    {
      // Behaviors
      byte behaviors_length = reader.ReadByte();
      // Sized by the count byte, so it holds at most 255 entries.
      this._behaviors = new String[behaviors_length];
      for (int i = 0; i < behaviors_length; i++)
      {
        byte _behaviors_i_length = reader.ReadByte();
        byte[] _behaviors_i_bytes = reader.ReadBytes(_behaviors_i_length);
        _behaviors[i] = System.Text.Encoding.UTF8.GetString(_behaviors_i_bytes);
      }
    }
    
    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    
    public void Pack(BinaryWriter writer)
    {
      // Behaviors
      if (_behaviors != null)
      {
        // The setter keeps the count at or below 255, so the byte cast does not wrap.
        writer.Write((byte)_behaviors.Length);
        for (int i = 0; i < _behaviors.Length; i++)
        {
          if (_behaviors[i] != null)
          {
            // Each name must stay within 255 UTF-8 bytes, because its length is one byte; the
            // setter checks only the element count, so a longer name is refused here.
            byte[] _behaviors_i_bytes = System.Text.Encoding.UTF8.GetBytes(_behaviors[i]);
            if (_behaviors_i_bytes.Length > 255)
            {
              // When this throws, the count byte and any earlier names have already been written
              // to the writer.
              throw new InvalidOperationException("behaviors element string is too long. Must decode to less than or equal to 255 bytes.");
            }
            writer.Write((byte)_behaviors_i_bytes.Length);
            writer.Write(_behaviors_i_bytes);
          }
          else
          {
            // A null entry is written as length 0 and reads back as an empty string.
            writer.Write((byte)0);
          }
        }
      }
      else
      {
        writer.Write((byte)0);
      }
    }
    
    /// <summary>
    /// Example: ["ab", null] gives 1 count byte + (1+2) + (1+0) = 5. Unlike `Pack`, it does not
    /// enforce the per-name limit.
    /// </summary>
    public int Size
    {
      get
      {
        int size = 0;
        // Behaviors
        size += 1;
        if (behaviors != null)
        {
          for (int i = 0; i < behaviors.Length; i++)
          {
            size += 1;
            if (behaviors[i] != null)
            {
              size += System.Text.Encoding.UTF8.GetByteCount(behaviors[i]);
            }
          }
        }
        return size;
      }
    }
    #endregion
    
    #region Comparison
    
    /// <summary>
    /// Equal for the same reference or two nulls, unequal for one null or differing counts.
    /// Otherwise every index must match by `Equals`, which for strings is an ordinal comparison.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (ReferenceEquals(a1,a2)) {
        return true;
      }
    
      if (ReferenceEquals(a1,null) || ReferenceEquals(a2,null)) {
        return false;
      }
    
      if (a1.Count != a2.Count) {
        return false;
      }
    
      for (int i = 0; i < a1.Count; i++) {
        if (!a1[i].Equals(a2[i])) {
          return false;
        }
      }
    
      return true;
    }
    
    public override bool Equals(object obj)
    {
      return Equals(obj as RespondEnabledBehaviorList);
    }
    
    public bool Equals(RespondEnabledBehaviorList p)
    {
      if (ReferenceEquals(p, null))
      {
        return false;
      }
    
      // Two null lists count as equal here, but a null list and an empty one do not.
      return (ArrayEquals(_behaviors, p._behaviors));
    }
    
    /// <summary>
    /// Returns 17 for every instance, so equal messages always hash alike.
    /// </summary>
    public override int GetHashCode()
    {
      int hash = 17;
      return hash;
    }
    
    /// <summary>
    /// Two nulls are equal and a lone null on the left is not. Everything else defers to the typed
    /// `Equals`.
    /// </summary>
    public static bool operator == (RespondEnabledBehaviorList a, RespondEnabledBehaviorList b)
    {
      if (ReferenceEquals(a, null))
      {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    
    public static bool operator != (RespondEnabledBehaviorList a, RespondEnabledBehaviorList b)
    {
      return !(a == b);
    }
    #endregion
  }
}
