/*
 * Carries one console log line and its log level, and converts them to and from a binary form: a
 * two-byte length, the line's UTF-8 bytes, then one byte for the level. The line setter limits the
 * UTF-8 size to what that two-byte prefix can hold, and Pack, Unpack and Size all follow the same
 * layout. Equality compares both fields, while the hash uses only the level.
 */
using System;
using System.Collections.Generic;
namespace Cyvavio.Cozmo.ExternalInterface {
  public class DebugAppendConsoleLogLine {
    private string _line;
    public string line {
      get {
        return _line;
      }
      set {
        // The length is sent as a ushort, so more than 65535 UTF-8 bytes cannot be written; bytes
        // are counted, not characters, so 40000 two-byte characters (80000 bytes) are rejected.
        if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 65535) {
          throw new System.ArgumentException("line string is too long. Must decode to less than or equal to 65535 bytes.", "value");
        }
        _line = value;
      }
    }

    private LogLevel _logLevel;
    public LogLevel logLevel {
      get {
        return _logLevel;
      }
      set {
        _logLevel = value;
      }
    }


    public DebugAppendConsoleLogLine() {
    }

    public DebugAppendConsoleLogLine(string line, LogLevel logLevel) {
      this.line = line;
      this.logLevel = logLevel;
    }

    public DebugAppendConsoleLogLine(System.IO.Stream stream) {
      Unpack(stream);
    }

    public DebugAppendConsoleLogLine(System.IO.BinaryReader reader) {
      Unpack(reader);
    }

    public DebugAppendConsoleLogLine Initialize(string line, LogLevel logLevel) {
      this.line = line;
      this.logLevel = logLevel;
      return this;
    }

    public void Unpack(System.IO.Stream stream) {
      var reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(System.IO.BinaryReader reader) {
      // A zero length gives an empty string, so a line packed as null reads back as "" rather than
      // null.
      ushort _size_line = reader.ReadUInt16();
      byte[] _bytes_line = reader.ReadBytes(_size_line);
      _line = System.Text.Encoding.UTF8.GetString(_bytes_line);
      // The level comes back from the single byte Pack writes and is cast to LogLevel.
      _logLevel = (LogLevel)reader.ReadByte();
    }

    public void Pack(System.IO.Stream stream) {
      var writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(System.IO.BinaryWriter writer) {
      // A null line is written as a zero length with no bytes after it.
      if (_line != null) {
        byte[] _data_line = System.Text.Encoding.UTF8.GetBytes(_line);
        writer.Write((ushort)(_data_line.Length));
        writer.Write(_data_line);
      }
      else {
        writer.Write((ushort)(0));
      }
      writer.Write((byte)(_logLevel));
    }

    public int Size {
      get {
        int ret = 0;
        // Two bytes of length prefix, the line's UTF-8 bytes, and one byte for the level: "héllo"
        // gives 2 + 6 + 1 = 9, since é takes two bytes.
        ret += 2;
        if (line != null) {
          ret += System.Text.Encoding.UTF8.GetByteCount(line);
        }
        ret += 1;
        return ret;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      if (ReferenceEquals(a1, a2))
        return true;
      if (ReferenceEquals(a1, null))
        return false;
      if (ReferenceEquals(a2, null))
        return false;
      if (a1.Count != a2.Count)
        return false;
      for (int i = 0; i < a1.Count; i++) {
        if (!a1[i].Equals(a2[i]))
          return false;
      }
      return true;
    }

    public static bool operator ==(DebugAppendConsoleLogLine a, DebugAppendConsoleLogLine b) {
      if (ReferenceEquals(a, null))
        return ReferenceEquals(b, null);
      return a.Equals(b);
    }

    public static bool operator !=(DebugAppendConsoleLogLine a, DebugAppendConsoleLogLine b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as DebugAppendConsoleLogLine);
    }

    public bool Equals(DebugAppendConsoleLogLine p) {
      if (ReferenceEquals(p, null))
        return false;
      // A null line compares equal only to another null line.
      return string.Equals(_line, p._line) && _logLevel.Equals(p._logLevel);
    }

    public override int GetHashCode() {
      var ret = 17;
      // Only the level feeds the hash; equal messages always share a level, so they still hash
      // alike.
      ret = ret * 23 + _logLevel.GetHashCode();
      return ret;
    }
  } // DebugAppendConsoleLogLine
} // Cyvavio.Cozmo.ExternalInterface
