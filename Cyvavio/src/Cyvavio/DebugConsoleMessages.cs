/*
 * Message classes that carry debug-console requests and a few control values, each turning its
 * fields into a compact binary form and back with BinaryWriter and BinaryReader. A sender fills an
 * instance through a constructor, Initialize or the setters, then calls Pack, which writes the
 * fields in a fixed order. A receiver rebuilds the instance with the Stream or BinaryReader
 * constructor, which runs Unpack in that same order. Size reports how many bytes Pack will write.
 * Strings travel as a one-byte length followed by UTF-8 bytes, which is why their setters cap them
 * at 255 bytes.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace Cyvavio {
namespace Cozmo {
namespace ExternalInterface {
// Runs a console function by name with the given arguments
public class RunDebugConsoleFuncMessage
{
  /// <summary>
  /// Unpack assigns this field directly, so the 255-byte setter check does not run on received
  /// data.
  /// </summary>
  private string _funcName;
  private string _funcArgs;

  public RunDebugConsoleFuncMessage() { }
  /// <summary>
  /// Goes through the property setters, so an over-long argument throws ArgumentException here
  /// rather than later at Pack time.
  /// </summary>
  public RunDebugConsoleFuncMessage(  string funcName,   string funcArgs  ) {
    this.funcName = funcName;
    this.funcArgs = funcArgs;
  }

  /// <summary>
  /// Reads the fields at once, so the stream must already be positioned at the start of this
  /// message's bytes.
  /// </summary>
  public RunDebugConsoleFuncMessage(Stream stream) {
    Unpack(stream);
  }

  public RunDebugConsoleFuncMessage(BinaryReader reader) {
    Unpack(reader);
  }

  /// <summary>
  /// 255 is the largest length the single length byte written by Pack can express; null and empty
  /// are accepted. The check counts bytes, not characters: "héllo" has 5 characters but 6 UTF-8
  /// bytes, since é encodes as 2.
  /// </summary>
  public   string funcName {
    get { return _funcName; }
    set {
      if( !String.IsNullOrEmpty(value) && (Encoding.UTF8.GetByteCount(value) > 255) )
      {
        throw new System.ArgumentException ("funcName string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _funcName = value;
    }
  }
  public   string funcArgs {
    get { return _funcArgs; }
    set {
      if( !String.IsNullOrEmpty(value) && (Encoding.UTF8.GetByteCount(value) > 255) )
      {
        throw new System.ArgumentException ("funcArgs string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _funcArgs = value;
    }
  }


  /// <summary>
  /// Returns this so a reused instance can be refilled and passed on in one expression; the setters
  /// run, so the same length rules apply.
  /// </summary>
  public RunDebugConsoleFuncMessage Initialize(  string funcName,   string funcArgs  ) {
    this.funcName = funcName;
    this.funcArgs = funcArgs;
    return this;
  }

  public void Unpack(Stream stream) {
    // A new BinaryReader is made on each call and not disposed, so the caller's stream stays
    // usable and a following read continues where this message ended.
    var reader = new BinaryReader(stream);
    Unpack(reader);
  }

  public void Unpack(BinaryReader reader) {
    /* String Property 'funcName' */
    {
      // The length prefix is one unsigned byte, 0 to 255. ReadByte throws EndOfStreamException if
      // the stream is already at its end; if fewer than len bytes remain, ReadBytes returns the
      // shorter array and the string is cut without an error.
      int len = reader.ReadByte();
      byte[] bytes = reader.ReadBytes(len);
      // A field packed as null arrives as an empty string, because Pack writes a zero length for
      // null; invalid UTF-8 sequences decode to the replacement character.
      _funcName = System.Text.Encoding.UTF8.GetString(bytes);
    }
    /* end 'funcName' */
    /* String Property 'funcArgs' */
    {
      // The second string is read right after the first, so the order here must match Pack.
      int len = reader.ReadByte();
      byte[] bytes = reader.ReadBytes(len);
      _funcArgs = System.Text.Encoding.UTF8.GetString(bytes);
    }
    /* end 'funcArgs' */
  }

  public void Pack(Stream stream) {
    var writer = new BinaryWriter(stream);
    Pack(writer);
  }

  /// <summary>
  /// Wire layout is [len][funcName bytes][len][funcArgs bytes]. Example: funcName "abc" and
  /// funcArgs null give 03 61 62 63 00, five bytes.
  /// </summary>
  public void Pack(BinaryWriter writer) {
    /* String Property 'funcName' */
    if( _funcName != null )
    {
      byte[] bytes = System.Text.Encoding.UTF8.GetBytes(_funcName);
      // The cast to byte keeps the true length only while the setter's 255-byte limit holds.
      writer.Write((byte)bytes.Length);
      writer.Write(bytes);
    }
    else
    {
      // Null is written as an empty string, so null and "" cannot be told apart after a round
      // trip.
      writer.Write((byte)0);
    }
    /* end 'funcName' */
    /* String Property 'funcArgs' */
    if( _funcArgs != null )
    {
      byte[] bytes = System.Text.Encoding.UTF8.GetBytes(_funcArgs);
      writer.Write((byte)bytes.Length);
      writer.Write(bytes);
    }
    else
    {
      writer.Write((byte)0);
    }
    /* end 'funcArgs' */
  }

  // size of packed bytes for this message
  public int Size {
    // Mirrors Pack: one length byte per string plus its UTF-8 byte count, with null counting only
    // the length byte. For the example above this returns 1+3+1+0 = 5. The encoding is recomputed
    // on every call.
    get {
      int size = 0;
      /* Size of funcName */
      size += 1;
      if(funcName != null) {
        size += Encoding.UTF8.GetByteCount(funcName);
      }
      /* Size of funcArgs */
      size += 1;
      if(funcArgs != null) {
        size += Encoding.UTF8.GetByteCount(funcArgs);
      }
      return size;
    }
  }

  /// <summary>
  /// Compares two lists element by element with Equals. The same reference, including both null,
  /// counts as equal; exactly one null, or different counts, does not. This class has no list
  /// fields, so nothing here calls it.
  /// </summary>
  public static bool ArrayEquals<T> (IList<T> a1, IList<T> a2) {
    if (Object.ReferenceEquals (a1, a2)) { return true; }
    if (object.ReferenceEquals (a1, null) || object.ReferenceEquals (a2, null)) { return false; }
    if (a1.Count != a2.Count) { return false; }

    for (int index = 0; index < a1.Count; ++index) {
      if (!a1[index].Equals (a2[index])) { return false; }
    }
    return true;
  }

  /// <summary>
  /// Handles a null left operand itself, so null == null is true and null == message is false
  /// without calling Equals on null.
  /// </summary>
  public static bool operator == (RunDebugConsoleFuncMessage a, RunDebugConsoleFuncMessage b) {
    if ( ReferenceEquals(a, null) ) { return ReferenceEquals(b, null); }
    return a.Equals(b);
  }

  public static bool operator != (RunDebugConsoleFuncMessage a, RunDebugConsoleFuncMessage b) {
    return !(a == b);
  }

  /// <summary>
  /// The as cast yields null for any other type, which the typed Equals then reports as unequal.
  /// </summary>
  public override bool Equals (object obj) {
    return Equals (obj as RunDebugConsoleFuncMessage);
  }

  /// <summary>
  /// string.Equals compares ordinally and treats two nulls as equal; a null field and an empty one
  /// are unequal here, even though they pack the same way.
  /// </summary>
  public bool Equals (RunDebugConsoleFuncMessage p) {
    // If parameter is null return false:
    if (object.ReferenceEquals (p, null)) { return false; }
    // Return true if all fields match:
    return ( (string.Equals(_funcName, p._funcName) )
    && (string.Equals(_funcArgs, p._funcArgs) ) );
  }

  /// <summary>
  /// Returns 17 for every instance regardless of field values, so equal messages always share a
  /// hash code.
  /// </summary>
  public override int GetHashCode () {
    int hash = 17;
    return hash;
  }
}

// Gets the value of a debug console variable by its name
public class GetDebugConsoleVarMessage
{
  /// <summary>
  /// Uses the same one-byte-length UTF-8 layout as funcName; Unpack fills it without the setter
  /// check.
  /// </summary>
  private string _varName;

  public GetDebugConsoleVarMessage() { }
  public GetDebugConsoleVarMessage(  string varName  ) {
    this.varName = varName;
  }

  public GetDebugConsoleVarMessage(Stream stream) {
    Unpack(stream);
  }

  public GetDebugConsoleVarMessage(BinaryReader reader) {
    Unpack(reader);
  }

  /// <summary>
  /// Rejects values over 255 UTF-8 bytes so the length fits in the single byte Pack writes.
  /// </summary>
  public   string varName {
    get { return _varName; }
    set {
      if( !String.IsNullOrEmpty(value) && (Encoding.UTF8.GetByteCount(value) > 255) )
      {
        throw new System.ArgumentException ("varName string is too long. Must decode to less than or equal to 255 bytes.", "value");
      }
      _varName = value;
    }
  }


  public GetDebugConsoleVarMessage Initialize(  string varName  ) {
    this.varName = varName;
    return this;
  }

  public void Unpack(Stream stream) {
    var reader = new BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// Reads one length byte and then that many bytes; a zero length gives an empty string.
  /// </summary>
  public void Unpack(BinaryReader reader) {
    /* String Property 'varName' */
    {
      int len = reader.ReadByte();
      byte[] bytes = reader.ReadBytes(len);
      _varName = System.Text.Encoding.UTF8.GetString(bytes);
    }
    /* end 'varName' */
  }

  public void Pack(Stream stream) {
    var writer = new BinaryWriter(stream);
    Pack(writer);
  }

  /// <summary>
  /// Packs as [len][bytes]: "speed" becomes 05 followed by five bytes, six in all, matching Size.
  /// </summary>
  public void Pack(BinaryWriter writer) {
    /* String Property 'varName' */
    if( _varName != null )
    {
      byte[] bytes = System.Text.Encoding.UTF8.GetBytes(_varName);
      writer.Write((byte)bytes.Length);
      writer.Write(bytes);
    }
    else
    {
      writer.Write((byte)0);
    }
    /* end 'varName' */
  }

  // size of packed bytes for this message
  public int Size {
    // One length byte plus the UTF-8 byte count, so this returns 1 when varName is null or empty.
    get {
      int size = 0;
      /* Size of varName */
      size += 1;
      if(varName != null) {
        size += Encoding.UTF8.GetByteCount(varName);
      }
      return size;
    }
  }

  public static bool ArrayEquals<T> (IList<T> a1, IList<T> a2) {
    if (Object.ReferenceEquals (a1, a2)) { return true; }
    if (object.ReferenceEquals (a1, null) || object.ReferenceEquals (a2, null)) { return false; }
    if (a1.Count != a2.Count) { return false; }

    for (int index = 0; index < a1.Count; ++index) {
      if (!a1[index].Equals (a2[index])) { return false; }
    }
    return true;
  }

  public static bool operator == (GetDebugConsoleVarMessage a, GetDebugConsoleVarMessage b) {
    if ( ReferenceEquals(a, null) ) { return ReferenceEquals(b, null); }
    return a.Equals(b);
  }

  public static bool operator != (GetDebugConsoleVarMessage a, GetDebugConsoleVarMessage b) {
    return !(a == b);
  }

  public override bool Equals (object obj) {
    return Equals (obj as GetDebugConsoleVarMessage);
  }

  public bool Equals (GetDebugConsoleVarMessage p) {
    // If parameter is null return false:
    if (object.ReferenceEquals (p, null)) { return false; }
    // Return true if all fields match:
    return ( (string.Equals(_varName, p._varName) ) );
  }

  /// <summary>
  /// Constant 17 for every instance, the same as in RunDebugConsoleFuncMessage.
  /// </summary>
  public override int GetHashCode () {
    int hash = 17;
    return hash;
  }
}

// Gets all the data for every debug console var
public class GetAllDebugConsoleVarMessage
{

  /// <summary>
  /// Has no fields: Pack writes nothing, Unpack reads nothing and Size is 0, so only the message's
  /// type carries meaning.
  /// </summary>
  public GetAllDebugConsoleVarMessage() { }

  public GetAllDebugConsoleVarMessage(Stream stream) {
    Unpack(stream);
  }

  public GetAllDebugConsoleVarMessage(BinaryReader reader) {
    Unpack(reader);
  }


  /// <summary>
  /// Neither wraps nor reads the stream, so its position is unchanged.
  /// </summary>
  public void Unpack(Stream stream) {
  }

  public void Unpack(BinaryReader reader) {
  }

  public void Pack(Stream stream) {
  }

  public void Pack(BinaryWriter writer) {
  }

  // size of packed bytes for this message
  public int Size {
    get {
      int size = 0;
      return size;
    }
  }
}

/// <summary>
/// Has no fields, like GetAllDebugConsoleVarMessage: packing and unpacking do nothing and Size is
/// 0. No equality operators are defined, so == compares references.
/// </summary>
public class GetJsonDasLogsMessage
{

  public GetJsonDasLogsMessage() { }

  public GetJsonDasLogsMessage(Stream stream) {
    Unpack(stream);
  }

  public GetJsonDasLogsMessage(BinaryReader reader) {
    Unpack(reader);
  }


  public void Unpack(Stream stream) {
  }

  public void Unpack(BinaryReader reader) {
  }

  public void Pack(Stream stream) {
  }

  public void Pack(BinaryWriter writer) {
  }

  // size of packed bytes for this message
  public int Size {
    get {
      int size = 0;
      return size;
    }
  }
}

// Enables or disables the speed chooser
public class SetEnableSpeedChooser
{
  /// <summary>
  /// Stays false when the parameterless constructor is used.
  /// </summary>
  private bool _enabled = false;

  public SetEnableSpeedChooser() { }
  public SetEnableSpeedChooser(  bool enabled  ) {
    this.enabled = enabled;
  }

  public SetEnableSpeedChooser(Stream stream) {
    Unpack(stream);
  }

  public SetEnableSpeedChooser(BinaryReader reader) {
    Unpack(reader);
  }

  public   bool enabled {
    get { return _enabled; }
    set { _enabled = value; }
  }


  public SetEnableSpeedChooser Initialize(  bool enabled  ) {
    this.enabled = enabled;
    return this;
  }

  public void Unpack(Stream stream) {
    var reader = new BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// ReadBoolean consumes one byte and treats any nonzero value as true.
  /// </summary>
  public void Unpack(BinaryReader reader) {
    /* Unpacking Property 'enabled' */
    _enabled = reader.ReadBoolean();
    /* end 'enabled' */
  }

  public void Pack(Stream stream) {
    var writer = new BinaryWriter(stream);
    Pack(writer);
  }

  /// <summary>
  /// BinaryWriter writes a bool as one byte, 1 or 0, which is the 1 counted by Size.
  /// </summary>
  public void Pack(BinaryWriter writer) {
    /* Packing Property 'enabled' */
    writer.Write(_enabled);
    /* end 'enabled' */
  }

  // size of packed bytes for this message
  public int Size {
    get {
      int size = 0;
      /* Size of enabled */
      size += 1;
      return size;
    }
  }

  public static bool ArrayEquals<T> (IList<T> a1, IList<T> a2) {
    if (Object.ReferenceEquals (a1, a2)) { return true; }
    if (object.ReferenceEquals (a1, null) || object.ReferenceEquals (a2, null)) { return false; }
    if (a1.Count != a2.Count) { return false; }

    for (int index = 0; index < a1.Count; ++index) {
      if (!a1[index].Equals (a2[index])) { return false; }
    }
    return true;
  }

  public static bool operator == (SetEnableSpeedChooser a, SetEnableSpeedChooser b) {
    if ( ReferenceEquals(a, null) ) { return ReferenceEquals(b, null); }
    return a.Equals(b);
  }

  public static bool operator != (SetEnableSpeedChooser a, SetEnableSpeedChooser b) {
    return !(a == b);
  }

  public override bool Equals (object obj) {
    return Equals (obj as SetEnableSpeedChooser);
  }

  public bool Equals (SetEnableSpeedChooser p) {
    // If parameter is null return false:
    if (object.ReferenceEquals (p, null)) { return false; }
    // Return true if all fields match:
    return ( (_enabled.Equals(p._enabled) ) );
  }

  /// <summary>
  /// Starts at 17 and multiplies by 23 before adding: true hashes to 17*23+1 = 392, false to 391.
  /// </summary>
  public override int GetHashCode () {
    int hash = 17;
    hash = hash * 23 + _enabled.GetHashCode();
    return hash;
  }
}

/// <summary>
/// Carries a single unsigned 32-bit value, packed as four little-endian bytes.
/// </summary>
public class LogRawCliffData
{
  private uint _length_ms = 0;

  public LogRawCliffData() { }
  public LogRawCliffData(  uint length_ms  ) {
    this.length_ms = length_ms;
  }

  public LogRawCliffData(Stream stream) {
    Unpack(stream);
  }

  public LogRawCliffData(BinaryReader reader) {
    Unpack(reader);
  }

  public   uint length_ms {
    get { return _length_ms; }
    set { _length_ms = value; }
  }


  public LogRawCliffData Initialize(  uint length_ms  ) {
    this.length_ms = length_ms;
    return this;
  }

  public void Unpack(Stream stream) {
    var reader = new BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// BinaryReader reads the four bytes as little-endian, the order BinaryWriter writes them,
  /// whatever the platform's byte order.
  /// </summary>
  public void Unpack(BinaryReader reader) {
    /* Unpacking Property 'length_ms' */
    _length_ms = reader.ReadUInt32();
    /* end 'length_ms' */
  }

  public void Pack(Stream stream) {
    var writer = new BinaryWriter(stream);
    Pack(writer);
  }

  public void Pack(BinaryWriter writer) {
    /* Packing Property 'length_ms' */
    writer.Write(_length_ms);
    /* end 'length_ms' */
  }

  // size of packed bytes for this message
  public int Size {
    get {
      int size = 0;
      /* Size of length_ms */
      size += 4;
      return size;
    }
  }

  public static bool ArrayEquals<T> (IList<T> a1, IList<T> a2) {
    if (Object.ReferenceEquals (a1, a2)) { return true; }
    if (object.ReferenceEquals (a1, null) || object.ReferenceEquals (a2, null)) { return false; }
    if (a1.Count != a2.Count) { return false; }

    for (int index = 0; index < a1.Count; ++index) {
      if (!a1[index].Equals (a2[index])) { return false; }
    }
    return true;
  }

  public static bool operator == (LogRawCliffData a, LogRawCliffData b) {
    if ( ReferenceEquals(a, null) ) { return ReferenceEquals(b, null); }
    return a.Equals(b);
  }

  public static bool operator != (LogRawCliffData a, LogRawCliffData b) {
    return !(a == b);
  }

  public override bool Equals (object obj) {
    return Equals (obj as LogRawCliffData);
  }

  public bool Equals (LogRawCliffData p) {
    // If parameter is null return false:
    if (object.ReferenceEquals (p, null)) { return false; }
    // Return true if all fields match:
    return ( (_length_ms.Equals(p._length_ms) ) );
  }

  /// <summary>
  /// A uint's hash code is its value as an int, so length_ms 1000 gives 391+1000 = 1391.
  /// </summary>
  public override int GetHashCode () {
    int hash = 17;
    hash = hash * 23 + _length_ms.GetHashCode();
    return hash;
  }
}

/// <summary>
/// Holds one PerfMetricCommandType value, sent on the wire as a single byte.
/// </summary>
public class PerfMetricCommand
{
  private PerfMetricCommandType _command;

  public PerfMetricCommand() { }
  public PerfMetricCommand(  PerfMetricCommandType command  ) {
    this.command = command;
  }

  public PerfMetricCommand(Stream stream) {
    Unpack(stream);
  }

  public PerfMetricCommand(BinaryReader reader) {
    Unpack(reader);
  }

  public   PerfMetricCommandType command {
    get { return _command; }
    set { _command = value; }
  }


  public PerfMetricCommand Initialize(  PerfMetricCommandType command  ) {
    this.command = command;
    return this;
  }

  public void Unpack(Stream stream) {
    var reader = new BinaryReader(stream);
    Unpack(reader);
  }

  /// <summary>
  /// Casts the byte back to the enum without checking that it names a defined member, so an unknown
  /// value passes through as a bare number.
  /// </summary>
  public void Unpack(BinaryReader reader) {
    /* Unpacking Property 'command' */
    _command = (PerfMetricCommandType)reader.ReadByte();
    /* end 'command' */
  }

  public void Pack(Stream stream) {
    var writer = new BinaryWriter(stream);
    Pack(writer);
  }

  /// <summary>
  /// Only the low 8 bits are written, so enum values must lie in 0 to 255 to come back unchanged.
  /// </summary>
  public void Pack(BinaryWriter writer) {
    /* Packing Property 'command' */
    writer.Write((byte)_command);
    /* end 'command' */
  }

  // size of packed bytes for this message
  public int Size {
    get {
      int size = 0;
      /* Size of command */
      size += 1;
      return size;
    }
  }

  public static bool ArrayEquals<T> (IList<T> a1, IList<T> a2) {
    if (Object.ReferenceEquals (a1, a2)) { return true; }
    if (object.ReferenceEquals (a1, null) || object.ReferenceEquals (a2, null)) { return false; }
    if (a1.Count != a2.Count) { return false; }

    for (int index = 0; index < a1.Count; ++index) {
      if (!a1[index].Equals (a2[index])) { return false; }
    }
    return true;
  }

  public static bool operator == (PerfMetricCommand a, PerfMetricCommand b) {
    if ( ReferenceEquals(a, null) ) { return ReferenceEquals(b, null); }
    return a.Equals(b);
  }

  public static bool operator != (PerfMetricCommand a, PerfMetricCommand b) {
    return !(a == b);
  }

  public override bool Equals (object obj) {
    return Equals (obj as PerfMetricCommand);
  }

  public bool Equals (PerfMetricCommand p) {
    // If parameter is null return false:
    if (object.ReferenceEquals (p, null)) { return false; }
    // Return true if all fields match:
    return ( (_command.Equals(p._command) ) );
  }

  public override int GetHashCode () {
    int hash = 17;
    hash = hash * 23 + _command.GetHashCode();
    return hash;
  }
}

/// <summary>
/// Has no fields: Pack and Unpack do nothing and Size is 0.
/// </summary>
public class PerfMetricGetStatus
{

  public PerfMetricGetStatus() { }

  public PerfMetricGetStatus(Stream stream) {
    Unpack(stream);
  }

  public PerfMetricGetStatus(BinaryReader reader) {
    Unpack(reader);
  }


  public void Unpack(Stream stream) {
  }

  public void Unpack(BinaryReader reader) {
  }

  public void Pack(Stream stream) {
  }

  public void Pack(BinaryWriter writer) {
  }

  // size of packed bytes for this message
  public int Size {
    get {
      int size = 0;
      return size;
    }
  }
}
}  // namespace ExternalInterface
}  // namespace Cozmo
}  // namespace Cyvavio
