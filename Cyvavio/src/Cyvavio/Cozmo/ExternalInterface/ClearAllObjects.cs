/*
 * Holds a robot ID as a one-byte message. `Pack` and `Unpack` move just that byte, and `Size`
 * reports 1. `Equals`, `GetHashCode` and the `==` operators all compare only the ID, so two
 * messages built for the same robot are treated as the same.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface
{
  public class ClearAllObjects
  {
    #region Member Variables
    
    private byte _robotID;
    #endregion
    
    #region Constructors
    
    public ClearAllObjects()
    {
    }
    
    public ClearAllObjects(byte robotID)
    {
      this.robotID = robotID;
    }
    
    /// <summary>
    /// Takes the robot ID from the next byte of the stream.
    /// </summary>
    public ClearAllObjects(Stream stream)
    {
      Unpack(stream);
    }
    
    public ClearAllObjects(BinaryReader reader)
    {
      Unpack(reader);
    }
    #endregion
    
    #region Properties
    
    public byte robotID
    {
      get { return _robotID; }
      set { _robotID = value; }
    }
    
    #endregion
    
    #region Serialization/Deserialization
    
    /// <summary>
    /// Stores the ID and hands back this instance, so it can follow `new` in one expression.
    /// </summary>
    public ClearAllObjects Initialize(byte robotID)
    {
      this.robotID = robotID;
        return this;
    }
    
    public void Unpack(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    
    /// <summary>
    /// Reads one byte. At the end of the stream `ReadByte` throws `EndOfStreamException` instead of
    /// returning a default.
    /// </summary>
    public void Unpack(BinaryReader reader)
    {
      // RobotID
      _robotID = reader.ReadByte();
    }
    
    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    
    /// <summary>
    /// Writes the ID as a single raw byte, the width `Unpack` expects.
    /// </summary>
    public void Pack(BinaryWriter writer)
    {
      // RobotID
      writer.Write(_robotID);
    }
    
    public int Size
    {
      get
      {
        int size = 0;
        // RobotID
        size += 1;
        return size;
      }
    }
    #endregion
    
    #region Comparison
    
    /// <summary>
    /// Equal for the same reference or two nulls. Unequal for one null or differing counts.
    /// Otherwise equal only if every element pair matches by `Equals`.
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
      // `as` makes null or a foreign type into null, and the typed overload returns false for
      // that.
      return Equals(obj as ClearAllObjects);
    }
    
    public bool Equals(ClearAllObjects p)
    {
      if (ReferenceEquals(p, null))
      {
        return false;
      }
    
      return (_robotID.Equals(p._robotID));
    }
    
    /// <summary>
    /// Example: robot ID 3 hashes to 17*23+3 = 394.
    /// </summary>
    public override int GetHashCode()
    {
      int hash = 17;
      hash = hash * 23 + _robotID.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns true for two nulls and false for a null left side alone. Otherwise it calls the
    /// typed `Equals`.
    /// </summary>
    public static bool operator == (ClearAllObjects a, ClearAllObjects b)
    {
      if (ReferenceEquals(a, null))
      {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    
    public static bool operator != (ClearAllObjects a, ClearAllObjects b)
    {
      return !(a == b);
    }
    #endregion
  }
}
