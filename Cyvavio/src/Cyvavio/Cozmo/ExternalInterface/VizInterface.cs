/*
 * Defines six message classes on the same Pack, Unpack and Size scheme. Five carry no fields:
 * their Pack and Unpack methods touch nothing, their Size is zero, and since they do not override
 * Equals, == or GetHashCode, two separate instances compare unequal by reference.
 * SetRobotCarryingObject is the one with a payload, a 32-bit object ID written and read as four
 * little-endian bytes, and it compares and hashes by that ID alone.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface
{
  /// <summary>
  /// Has no fields, so the message is identified by its type alone.
  /// </summary>
  public class SelectNextObject
  {
    public SelectNextObject()
    {
    }

    public SelectNextObject(Stream stream)
    {
      Unpack(stream);
    }

    public SelectNextObject(BinaryReader reader)
    {
      Unpack(reader);
    }

    /// <summary>
    /// No reader is created and nothing is read, so the stream position does not move.
    /// </summary>
    public void Unpack(Stream stream)
    {
    }

    public void Unpack(BinaryReader reader)
    {
    }

    public void Pack(Stream stream)
    {
    }

    public void Pack(BinaryWriter writer)
    {
    }

    /// <summary>
    /// Zero bytes, matching Pack writing nothing.
    /// </summary>
    public int Size
    {
      get
      {
        var result = 0;
        return result;
      }
    }
  }

  /// <summary>
  /// Carries one 32-bit object ID, four bytes on the wire.
  /// </summary>
  public class SetRobotCarryingObject
  {
    private int _objectID;

    public SetRobotCarryingObject()
    {
    }

    public SetRobotCarryingObject(int objectID)
    {
      this.objectID = objectID;
    }

    public SetRobotCarryingObject(Stream stream)
    {
      Unpack(stream);
    }

    public SetRobotCarryingObject(BinaryReader reader)
    {
      Unpack(reader);
    }

    public int objectID
    {
      get { return _objectID; }
      // Any int is accepted, including negative values; no range check is made.
      set { _objectID = value; }
    }

    public SetRobotCarryingObject Initialize(int objectID)
    {
      this.objectID = objectID;
      return this;
    }
    
    public void Unpack(Stream stream)
    {
      var reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader)
    {
      // ReadInt32 consumes four little-endian bytes and throws EndOfStreamException if fewer
      // remain.
      _objectID = reader.ReadInt32();
    }

    public void Pack(Stream stream)
    {
      var writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer)
    {
      // Writes the int as four little-endian bytes, mirroring ReadInt32 in Unpack.
      writer.Write(_objectID);
    }

    public int Size
    {
      get
      {
        var result = 0;
        result += 4;
        return result;
      }
    }

    /// <summary>
    /// Same element-wise list comparison as the other message classes, with null lists and count
    /// mismatches handled before any element is compared.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (ReferenceEquals(a1, a2))
      {
        return true;
      }
      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
      {
        return false;
      }
      if (a1.Count != a2.Count)
      {
        return false;
      }
      for (var i = 0; i < a1.Count; i++)
      {
        if (!a1[i].Equals(a2[i]))
        {
          return false;
        }
      }
      return true;
    }

    public static bool operator ==(SetRobotCarryingObject a, SetRobotCarryingObject b)
    {
        if (ReferenceEquals(a, null))
        {
            return ReferenceEquals(b, null);
        }

        return a.Equals(b);
    }

    public static bool operator !=(SetRobotCarryingObject a, SetRobotCarryingObject b)
    {
        return !(a == b);
    }

    public override bool Equals(object obj)
    {
        return Equals(obj as SetRobotCarryingObject);
    }

    public bool Equals(SetRobotCarryingObject p)
    {
        if (ReferenceEquals(p, null))
        {
            return false;
        }

        // Equality depends only on the ID.
        if (!_objectID.Equals(p._objectID)) return false;
      return true;
    }

    public override int GetHashCode()
    {
        var result = 17;
      unchecked
      {
          // An int hashes to itself, so ID 5 gives 17 * 23 + 5 = 396; unchecked keeps large IDs
          // from throwing on overflow.
          result = result*23 + _objectID.GetHashCode();
      }
      return result;
    }
  }

  /// <summary>
  /// No payload: Pack and Unpack do nothing and Size is 0; without an Equals override, instances
  /// compare by reference.
  /// </summary>
  public class DeleteAllCustomObjects
  {
    public DeleteAllCustomObjects()
    {
    }

    public DeleteAllCustomObjects(Stream stream)
    {
      Unpack(stream);
    }

    public DeleteAllCustomObjects(BinaryReader reader)
    {
      Unpack(reader);
    }

    public void Unpack(Stream stream)
    {
    }

    public void Unpack(BinaryReader reader)
    {
    }

    public void Pack(Stream stream)
    {
    }

    public void Pack(BinaryWriter writer)
    {
    }

    public int Size
    {
      get
      {
        var result = 0;
        return result;
      }
    }
  }

  /// <summary>
  /// Another field-less message with the same empty Pack, Unpack and zero Size.
  /// </summary>
  public class DeleteCustomMarkerObjects
  {
    public DeleteCustomMarkerObjects()
    {
    }

    public DeleteCustomMarkerObjects(Stream stream)
    {
      Unpack(stream);
    }

    public DeleteCustomMarkerObjects(BinaryReader reader)
    {
      Unpack(reader);
    }

    public void Unpack(Stream stream)
    {
    }

    public void Unpack(BinaryReader reader)
    {
    }

    public void Pack(Stream stream)
    {
    }

    public void Pack(BinaryWriter writer)
    {
    }

    public int Size
    {
      get
      {
        var result = 0;
        return result;
      }
    }
  }

  /// <summary>
  /// Field-less as well, so its binary form is zero bytes and instances compare by reference.
  /// </summary>
  public class DeleteFixedCustomObjects
  {
    public DeleteFixedCustomObjects()
    {
    }

    public DeleteFixedCustomObjects(Stream stream)
    {
      Unpack(stream);
    }

    public DeleteFixedCustomObjects(BinaryReader reader)
    {
      Unpack(reader);
    }

    public void Unpack(Stream stream)
    {
    }

    public void Unpack(BinaryReader reader)
    {
    }

    public void Pack(Stream stream)
    {
    }

    public void Pack(BinaryWriter writer)
    {
    }

    public int Size
    {
      get
      {
        var result = 0;
        return result;
      }
    }
  }

  /// <summary>
  /// Also field-less: packing writes nothing and unpacking reads nothing.
  /// </summary>
  public class UndefineAllCustomMarkerObjects
  {
    public UndefineAllCustomMarkerObjects()
    {
    }

    public UndefineAllCustomMarkerObjects(Stream stream)
    {
      Unpack(stream);
    }

    public UndefineAllCustomMarkerObjects(BinaryReader reader)
    {
      Unpack(reader);
    }

    public void Unpack(Stream stream)
    {
    }

    public void Unpack(BinaryReader reader)
    {
    }

    public void Pack(Stream stream)
    {
    }

    public void Pack(BinaryWriter writer)
    {
    }

    public int Size
    {
      get
      {
        var result = 0;
        return result;
      }
    }
  }
}
