/*
 * Tells a robot, by ID, whether objects may be added and whether they may be deleted. It
 * serializes to exactly three bytes: the robot ID, the addition flag and the deletion flag, in
 * that order. `Pack` and `Unpack` must keep that order, and `Size` is always 3. `Equals`, the hash
 * and the operators cover all three fields.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface
{
  public class SetObjectAdditionAndDeletion
  {
    #region Member Variables
    
    private byte _robotID;
    private bool _enableAddition;
    private bool _enableDeletion;
    #endregion
    
    #region Constructors
    
    public SetObjectAdditionAndDeletion()
    {
    }
    
    /// <summary>
    /// Sets all three fields through their properties, none of which validates its value.
    /// </summary>
    public SetObjectAdditionAndDeletion(byte robotID, bool enableAddition, bool enableDeletion)
    {
      this.robotID = robotID;
      this.enableAddition = enableAddition;
      this.enableDeletion = enableDeletion;
    }
    
    public SetObjectAdditionAndDeletion(Stream stream)
    {
      Unpack(stream);
    }
    
    public SetObjectAdditionAndDeletion(BinaryReader reader)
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
    
    public bool enableAddition
    {
      get { return _enableAddition; }
      set { _enableAddition = value; }
    }
    
    public bool enableDeletion
    {
      get { return _enableDeletion; }
      set { _enableDeletion = value; }
    }
    
    #endregion
    
    #region Serialization/Deserialization
    
    /// <summary>
    /// Sets the same three fields as the constructor and returns this instance for chaining.
    /// </summary>
    public SetObjectAdditionAndDeletion Initialize(byte robotID, bool enableAddition, bool enableDeletion)
    {
      this.robotID = robotID;
      this.enableAddition = enableAddition;
      this.enableDeletion = enableDeletion;
        return this;
    }
    
    public void Unpack(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    
    /// <summary>
    /// Reads one byte per field, in the order `Pack` writes them. Swapping the two flag reads would
    /// silently exchange addition and deletion, since both are plain bool bytes. For the flags, any
    /// nonzero byte reads as true.
    /// </summary>
    public void Unpack(BinaryReader reader)
    {
      // RobotID
      _robotID = reader.ReadByte();
    
      // EnableAddition
      _enableAddition = reader.ReadBoolean();
    
      // EnableDeletion
      _enableDeletion = reader.ReadBoolean();
    }
    
    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    
    /// <summary>
    /// Writes the ID byte, then each flag as 1 or 0, giving the three bytes `Unpack` expects.
    /// </summary>
    public void Pack(BinaryWriter writer)
    {
      // RobotID
      writer.Write(_robotID);
    
      // EnableAddition
      writer.Write(_enableAddition);
    
      // EnableDeletion
      writer.Write(_enableDeletion);
    }
    
    /// <summary>
    /// Always 3: one byte for the ID and one for each flag.
    /// </summary>
    public int Size
    {
      get
      {
        int size = 0;
        // RobotID
        size += 1;
        // EnableAddition
        size += 1;
        // EnableDeletion
        size += 1;
        return size;
      }
    }
    #endregion
    
    #region Comparison
    
    /// <summary>
    /// The same reference or two nulls are equal. One null or a count mismatch is unequal.
    /// Otherwise each index is compared with `Equals`.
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
      return Equals(obj as SetObjectAdditionAndDeletion);
    }
    
    public bool Equals(SetObjectAdditionAndDeletion p)
    {
      if (ReferenceEquals(p, null))
      {
        return false;
      }
    
      // All three fields must match. A message differing only in one flag is unequal.
      return (_robotID.Equals(p._robotID) && _enableAddition.Equals(p._enableAddition) && _enableDeletion.Equals(p._enableDeletion));
    }
    
    /// <summary>
    /// Example: ID 1, addition true, deletion false gives 17*23+1 = 392, then 392*23+1 = 9017, then
    /// 9017*23+0 = 207391.
    /// </summary>
    public override int GetHashCode()
    {
      int hash = 17;
      hash = hash * 23 + _robotID.GetHashCode();
      hash = hash * 23 + _enableAddition.GetHashCode();
      hash = hash * 23 + _enableDeletion.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two nulls are equal and a null left side alone is not. Otherwise the typed `Equals` compares
    /// the fields.
    /// </summary>
    public static bool operator == (SetObjectAdditionAndDeletion a, SetObjectAdditionAndDeletion b)
    {
      if (ReferenceEquals(a, null))
      {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    
    public static bool operator != (SetObjectAdditionAndDeletion a, SetObjectAdditionAndDeletion b)
    {
      return !(a == b);
    }
    #endregion
  }
}
