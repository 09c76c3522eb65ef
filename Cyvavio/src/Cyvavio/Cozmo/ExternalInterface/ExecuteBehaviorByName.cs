/*
 * Carries one behavior name as a length-prefixed UTF-8 string. The setter limits the name to 255
 * UTF-8 bytes so that its length fits the single prefix byte. `Pack` writes that byte followed by
 * the encoded bytes, `Unpack` reads them in the same order, and `Size` adds the two parts. Names
 * are compared as strings, and the hash is the same for every instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Cyvavio.Cozmo.ExternalInterface
{
  public class ExecuteBehaviorByName
  {
    #region Member Variables
    
    private String _behaviorName;
    #endregion
    
    #region Constructors
    
    public ExecuteBehaviorByName()
    {
    }
    
    public ExecuteBehaviorByName(String behaviorName)
    {
      this.behaviorName = behaviorName;
    }
    
    public ExecuteBehaviorByName(Stream stream)
    {
      Unpack(stream);
    }
    
    public ExecuteBehaviorByName(BinaryReader reader)
    {
      Unpack(reader);
    }
    #endregion
    
    #region Properties
    
    /// <summary>
    /// Null and empty values skip the check. The limit counts UTF-8 bytes, not characters: 255
    /// ASCII letters pass, but 128 copies of 'é' take 256 bytes and throw.
    /// </summary>
    public String behaviorName
    {
      get { return _behaviorName; }
      set {
        if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255)
        {
          throw new ArgumentException("behaviorName string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _behaviorName = value;
      }
    }
    
    #endregion
    
    #region Serialization/Deserialization
    
    public ExecuteBehaviorByName Initialize(String behaviorName)
    {
      this.behaviorName = behaviorName;
        return this;
    }
    
    public void Unpack(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    
    /// <summary>
    /// Reads the length byte, then that many bytes, and decodes them as UTF-8 without going through
    /// the setter. A length of 0 gives an empty string, never null.
    /// </summary>
    public void Unpack(BinaryReader reader)
    {
      // BehaviorName
      byte behaviorName_length = reader.ReadByte();
      byte[] behaviorName_bytes = reader.ReadBytes(behaviorName_length);
      _behaviorName = System.Text.Encoding.UTF8.GetString(behaviorName_bytes);
    }
    
    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    
    /// <summary>
    /// A null name is written as a length of 0, so after a round trip it reads back as an empty
    /// string, which `Equals` treats as different from null.
    /// </summary>
    public void Pack(BinaryWriter writer)
    {
      // BehaviorName
      if (_behaviorName != null)
      {
        byte[] _behaviorName_bytes = System.Text.Encoding.UTF8.GetBytes(_behaviorName);
        // The cast keeps only the low byte of the length, and the setter's 255-byte cap keeps the
        // real length within that range.
        writer.Write((byte)_behaviorName_bytes.Length);
        writer.Write(_behaviorName_bytes);
      }
      else
      {
        writer.Write((byte)0);
      }
    }
    
    /// <summary>
    /// Example: "wave" counts 1 length byte plus 4 UTF-8 bytes, 5 in all, exactly what `Pack`
    /// writes.
    /// </summary>
    public int Size
    {
      get
      {
        int size = 0;
        // BehaviorName
        size += 1;
        if (behaviorName != null)
        {
          size += System.Text.Encoding.UTF8.GetByteCount(behaviorName);
        }
        return size;
      }
    }
    #endregion
    
    #region Comparison
    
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
      return Equals(obj as ExecuteBehaviorByName);
    }
    
    public bool Equals(ExecuteBehaviorByName p)
    {
      if (ReferenceEquals(p, null))
      {
        return false;
      }
    
      // `string.Equals` compares ordinally and treats two nulls as equal, but null and empty as
      // unequal.
      return (string.Equals(_behaviorName, p._behaviorName));
    }
    
    /// <summary>
    /// Returns 17 for every instance, which stays consistent with `Equals` because equal messages
    /// share that value.
    /// </summary>
    public override int GetHashCode()
    {
      int hash = 17;
      return hash;
    }
    
    /// <summary>
    /// Both null is equal and a null left side alone is unequal. Otherwise the typed `Equals`
    /// decides.
    /// </summary>
    public static bool operator == (ExecuteBehaviorByName a, ExecuteBehaviorByName b)
    {
      if (ReferenceEquals(a, null))
      {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    
    public static bool operator != (ExecuteBehaviorByName a, ExecuteBehaviorByName b)
    {
      return !(a == b);
    }
    #endregion
  }
}
