/*
 * Holds a single behavior chooser type and turns it to and from a one-byte wire form. A message is
 * built with a constructor or `Initialize`. `Pack` writes the value as one byte, `Unpack` reads
 * that byte back into the field, and `Size` reports the one byte `Pack` writes. Equality, the `==`
 * operators and the hash all depend only on that one value, so two messages holding the same type
 * compare equal and hash alike.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface
{
  public class ActivateBehaviorChooser
  {
    #region Member Variables
    
    private BehaviorChooserType _behaviorChooserType;
    #endregion
    
    #region Constructors
    
    public ActivateBehaviorChooser()
    {
    }
    
    public ActivateBehaviorChooser(BehaviorChooserType behaviorChooserType)
    {
      this.behaviorChooserType = behaviorChooserType;
    }
    
    /// <summary>
    /// Consumes exactly one byte from the stream's current position and stores it as the chooser
    /// type.
    /// </summary>
    public ActivateBehaviorChooser(Stream stream)
    {
      Unpack(stream);
    }
    
    public ActivateBehaviorChooser(BinaryReader reader)
    {
      Unpack(reader);
    }
    #endregion
    
    #region Properties
    
    public BehaviorChooserType behaviorChooserType
    {
      get { return _behaviorChooserType; }
      set { _behaviorChooserType = value; }
    }
    
    #endregion
    
    #region Serialization/Deserialization
    
    /// <summary>
    /// Sets the type and returns this same instance, so creation and assignment can be chained, as
    /// in `new ActivateBehaviorChooser().Initialize(t)`.
    /// </summary>
    public ActivateBehaviorChooser Initialize(BehaviorChooserType behaviorChooserType)
    {
      this.behaviorChooserType = behaviorChooserType;
        return this;
    }
    
    public void Unpack(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      Unpack(reader);
    }
    
    /// <summary>
    /// The cast from byte to the enum does not check that the value names a defined member, so an
    /// unknown byte is kept as it is and written back unchanged by `Pack`.
    /// </summary>
    public void Unpack(BinaryReader reader)
    {
      // BehaviorChooserType
      _behaviorChooserType = (BehaviorChooserType)reader.ReadByte();
    }
    
    public void Pack(Stream stream)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      Pack(writer);
    }
    
    /// <summary>
    /// Writes the value as one byte, the same width `Unpack` reads and `Size` counts, so the three
    /// stay in step.
    /// </summary>
    public void Pack(BinaryWriter writer)
    {
      // BehaviorChooserType
      writer.Write((byte)_behaviorChooserType);
    }
    
    public int Size
    {
      get
      {
        int size = 0;
        // BehaviorChooserType
        size += 1;
        return size;
      }
    }
    #endregion
    
    #region Comparison
    
    /// <summary>
    /// Treats the same reference, including two nulls, as equal. One null list or differing counts
    /// gives false. Otherwise every pair at the same index must match by `Equals`.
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
      // The `as` cast turns null, or an object of another type, into null, and the typed overload
      // reports that as unequal.
      return Equals(obj as ActivateBehaviorChooser);
    }
    
    public bool Equals(ActivateBehaviorChooser p)
    {
      if (ReferenceEquals(p, null))
      {
        return false;
      }
    
      return (_behaviorChooserType.Equals(p._behaviorChooserType));
    }
    
    /// <summary>
    /// Starts from 17 and mixes in the type with a multiplier of 23, so the hash follows the only
    /// field that `Equals` compares.
    /// </summary>
    public override int GetHashCode()
    {
      int hash = 17;
      hash = hash * 23 + _behaviorChooserType.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two nulls are equal. A null left side with a non-null right side is unequal. Otherwise the
    /// typed `Equals` decides, and it also returns false for a null right side.
    /// </summary>
    public static bool operator == (ActivateBehaviorChooser a, ActivateBehaviorChooser b)
    {
      if (ReferenceEquals(a, null))
      {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }
    
    public static bool operator != (ActivateBehaviorChooser a, ActivateBehaviorChooser b)
    {
      return !(a == b);
    }
    #endregion
  }
}
