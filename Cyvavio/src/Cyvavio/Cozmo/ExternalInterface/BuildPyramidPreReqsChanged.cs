/*
 * Carries one flag saying whether the cubes are upright, and moves it to and from a single byte.
 * `Pack` writes the flag with `BinaryWriter`, `Unpack` reads it with `BinaryReader`, and `Size` is
 * fixed at the one byte written. Equality and hashing use only that flag, so two messages with the
 * same flag are interchangeable.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface
{
  public class BuildPyramidPreReqsChanged
  {
    #region Member Variables
    
    private bool _areCubesUpright;
    #endregion
    
    #region Constructors
    
    public BuildPyramidPreReqsChanged()
    {
    }
    
    public BuildPyramidPreReqsChanged(bool areCubesUpright)
    {
      this.areCubesUpright = areCubesUpright;
    }
    
    /// <summary>
    /// Reads one byte from the stream at its current position and takes it as the flag.
    /// </summary>
    public BuildPyramidPreReqsChanged(Stream stream)
    {
      Unpack(stream);
    }
    
    public BuildPyramidPreReqsChanged(BinaryReader reader)
    {
      Unpack(reader);
    }
    #endregion
    
    #region Properties
    
    public bool areCubesUpright
    {
      get { return _areCubesUpright; }
      set { _areCubesUpright = value; }
    }
    
    #endregion
    
    #region Serialization/Deserialization
    
    /// <summary>
    /// Assigns the flag and returns the same instance, so creation and setup can be chained.
    /// </summary>
    public BuildPyramidPreReqsChanged Initialize(bool areCubesUpright)
    {
      this.areCubesUpright = areCubesUpright;
        return this;
    }
    
    public void Unpack(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    
    /// <summary>
    /// `ReadBoolean` consumes one byte and treats any nonzero value as true. As a result, a byte
    /// such as 2 reads as true and is written back as 1.
    /// </summary>
    public void Unpack(BinaryReader reader)
    {
      // AreCubesUpright
      _areCubesUpright = reader.ReadBoolean();
    }
    
    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    
    /// <summary>
    /// `BinaryWriter` stores a bool as one byte, 1 for true and 0 for false, which matches the
    /// single byte counted by `Size`.
    /// </summary>
    public void Pack(BinaryWriter writer)
    {
      // AreCubesUpright
      writer.Write(_areCubesUpright);
    }
    
    public int Size
    {
      get
      {
        int size = 0;
        // AreCubesUpright
        size += 1;
        return size;
      }
    }
    #endregion
    
    #region Comparison
    
    /// <summary>
    /// Lists that are the same reference, or both null, are equal. One null list or a count
    /// mismatch is unequal. Otherwise each index is compared with `Equals`.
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
      // A null argument or another type becomes null through `as`, and that yields false.
      return Equals(obj as BuildPyramidPreReqsChanged);
    }
    
    public bool Equals(BuildPyramidPreReqsChanged p)
    {
      if (ReferenceEquals(p, null))
      {
        return false;
      }
    
      return (_areCubesUpright.Equals(p._areCubesUpright));
    }
    
    /// <summary>
    /// Example: with `areCubesUpright` true, the bool hash is 1, so the result is 17*23+1 = 392.
    /// With false it is 391.
    /// </summary>
    public override int GetHashCode()
    {
      int hash = 17;
      hash = hash * 23 + _areCubesUpright.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Null on both sides is equal, and null on the left only is unequal. Every other case goes to
    /// the typed `Equals`.
    /// </summary>
    public static bool operator == (BuildPyramidPreReqsChanged a, BuildPyramidPreReqsChanged b)
    {
      if (ReferenceEquals(a, null))
      {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    
    public static bool operator != (BuildPyramidPreReqsChanged a, BuildPyramidPreReqsChanged b)
    {
      return !(a == b);
    }
    #endregion
  }
}
