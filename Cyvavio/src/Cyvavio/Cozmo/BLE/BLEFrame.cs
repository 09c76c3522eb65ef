using Cyvavio.Cozmo;

namespace Cyvavio.Cozmo.BLE {
    using System;
    using System.Collections.Generic;
  using System.IO;

//! BLE messages sent and received over the Cozmo radio.
public class Frame
{
  private byte _flags;
  /// <summary>
  /// Fixed at 16 bytes so that a frame is always 1 flag byte plus 16 data bytes, 17 bytes on the
  /// wire.
  /// </summary>
  private byte[] _data; /* array must have length 16 */

  //! Constructor.
  public Frame()
  {
    // The 16-byte default keeps Pack from hitting a null array on a freshly built Frame.
    data = new byte[16];  //Treat as if a default member initializer was assigned here
  }

  //! Constructor with all members specified
  public Frame(byte flags, byte[] data)
  {
    this.flags = flags;
    // Goes through the property, so a null array or one not 16 long throws ArgumentException here
    // rather than failing later in Pack.
    this.data = data;
  }

  //! Constructor that unpacks the object from a CLAD buffer.
  public Frame(Stream stream)
  {
    Unpack(stream);
  }

  //! Constructor that unpacks the object from a CLAD buffer.
  public Frame(BinaryReader reader)
  {
    Unpack(reader);
  }

  //! property for flags of type byte
  public byte flags
  {
    get
    {
      return this._flags;
    }
    set
    {
      this._flags = value;
    }
  }

  //! property for data of type array byte 16
  public byte[] data
  {
    get
    {
      return this._data;
    }
    set
    {
      // Both checks keep the 16-byte invariant that Pack and Unpack rely on, since neither one
      // reads a length from the stream.
      if (value == null)
        throw new System.ArgumentException("data fixed-length array is null. Must have a length of 16.", "value");
      if (value.Length != 16)
        throw new System.ArgumentException("data fixed-length array is the wrong size. Must have a length of 16.", "value");
      // The caller's array is stored by reference, so later changes to that array show up in this
      // frame and in its equality.
      this._data = value;
    }
  }

  //! Initialize the members to specified values
  public Frame Initialize(
    byte flags, byte[] data)
  {
    this.flags = flags;
    this.data = data;
    return this;
  }

  //! Unpack the message from a CLAD buffer
  public void Unpack(Stream stream)
  {
    // The reader is not disposed, so the caller's stream stays open after unpacking.
    BinaryReader reader = new BinaryReader(stream);
    Unpack(reader);
  }

  //! Unpack the message from a CLAD buffer
  public void Unpack(BinaryReader reader)
  {
    // Order on the wire is the flag byte, then 16 data bytes. Pack must write in the same order.
    this._flags = reader.ReadByte();
    // A new array is allocated so an unpacked frame never shares storage with a previously
    // assigned array.
    this._data = new byte[16];
    for (int _dataIndex = 0; _dataIndex < 16; _dataIndex++)
      this._data[_dataIndex] = reader.ReadByte();
  }
  //! Pack the message into a CLAD buffer
  public void Pack(Stream stream)
  {
    // The writer is neither flushed nor disposed here. BinaryWriter writes straight through to the
    // stream, so the bytes still reach it.
    BinaryWriter writer = new BinaryWriter(stream);
    Pack(writer);
  }

  //! Pack the message into a CLAD buffer
  public void Pack(BinaryWriter writer)
  {
    writer.Write(this._flags);
    // Always writes exactly 16 bytes, which matches the fixed length enforced by the data setter.
    for (int i = 0; i < 16; i++)
      writer.Write(this._data[i]);
  }

  //! Size of clad message
  public int Size
  {
    get
    {
      // 1 flag byte + 16 data bytes = 17.
      return 17;
    }
  }

  //! Static helper method to compare lists of not-null items for equality.
  public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1,
                                    System.Collections.Generic.IList<T> a2)
  {
    // Same reference, including both null, counts as equal before any element is touched.
    if (Object.ReferenceEquals(a1, a2))
      return true;

    if (Object.ReferenceEquals(a1, null) ||
        Object.ReferenceEquals(a2, null))
      return false;

    if (a1.Count != a2.Count)
      return false;

    for (int i = 0; i < a1.Count; i++) {
      // Elements are compared with Equals, so a null element in a1 throws NullReferenceException.
      if (!a1[i].Equals(a2[i]))
        return false;
    }

    return true;
  }

  //! Comparison operator
  public static bool operator == (Frame a, Frame b)
  {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      // Null equals only null. Otherwise the type-specific Equals decides.
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  //! Inequality operator
  public static bool operator != (Frame a, Frame b)
  {
    return !(a == b);
  }

  //! Equals method
  public override bool Equals (object obj)
  {
    // If parameter is null return false.
    return Equals (obj as Frame);
  }

  //! Type-specific Equals
  public bool Equals (Frame p)
  {
    // If parameter is null return false:
    if (object.ReferenceEquals(p, null)) {
      return false;
    }

    // Data bytes are compared by value, element by element, not by array reference.
    return (
      this._flags.Equals(p._flags) &&
      ArrayEquals(this._data, p._data)
      );
  }

  //! GetHashCode
  public override int GetHashCode()
  {
    int hash = 17;
    unchecked {
      // Only the flags feed the hash. Frames with equal flags but different data share a hash,
      // which is still consistent with Equals.
      hash = hash * 23 + this._flags.GetHashCode();
    }

    return hash;
  }
}

public class Disconnect
{
  private uint _reason;

  //! Constructor.
  public Disconnect()
  {
  }

  //! Constructor with all members specified
  public Disconnect(uint reason)
  {
    this.reason = reason;
  }

  //! Constructor that unpacks the object from a CLAD buffer.
  public Disconnect(Stream stream)
  {
    Unpack(stream);
  }

  //! Constructor that unpacks the object from a CLAD buffer.
  public Disconnect(BinaryReader reader)
  {
    Unpack(reader);
  }

  //! property for reason of type uint
  public uint reason
  {
    get
    {
      return this._reason;
    }
    set
    {
      this._reason = value;
    }
  }

  //! Initialize the members to specified values
  public Disconnect Initialize(
    uint reason)
  {
    this.reason = reason;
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
    // Four bytes, little-endian as BinaryWriter and BinaryReader use.
    this._reason = reader.ReadUInt32();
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
    writer.Write(this._reason);
  }

  //! Size of clad message
  public int Size
  {
    get
    {
      // One uint = 4 bytes.
      return 4;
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
  public static bool operator == (Disconnect a, Disconnect b)
  {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  //! Inequality operator
  public static bool operator != (Disconnect a, Disconnect b)
  {
    return !(a == b);
  }

  //! Equals method
  public override bool Equals (object obj)
  {
    // If parameter is null return false.
    return Equals (obj as Disconnect);
  }

  //! Type-specific Equals
  public bool Equals (Disconnect p)
  {
    // If parameter is null return false:
    if (object.ReferenceEquals(p, null)) {
      return false;
    }

    return (
      this._reason.Equals(p._reason)
      );
  }

  //! GetHashCode
  public override int GetHashCode()
  {
    int hash = 17;
    unchecked {
      hash = hash * 23 + this._reason.GetHashCode();
    }

    return hash;
  }
}

public class ConnectionState
{
  private uint _state;

  //! Constructor.
  public ConnectionState()
  {
  }

  //! Constructor with all members specified
  public ConnectionState(uint state)
  {
    this.state = state;
  }

  //! Constructor that unpacks the object from a CLAD buffer.
  public ConnectionState(Stream stream)
  {
    Unpack(stream);
  }

  //! Constructor that unpacks the object from a CLAD buffer.
  public ConnectionState(BinaryReader reader)
  {
    Unpack(reader);
  }

  //! property for state of type uint
  public uint state
  {
    get
    {
      return this._state;
    }
    set
    {
      this._state = value;
    }
  }

  //! Initialize the members to specified values
  public ConnectionState Initialize(
    uint state)
  {
    this.state = state;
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
    // Four bytes, little-endian, read the same way Pack writes them.
    this._state = reader.ReadUInt32();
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
    writer.Write(this._state);
  }

  //! Size of clad message
  public int Size
  {
    get
    {
      // One uint = 4 bytes.
      return 4;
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
  public static bool operator == (ConnectionState a, ConnectionState b)
  {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  //! Inequality operator
  public static bool operator != (ConnectionState a, ConnectionState b)
  {
    return !(a == b);
  }

  //! Equals method
  public override bool Equals (object obj)
  {
    // If parameter is null return false.
    return Equals (obj as ConnectionState);
  }

  //! Type-specific Equals
  public bool Equals (ConnectionState p)
  {
    // If parameter is null return false:
    if (object.ReferenceEquals(p, null)) {
      return false;
    }

    return (
      this._state.Equals(p._state)
      );
  }

  //! GetHashCode
  public override int GetHashCode()
  {
    int hash = 17;
    unchecked {
      hash = hash * 23 + this._state.GetHashCode();
    }

    return hash;
  }
}

//! BLE message wrapper for a received Frame
public class DataReceived
{
  private Frame _frame;

  //! Constructor.
  public DataReceived()
  {
    // The default Frame keeps Pack from dereferencing null on a new message.
    frame = new Frame();  //Treat as if a default member initializer was assigned here
  }

  //! Constructor with all members specified
  public DataReceived(Frame frame)
  {
    this.frame = frame;
  }

  //! Constructor that unpacks the object from a CLAD buffer.
  public DataReceived(Stream stream)
  {
    Unpack(stream);
  }

  //! Constructor that unpacks the object from a CLAD buffer.
  public DataReceived(BinaryReader reader)
  {
    Unpack(reader);
  }

  //! property for frame of type struct Frame
  public Frame frame
  {
    get
    {
      return this._frame;
    }
    set
    {
      if (value == null)
        throw new System.ArgumentNullException("frame cannot be null.", "value");
      this._frame = value;
    }
  }

  //! Initialize the members to specified values
  public DataReceived Initialize(
    Frame frame)
  {
    this.frame = frame;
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
    // Reads exactly the 17 bytes of one Frame, with no tag or length prefix.
    this._frame = new Frame(reader);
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
    this._frame.Pack(writer);
  }

  //! Size of clad message
  public int Size
  {
    get
    {
      // Equal to Frame's size of 17, since the frame is packed with nothing added.
      return 17;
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
  public static bool operator == (DataReceived a, DataReceived b)
  {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  //! Inequality operator
  public static bool operator != (DataReceived a, DataReceived b)
  {
    return !(a == b);
  }

  //! Equals method
  public override bool Equals (object obj)
  {
    // If parameter is null return false.
    return Equals (obj as DataReceived);
  }

  //! Type-specific Equals
  public bool Equals (DataReceived p)
  {
    // If parameter is null return false:
    if (object.ReferenceEquals(p, null)) {
      return false;
    }

    // Delegates to Frame.Equals, so two messages are equal when their flags and all 16 data bytes
    // match.
    return (
      this._frame.Equals(p._frame)
      );
  }

  //! GetHashCode
  public override int GetHashCode()
  {
    int hash = 17;
    unchecked {
      // Frame's hash uses only its flags, so this hash does too.
      hash = hash * 23 + this._frame.GetHashCode();
    }

    return hash;
  }
}

//! BLE message wrapper for sending a BLE Frame
public class SendData
{
  private Frame _frame;

  //! Constructor.
  public SendData()
  {
    // The default Frame keeps Pack from dereferencing null on a new message.
    frame = new Frame();  //Treat as if a default member initializer was assigned here
  }

  //! Constructor with all members specified
  public SendData(Frame frame)
  {
    this.frame = frame;
  }

  //! Constructor that unpacks the object from a CLAD buffer.
  public SendData(Stream stream)
  {
    Unpack(stream);
  }

  //! Constructor that unpacks the object from a CLAD buffer.
  public SendData(BinaryReader reader)
  {
    Unpack(reader);
  }

  //! property for frame of type struct Frame
  public Frame frame
  {
    get
    {
      return this._frame;
    }
    set
    {
      if (value == null)
        throw new System.ArgumentNullException("frame cannot be null.", "value");
      this._frame = value;
    }
  }

  //! Initialize the members to specified values
  public SendData Initialize(
    Frame frame)
  {
    this.frame = frame;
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
    // Reads exactly the 17 bytes of one Frame, with no tag or length prefix.
    this._frame = new Frame(reader);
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
    this._frame.Pack(writer);
  }

  //! Size of clad message
  public int Size
  {
    get
    {
      // Equal to Frame's size of 17, since the frame is packed with nothing added.
      return 17;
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
  public static bool operator == (SendData a, SendData b)
  {
    // If both are null, or both are same instance, return true.
    if (System.Object.ReferenceEquals(a, null)) {
      return System.Object.ReferenceEquals(b, null);
    }

    return a.Equals(b);
  }

  //! Inequality operator
  public static bool operator != (SendData a, SendData b)
  {
    return !(a == b);
  }

  //! Equals method
  public override bool Equals (object obj)
  {
    // If parameter is null return false.
    return Equals (obj as SendData);
  }

  //! Type-specific Equals
  public bool Equals (SendData p)
  {
    // If parameter is null return false:
    if (object.ReferenceEquals(p, null)) {
      return false;
    }

    // Delegates to Frame.Equals, so two messages are equal when their flags and all 16 data bytes
    // match.
    return (
      this._frame.Equals(p._frame)
      );
  }

  //! GetHashCode
  public override int GetHashCode()
  {
    int hash = 17;
    unchecked {
      hash = hash * 23 + this._frame.GetHashCode();
    }

    return hash;
  }
}
}
