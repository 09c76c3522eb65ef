using Cyvavio.Cozmo;

namespace Cyvavio.Cozmo {
    using System;
    using System.Collections.Generic;
  using System.IO;

public class ObjectAvailable
{
  private uint _factory_id;
  private ObjectType _objectType;
  private sbyte _rssi;

  //! Constructor.
  public ObjectAvailable()
  {
  }

  //! Constructor with all members specified
  public ObjectAvailable(uint factory_id, ObjectType objectType, sbyte rssi)
  {
    this.factory_id = factory_id;
    this.objectType = objectType;
    this.rssi = rssi;
  }

  //! Constructor that unpacks the object from a CLAD buffer.
  public ObjectAvailable(Stream stream)
  {
    Unpack(stream);
  }

  //! Constructor that unpacks the object from a CLAD buffer.
  public ObjectAvailable(BinaryReader reader)
  {
    Unpack(reader);
  }

  //! property for factory_id of type uint
  public uint factory_id
  {
    get
    {
      return this._factory_id;
    }
    set
    {
      this._factory_id = value;
    }
  }

  //! property for objectType of type enum ObjectType
  public ObjectType objectType
  {
    get
    {
      return this._objectType;
    }
    set
    {
      this._objectType = value;
    }
  }

  //! property for rssi of type int8
  public sbyte rssi
  {
    get
    {
      return this._rssi;
    }
    set
    {
      this._rssi = value;
    }
  }

  //! Initialize the members to specified values
  public ObjectAvailable Initialize(
    uint factory_id, ObjectType objectType, sbyte rssi)
  {
    this.factory_id = factory_id;
    this.objectType = objectType;
    this.rssi = rssi;
    return this;
  }

  //! Unpack the message from a CLAD buffer
  public void Unpack(Stream stream)
  {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  //! Unpack the message from a CLAD buffer
  public void Unpack(BinaryReader reader)
  {
    this._factory_id = reader.ReadUInt32();
    // The enum goes on the wire as a 4-byte int. A value outside the defined ObjectType members is
    // kept as is, not rejected.
    this._objectType = (ObjectType) reader.ReadInt32();
    // rssi is signed, so negative readings survive the round trip.
    this._rssi = reader.ReadSByte();
  }
  //! Pack the message into a CLAD buffer
  public void Pack(Stream stream)
  {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  //! Pack the message into a CLAD buffer
  public void Pack(BinaryWriter writer)
  {
    writer.Write(this._factory_id);
    // Written as an int so it matches ReadInt32 in Unpack. Changing the width breaks the 9-byte
    // layout.
    writer.Write((int)this._objectType);
    writer.Write(this._rssi);
  }

  //! Size of clad message
  public int Size
  {
    get
    {
      // 4 (factory_id) + 4 (objectType as int) + 1 (rssi) = 9.
      return 9;
    }
  }

  //! Static helper method to compare lists of not-null items for equality.
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1,
                                    System.Collections.Generic.IList<T> a2)
  {
    if (Object.ReferenceEquals(a1, a2))
      return true;

    if (Object.ReferenceEquals(a1, null) ||
        Object.ReferenceEquals(a2, null))
      return false;

    if (a1.Count != a2.Count)
      return false;

    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i]))
        return false;
    }

    return true;
  }

  //! Comparison operator
  public static bool operator == (ObjectAvailable a, ObjectAvailable b)
  {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  //! Inequality operator
  public static bool operator != (ObjectAvailable a, ObjectAvailable b)
  {
    return !(a == b);
  }

  //! Equals method
  public override bool Equals (object obj)
  {
    // If parameter is null return false.
    return Equals (obj as ObjectAvailable);
  }

  //! Type-specific Equals
  public bool Equals (ObjectAvailable p)
  {
    // If parameter is null return false:
    if (object.ReferenceEquals(p, null)) {
      return false;
    }

    // All three fields must match. rssi is part of equality, so two reports of the same object
    // with different signal strength differ.
    return (
      this._factory_id.Equals(p._factory_id) &&
      this._objectType.Equals(p._objectType) &&
      this._rssi.Equals(p._rssi)
      );
  }

  //! GetHashCode
  public override int GetHashCode()
  {
    int hash = 17;
    unchecked {
      // unchecked lets hash * 23 wrap around instead of throwing when overflow checking is on.
      hash = hash * 23 + this._factory_id.GetHashCode();
      hash = hash * 23 + this._objectType.GetHashCode();
      hash = hash * 23 + this._rssi.GetHashCode();
    }

    return hash;
  }
}

//! Message sent when robot object updates or when object sends updated information about connection state
public class ObjectConnectionState
{
  private uint _objectID;
  private uint _factoryID;
  private ObjectType _object_type;
  private bool _connected;

  //! Constructor.
  public ObjectConnectionState()
  {
  }

  //! Constructor with all members specified
  public ObjectConnectionState(uint objectID, uint factoryID, ObjectType object_type, bool connected)
  {
    this.objectID = objectID;
    this.factoryID = factoryID;
    this.object_type = object_type;
    this.connected = connected;
  }

  //! Constructor that unpacks the object from a CLAD buffer.
  public ObjectConnectionState(Stream stream)
  {
    Unpack(stream);
  }

  //! Constructor that unpacks the object from a CLAD buffer.
  public ObjectConnectionState(BinaryReader reader)
  {
    Unpack(reader);
  }

  //! property for objectID of type uint
  public uint objectID
  {
    get
    {
      return this._objectID;
    }
    set
    {
      this._objectID = value;
    }
  }

  //! property for factoryID of type uint
  public uint factoryID
  {
    get
    {
      return this._factoryID;
    }
    set
    {
      this._factoryID = value;
    }
  }

  //! property for object_type of type enum ObjectType
  public ObjectType object_type
  {
    get
    {
      return this._object_type;
    }
    set
    {
      this._object_type = value;
    }
  }

  //! property for connected of type bool
  public bool connected
  {
    get
    {
      return this._connected;
    }
    set
    {
      this._connected = value;
    }
  }

  //! Initialize the members to specified values
  public ObjectConnectionState Initialize(
    uint objectID, uint factoryID, ObjectType object_type, bool connected)
  {
    this.objectID = objectID;
    this.factoryID = factoryID;
    this.object_type = object_type;
    this.connected = connected;
    return this;
  }

  //! Unpack the message from a CLAD buffer
  public void Unpack(Stream stream)
  {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  //! Unpack the message from a CLAD buffer
  public void Unpack(BinaryReader reader)
  {
    this._objectID = reader.ReadUInt32();
    this._factoryID = reader.ReadUInt32();
    this._object_type = (ObjectType) reader.ReadInt32();
    // ReadBoolean takes one byte, and any nonzero byte reads as true.
    this._connected = reader.ReadBoolean();
  }
  //! Pack the message into a CLAD buffer
  public void Pack(Stream stream)
  {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  //! Pack the message into a CLAD buffer
  public void Pack(BinaryWriter writer)
  {
    writer.Write(this._objectID);
    writer.Write(this._factoryID);
    // The enum is cast to int to stay at 4 bytes, matching ReadInt32 in Unpack.
    writer.Write((int)this._object_type);
    writer.Write(this._connected);
  }

  //! Size of clad message
  public int Size
  {
    get
    {
      // 4 + 4 + 4 (object_type as int) + 1 (bool) = 13.
      return 13;
    }
  }

  //! Static helper method to compare lists of not-null items for equality.
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1,
                                    System.Collections.Generic.IList<T> a2)
  {
    if (Object.ReferenceEquals(a1, a2))
      return true;

    if (Object.ReferenceEquals(a1, null) ||
        Object.ReferenceEquals(a2, null))
      return false;

    if (a1.Count != a2.Count)
      return false;

    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i]))
        return false;
    }

    return true;
  }

  //! Comparison operator
  public static bool operator == (ObjectConnectionState a, ObjectConnectionState b)
  {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  //! Inequality operator
  public static bool operator != (ObjectConnectionState a, ObjectConnectionState b)
  {
    return !(a == b);
  }

  //! Equals method
  public override bool Equals (object obj)
  {
    // If parameter is null return false.
    return Equals (obj as ObjectConnectionState);
  }

  //! Type-specific Equals
  public bool Equals (ObjectConnectionState p)
  {
    // If parameter is null return false:
    if (object.ReferenceEquals(p, null)) {
      return false;
    }

    return (
      this._objectID.Equals(p._objectID) &&
      this._factoryID.Equals(p._factoryID) &&
      this._object_type.Equals(p._object_type) &&
      this._connected.Equals(p._connected)
      );
  }

  //! GetHashCode
  public override int GetHashCode()
  {
    int hash = 17;
    unchecked {
      hash = hash * 23 + this._objectID.GetHashCode();
      hash = hash * 23 + this._factoryID.GetHashCode();
      hash = hash * 23 + this._object_type.GetHashCode();
      hash = hash * 23 + this._connected.GetHashCode();
    }

    return hash;
  }
}

//! Message sent from basestation to robot when object updates or when object sends updated information about connection state
public class ObjectConnectionStateToRobot
{
  private uint _objectID;
  private uint _factoryID;
  private ObjectType _object_type;
  private bool _connected;

  //! Constructor.
  public ObjectConnectionStateToRobot()
  {
  }

  //! Constructor with all members specified
  public ObjectConnectionStateToRobot(uint objectID, uint factoryID, ObjectType object_type, bool connected)
  {
    this.objectID = objectID;
    this.factoryID = factoryID;
    this.object_type = object_type;
    this.connected = connected;
  }

  //! Constructor that unpacks the object from a CLAD buffer.
  public ObjectConnectionStateToRobot(Stream stream)
  {
    Unpack(stream);
  }

  //! Constructor that unpacks the object from a CLAD buffer.
  public ObjectConnectionStateToRobot(BinaryReader reader)
  {
    Unpack(reader);
  }

  //! property for objectID of type uint
  public uint objectID
  {
    get
    {
      return this._objectID;
    }
    set
    {
      this._objectID = value;
    }
  }

  //! property for factoryID of type uint
  public uint factoryID
  {
    get
    {
      return this._factoryID;
    }
    set
    {
      this._factoryID = value;
    }
  }

  //! property for object_type of type enum ObjectType
  public ObjectType object_type
  {
    get
    {
      return this._object_type;
    }
    set
    {
      this._object_type = value;
    }
  }

  //! property for connected of type bool
  public bool connected
  {
    get
    {
      return this._connected;
    }
    set
    {
      this._connected = value;
    }
  }

  //! Initialize the members to specified values
  public ObjectConnectionStateToRobot Initialize(
    uint objectID, uint factoryID, ObjectType object_type, bool connected)
  {
    this.objectID = objectID;
    this.factoryID = factoryID;
    this.object_type = object_type;
    this.connected = connected;
    return this;
  }

  //! Unpack the message from a CLAD buffer
  public void Unpack(Stream stream)
  {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  //! Unpack the message from a CLAD buffer
  public void Unpack(BinaryReader reader)
  {
    this._objectID = reader.ReadUInt32();
    this._factoryID = reader.ReadUInt32();
    this._object_type = (ObjectType) reader.ReadInt32();
    // ReadBoolean takes one byte, and any nonzero byte reads as true.
    this._connected = reader.ReadBoolean();
  }
  //! Pack the message into a CLAD buffer
  public void Pack(Stream stream)
  {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  //! Pack the message into a CLAD buffer
  public void Pack(BinaryWriter writer)
  {
    writer.Write(this._objectID);
    writer.Write(this._factoryID);
    // The enum is cast to int to stay at 4 bytes, matching ReadInt32 in Unpack.
    writer.Write((int)this._object_type);
    writer.Write(this._connected);
  }

  //! Size of clad message
  public int Size
  {
    get
    {
      // Same 13-byte layout as ObjectConnectionState: 4 + 4 + 4 + 1.
      return 13;
    }
  }

  //! Static helper method to compare lists of not-null items for equality.
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1,
                                    System.Collections.Generic.IList<T> a2)
  {
    if (Object.ReferenceEquals(a1, a2))
      return true;

    if (Object.ReferenceEquals(a1, null) ||
        Object.ReferenceEquals(a2, null))
      return false;

    if (a1.Count != a2.Count)
      return false;

    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i]))
        return false;
    }

    return true;
  }

  //! Comparison operator
  public static bool operator == (ObjectConnectionStateToRobot a, ObjectConnectionStateToRobot b)
  {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  //! Inequality operator
  public static bool operator != (ObjectConnectionStateToRobot a, ObjectConnectionStateToRobot b)
  {
    return !(a == b);
  }

  //! Equals method
  public override bool Equals (object obj)
  {
    // If parameter is null return false.
    return Equals (obj as ObjectConnectionStateToRobot);
  }

  //! Type-specific Equals
  public bool Equals (ObjectConnectionStateToRobot p)
  {
    // If parameter is null return false:
    if (object.ReferenceEquals(p, null)) {
      return false;
    }

    return (
      this._objectID.Equals(p._objectID) &&
      this._factoryID.Equals(p._factoryID) &&
      this._object_type.Equals(p._object_type) &&
      this._connected.Equals(p._connected)
      );
  }

  //! GetHashCode
  public override int GetHashCode()
  {
    int hash = 17;
    unchecked {
      hash = hash * 23 + this._objectID.GetHashCode();
      hash = hash * 23 + this._factoryID.GetHashCode();
      hash = hash * 23 + this._object_type.GetHashCode();
      hash = hash * 23 + this._connected.GetHashCode();
    }

    return hash;
  }
}

//! Notification that an object has started moving
public class ObjectMoved
{
  private uint _timestamp;
  private uint _objectID;
  private ActiveAccel _accel;
  private UpAxis _axisOfAccel;

  //! Constructor.
  public ObjectMoved()
  {
    // The default ActiveAccel keeps Pack from dereferencing null on a new message.
    accel = new ActiveAccel();  //Treat as if a default member initializer was assigned here
  }

  //! Constructor with all members specified
  public ObjectMoved(uint timestamp, uint objectID, ActiveAccel accel, UpAxis axisOfAccel)
  {
    this.timestamp = timestamp;
    this.objectID = objectID;
    this.accel = accel;
    this.axisOfAccel = axisOfAccel;
  }

  //! Constructor that unpacks the object from a CLAD buffer.
  public ObjectMoved(Stream stream)
  {
    Unpack(stream);
  }

  //! Constructor that unpacks the object from a CLAD buffer.
  public ObjectMoved(BinaryReader reader)
  {
    Unpack(reader);
  }

  //! property for timestamp of type uint
  public uint timestamp
  {
    get
    {
      return this._timestamp;
    }
    set
    {
      this._timestamp = value;
    }
  }

  //! property for objectID of type uint
  public uint objectID
  {
    get
    {
      return this._objectID;
    }
    set
    {
      this._objectID = value;
    }
  }

  //! property for accel of type struct ActiveAccel
  public ActiveAccel accel
  {
    get
    {
      return this._accel;
    }
    set
    {
      // The accel setter rejects null because Pack and Equals call into accel without checking.
      if (value == null)
        throw new System.ArgumentNullException("accel cannot be null.", "value");
      this._accel = value;
    }
  }

  //! property for axisOfAccel of type enum UpAxis
  public UpAxis axisOfAccel
  {
    get
    {
      return this._axisOfAccel;
    }
    set
    {
      this._axisOfAccel = value;
    }
  }

  //! Initialize the members to specified values
  public ObjectMoved Initialize(
    uint timestamp, uint objectID, ActiveAccel accel, UpAxis axisOfAccel)
  {
    this.timestamp = timestamp;
    this.objectID = objectID;
    this.accel = accel;
    this.axisOfAccel = axisOfAccel;
    return this;
  }

  //! Unpack the message from a CLAD buffer
  public void Unpack(Stream stream)
  {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  //! Unpack the message from a CLAD buffer
  public void Unpack(BinaryReader reader)
  {
    this._timestamp = reader.ReadUInt32();
    this._objectID = reader.ReadUInt32();
    // The accel bytes sit between objectID and the axis byte, so Unpack and Pack must keep this
    // order.
    this._accel = new ActiveAccel(reader);
    // UpAxis goes on the wire as a single byte, unlike ObjectType, which takes 4 bytes.
    this._axisOfAccel = (UpAxis) reader.ReadByte();
  }
  //! Pack the message into a CLAD buffer
  public void Pack(Stream stream)
  {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  //! Pack the message into a CLAD buffer
  public void Pack(BinaryWriter writer)
  {
    writer.Write(this._timestamp);
    writer.Write(this._objectID);
    this._accel.Pack(writer);
    // Cast to byte to match ReadByte in Unpack. Values above 255 would be truncated.
    writer.Write((byte)this._axisOfAccel);
  }

  //! Size of clad message
  public int Size
  {
    get
    {
      // 4 (timestamp) + 4 (objectID) + 1 (axis) = 9, so 21 leaves 12 bytes for accel.
      return 21;
    }
  }

  //! Static helper method to compare lists of not-null items for equality.
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1,
                                    System.Collections.Generic.IList<T> a2)
  {
    if (Object.ReferenceEquals(a1, a2))
      return true;

    if (Object.ReferenceEquals(a1, null) ||
        Object.ReferenceEquals(a2, null))
      return false;

    if (a1.Count != a2.Count)
      return false;

    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i]))
        return false;
    }

    return true;
  }

  //! Comparison operator
  public static bool operator == (ObjectMoved a, ObjectMoved b)
  {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  //! Inequality operator
  public static bool operator != (ObjectMoved a, ObjectMoved b)
  {
    return !(a == b);
  }

  //! Equals method
  public override bool Equals (object obj)
  {
    // If parameter is null return false.
    return Equals (obj as ObjectMoved);
  }

  //! Type-specific Equals
  public bool Equals (ObjectMoved p)
  {
    // If parameter is null return false:
    if (object.ReferenceEquals(p, null)) {
      return false;
    }

    return (
      this._timestamp.Equals(p._timestamp) &&
      this._objectID.Equals(p._objectID) &&
      this._accel.Equals(p._accel) &&
      this._axisOfAccel.Equals(p._axisOfAccel)
      );
  }

  //! GetHashCode
  public override int GetHashCode()
  {
    int hash = 17;
    unchecked {
      hash = hash * 23 + this._timestamp.GetHashCode();
      hash = hash * 23 + this._objectID.GetHashCode();
      // Calls ActiveAccel.GetHashCode. Equal messages hash alike only if that agrees with
      // ActiveAccel.Equals.
      hash = hash * 23 + this._accel.GetHashCode();
      hash = hash * 23 + this._axisOfAccel.GetHashCode();
    }

    return hash;
  }
}

//! Notification that an object has stopped moving
public class ObjectStoppedMoving
{
  private uint _timestamp;
  private uint _objectID;

  //! Constructor.
  public ObjectStoppedMoving()
  {
  }

  //! Constructor with all members specified
  public ObjectStoppedMoving(uint timestamp, uint objectID)
  {
    this.timestamp = timestamp;
    this.objectID = objectID;
  }

  //! Constructor that unpacks the object from a CLAD buffer.
  public ObjectStoppedMoving(Stream stream)
  {
    Unpack(stream);
  }

  //! Constructor that unpacks the object from a CLAD buffer.
  public ObjectStoppedMoving(BinaryReader reader)
  {
    Unpack(reader);
  }

  //! property for timestamp of type uint
  public uint timestamp
  {
    get
    {
      return this._timestamp;
    }
    set
    {
      this._timestamp = value;
    }
  }

  //! property for objectID of type uint
  public uint objectID
  {
    get
    {
      return this._objectID;
    }
    set
    {
      this._objectID = value;
    }
  }

  //! Initialize the members to specified values
  public ObjectStoppedMoving Initialize(
    uint timestamp, uint objectID)
  {
    this.timestamp = timestamp;
    this.objectID = objectID;
    return this;
  }

  //! Unpack the message from a CLAD buffer
  public void Unpack(Stream stream)
  {
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  //! Unpack the message from a CLAD buffer
  public void Unpack(BinaryReader reader)
  {
    // Timestamp comes first, then objectID, the same order as Pack.
    this._timestamp = reader.ReadUInt32();
    this._objectID = reader.ReadUInt32();
  }
  //! Pack the message into a CLAD buffer
  public void Pack(Stream stream)
  {
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  //! Pack the message into a CLAD buffer
  public void Pack(BinaryWriter writer)
  {
    writer.Write(this._timestamp);
    writer.Write(this._objectID);
  }

  //! Size of clad message
  public int Size
  {
    get
    {
      // Two uints = 8 bytes.
      return 8;
    }
  }

  //! Static helper method to compare lists of not-null items for equality.
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1,
                                    System.Collections.Generic.IList<T> a2)
  {
    if (Object.ReferenceEquals(a1, a2))
      return true;

    if (Object.ReferenceEquals(a1, null) ||
        Object.ReferenceEquals(a2, null))
      return false;

    if (a1.Count != a2.Count)
      return false;

    for (int i = 0; i < a1.Count; i++) {
      if (!a1[i].Equals(a2[i]))
        return false;
    }

    return true;
  }

  //! Comparison operator
  public static bool operator == (ObjectStoppedMoving a, ObjectStoppedMoving b)
  {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  //! Inequality operator
  public static bool operator != (ObjectStoppedMoving a, ObjectStoppedMoving b)
  {
    return !(a == b);
  }

  //! Equals method
  public override bool Equals (object obj)
  {
    // If parameter is null return false.
    return Equals (obj as ObjectStoppedMoving);
  }

  //! Type-specific Equals
  public bool Equals (ObjectStoppedMoving p)
  {
    // If parameter is null return false:
    if (object.ReferenceEquals(p, null)) {
      return false;
    }

    return (
      this._timestamp.Equals(p._timestamp) &&
      this._objectID.Equals(p._objectID)
      );
  }

  //! GetHashCode
  public override int GetHashCode()
  {
    int hash = 17;
    unchecked {
      hash = hash * 23 + this._timestamp.GetHashCode();
      hash = hash * 23 + this._objectID.GetHashCode();
    }

    return hash;
  }
}
}
