/*
 * Carries the result of checking a console variable: its name, a status text, its value as a
 * ConsoleVarUnion and a success flag, and converts them to and from a binary form. The name gets a
 * one-byte length prefix and the status a two-byte one, so the setters cap their UTF-8 sizes at
 * 255 and 65535 bytes. The union packs itself and the flag takes one byte. Pack, Unpack and Size
 * follow the same field order, and varValue is kept non-null so Pack, Size, Equals and GetHashCode
 * use it directly.
 */
using System;
using System.Collections.Generic;
namespace Cyvavio.Cozmo.ExternalInterface {
  public class VerifyDebugConsoleVarMessage {
    private string _varName;
    public string varName {
      get {
        return _varName;
      }
      set {
        // The one-byte prefix limits the name to 255 UTF-8 bytes; 200 two-byte characters make 400
        // bytes and are rejected.
        if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
          throw new System.ArgumentException("varName string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _varName = value;
      }
    }

    private string _statusMessage;
    public string statusMessage {
      get {
        return _statusMessage;
      }
      set {
        if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 65535) {
          throw new System.ArgumentException("statusMessage string is too long. Must decode to less than or equal to 65535 bytes.", "value");
        }
        _statusMessage = value;
      }
    }

    private ConsoleVarUnion _varValue;
    public ConsoleVarUnion varValue {
      get {
        return _varValue;
      }
      set {
        // The union is required; the default constructor and Unpack both supply one, so it stays
        // non-null.
        if (value == null) {
          throw new System.ArgumentNullException("varValue cannot be null.", "value");
        }
        _varValue = value;
      }
    }

    private bool _success;
    public bool success {
      get {
        return _success;
      }
      set {
        _success = value;
      }
    }


    public VerifyDebugConsoleVarMessage() {
      varValue = new ConsoleVarUnion();
    }

    public VerifyDebugConsoleVarMessage(string varName, string statusMessage, ConsoleVarUnion varValue, bool success) {
      this.varName = varName;
      this.statusMessage = statusMessage;
      this.varValue = varValue;
      this.success = success;
    }

    public VerifyDebugConsoleVarMessage(System.IO.Stream stream) {
      Unpack(stream);
    }

    public VerifyDebugConsoleVarMessage(System.IO.BinaryReader reader) {
      Unpack(reader);
    }

    public VerifyDebugConsoleVarMessage Initialize(string varName, string statusMessage, ConsoleVarUnion varValue, bool success) {
      this.varName = varName;
      this.statusMessage = statusMessage;
      this.varValue = varValue;
      this.success = success;
      return this;
    }

    /// <summary>
    /// Keeps the existing union object and passes the state to its Initialize instead of replacing
    /// it, so varValue must already be set, which every constructor ensures.
    /// </summary>
    public VerifyDebugConsoleVarMessage Initialize<T0>(string varName, string statusMessage, T0 varValueState, bool success) {
      this.varName = varName;
      this.statusMessage = statusMessage;
      varValue.Initialize(varValueState);
      this.success = success;
      return this;
    }

    public void Unpack(System.IO.Stream stream) {
      var reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(System.IO.BinaryReader reader) {
      // Reads fields in Pack's order: the byte-length name, the ushort-length status, the union,
      // then the flag; zero lengths give empty strings, so nulls that were packed come back as "".
      byte _size_varName = reader.ReadByte();
      byte[] _bytes_varName = reader.ReadBytes(_size_varName);
      _varName = System.Text.Encoding.UTF8.GetString(_bytes_varName);
      ushort _size_statusMessage = reader.ReadUInt16();
      byte[] _bytes_statusMessage = reader.ReadBytes(_size_statusMessage);
      _statusMessage = System.Text.Encoding.UTF8.GetString(_bytes_statusMessage);
      _varValue = new ConsoleVarUnion(reader);
      // ReadBoolean treats any nonzero byte as true.
      _success = reader.ReadBoolean();
    }

    public void Pack(System.IO.Stream stream) {
      var writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(System.IO.BinaryWriter writer) {
      if (_varName != null) {
        byte[] _data_varName = System.Text.Encoding.UTF8.GetBytes(_varName);
        // The setter and Unpack both keep the name at or below 255 bytes, so this byte cast keeps
        // the full length.
        writer.Write((byte)(_data_varName.Length));
        writer.Write(_data_varName);
      }
      else {
        writer.Write((byte)(0));
      }
      if (_statusMessage != null) {
        byte[] _data_statusMessage = System.Text.Encoding.UTF8.GetBytes(_statusMessage);
        writer.Write((ushort)(_data_statusMessage.Length));
        writer.Write(_data_statusMessage);
      }
      else {
        writer.Write((ushort)(0));
      }
      _varValue.Pack(writer);
      writer.Write(_success);
    }

    public int Size {
      get {
        int ret = 0;
        // Size follows Pack: 1 + name bytes + 2 + status bytes + the union's size + 1 for the
        // flag; name "abc" and status "ok" give 1 + 3 + 2 + 2 + varValue.Size + 1 = 9 +
        // varValue.Size.
        ret++;
        if (varName != null) {
          ret += System.Text.Encoding.UTF8.GetByteCount(varName);
        }
        ret += 2;
        if (statusMessage != null) {
          ret += System.Text.Encoding.UTF8.GetByteCount(statusMessage);
        }
        ret += varValue.Size;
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

    public static bool operator ==(VerifyDebugConsoleVarMessage a, VerifyDebugConsoleVarMessage b) {
      if (ReferenceEquals(a, null))
        return ReferenceEquals(b, null);
      return a.Equals(b);
    }

    public static bool operator !=(VerifyDebugConsoleVarMessage a, VerifyDebugConsoleVarMessage b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      return Equals(obj as VerifyDebugConsoleVarMessage);
    }

    public bool Equals(VerifyDebugConsoleVarMessage p) {
      if (ReferenceEquals(p, null))
        return false;
      // Compares the strings with static string.Equals, so a null varName or statusMessage on
      // either side is handled.
      return string.Equals(_varName, p._varName) && string.Equals(_statusMessage, p._statusMessage) && _varValue.Equals(p._varValue) && _success.Equals(p._success);
    }

    public override int GetHashCode() {
      var ret = 17;
      // Only the union and the flag feed the hash; leaving the strings out still keeps equal
      // messages hashing alike.
      ret = ret * 23 + _varValue.GetHashCode();
      ret = ret * 23 + _success.GetHashCode();
      return ret;
    }
  } // VerifyDebugConsoleVarMessage
} // Cyvavio.Cozmo.ExternalInterface
