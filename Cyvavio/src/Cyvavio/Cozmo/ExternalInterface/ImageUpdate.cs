/*
 * Defines six small messages that convert a few fields to a binary layout and back. Pack writes
 * the fields in order through a BinaryWriter, Unpack reads them in that same order, and Size gives
 * the number of bytes Pack produces. Send modes go out as one unsigned byte, resolution as one
 * signed byte, booleans as one byte, and each path as a one-byte length followed by its UTF-8
 * bytes, which is why the path setters cap the encoded length at 255. Constructors and Initialize
 * set fields through the properties, while Unpack assigns the backing fields directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Cyvavio.Cozmo.ExternalInterface
{
  /// <summary>
  /// Carries one image send mode, serialized as a single byte.
  /// </summary>
  public class ImageRequest
  {
    private ImageSendMode _mode;

    public ImageRequest()
    {
    }

    public ImageRequest(ImageSendMode mode)
    {
      this.mode = mode;
    }

    public ImageRequest(Stream stream)
    {
      Unpack(stream);
    }

    public ImageRequest(BinaryReader reader)
    {
      Unpack(reader);
    }

    public ImageSendMode mode
    {
      get { return _mode; }
      set { _mode = value; }
    }

    public ImageRequest Initialize(ImageSendMode mode)
    {
      this.mode = mode;
      return this;
    }
    
    public void Unpack(Stream stream)
    {
      var reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader)
    {
      // Any byte value is accepted; the enum cast does not check that it names a defined
      // ImageSendMode member.
      _mode = (ImageSendMode)reader.ReadByte();
    }

    public void Pack(Stream stream)
    {
      var writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer)
    {
      // The byte cast keeps only the low eight bits, so this layout holds mode values from 0 to
      // 255.
      writer.Write((byte)_mode);
    }

    public int Size
    {
      get
      {
        var result = 0;
        result += 1;
        return result;
      }
    }

    /// <summary>
    /// Compares lists element by element: the same reference or both null count as equal, exactly
    /// one null or differing counts as unequal, and otherwise each pair is tested with the first
    /// list's element's Equals, stopping at the first mismatch, so a null element in a1 throws.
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

    /// <summary>
    /// A null left operand is equal only to a null right one; otherwise Equals decides, and it
    /// returns false for a null right operand.
    /// </summary>
    public static bool operator ==(ImageRequest a, ImageRequest b)
    {
        if (ReferenceEquals(a, null))
        {
            return ReferenceEquals(b, null);
        }

        return a.Equals(b);
    }

    public static bool operator !=(ImageRequest a, ImageRequest b)
    {
        return !(a == b);
    }

    /// <summary>
    /// The as cast yields null for any object that is not an ImageRequest, which the typed Equals
    /// turns into false.
    /// </summary>
    public override bool Equals(object obj)
    {
        return Equals(obj as ImageRequest);
    }

    public bool Equals(ImageRequest p)
    {
        if (ReferenceEquals(p, null))
        {
            return false;
        }

        if (!_mode.Equals(p._mode)) return false;
      return true;
    }

    public override int GetHashCode()
    {
        var result = 17;
      unchecked
      {
          // unchecked lets the seed of 17 times 23 plus the field's hash wrap on overflow instead
          // of throwing.
          result = result*23 + _mode.GetHashCode();
      }
      return result;
    }
  }

  /// <summary>
  /// Carries a send mode and a resolution, two bytes on the wire in that order.
  /// </summary>
  public class SetRobotImageSendMode
  {
    private ImageSendMode _mode;
    private ImageResolution _resolution;

    public SetRobotImageSendMode()
    {
    }

    public SetRobotImageSendMode(ImageSendMode mode, ImageResolution resolution)
    {
      this.mode = mode;
      this.resolution = resolution;
    }

    public SetRobotImageSendMode(Stream stream)
    {
      Unpack(stream);
    }

    public SetRobotImageSendMode(BinaryReader reader)
    {
      Unpack(reader);
    }

    public ImageSendMode mode
    {
      get { return _mode; }
      set { _mode = value; }
    }

    public ImageResolution resolution
    {
      get { return _resolution; }
      set { _resolution = value; }
    }

    public SetRobotImageSendMode Initialize(ImageSendMode mode, ImageResolution resolution)
    {
      this.mode = mode;
      this.resolution = resolution;
      return this;
    }
    
    public void Unpack(Stream stream)
    {
      var reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader)
    {
      _mode = (ImageSendMode)reader.ReadByte();
      // Must mirror Pack's order: mode byte first, then resolution as a signed byte, so resolution
      // values from -128 to 127 survive the round trip.
      _resolution = (ImageResolution)reader.ReadSByte();
    }

    public void Pack(Stream stream)
    {
      var writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer)
    {
      writer.Write((byte)_mode);
      // Writing an sbyte emits one byte; the signed cast means resolution values outside -128 to
      // 127 wrap.
      writer.Write((sbyte)_resolution);
    }

    /// <summary>
    /// One byte for the mode plus one for the resolution, 2 in all, matching the two writes in
    /// Pack.
    /// </summary>
    public int Size
    {
      get
      {
        var result = 0;
        result += 1;
        result += 1;
        return result;
      }
    }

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

    public static bool operator ==(SetRobotImageSendMode a, SetRobotImageSendMode b)
    {
        if (ReferenceEquals(a, null))
        {
            return ReferenceEquals(b, null);
        }

        return a.Equals(b);
    }

    public static bool operator !=(SetRobotImageSendMode a, SetRobotImageSendMode b)
    {
        return !(a == b);
    }

    public override bool Equals(object obj)
    {
        return Equals(obj as SetRobotImageSendMode);
    }

    public bool Equals(SetRobotImageSendMode p)
    {
        if (ReferenceEquals(p, null))
        {
            return false;
        }

        // Both fields must match; the hash below mixes both in the same order.
        if (!_mode.Equals(p._mode)) return false;
      if (!_resolution.Equals(p._resolution)) return false;
      return true;
    }

    public override int GetHashCode()
    {
        var result = 17;
      unchecked
      {
          result = result*23 + _mode.GetHashCode();
          result = result*23 + _resolution.GetHashCode();
      }
      return result;
    }
  }

  /// <summary>
  /// Carries a send mode and a path string; the path is length-prefixed on the wire.
  /// </summary>
  public class SaveImages
  {
    private ImageSendMode _mode;
    private string _path;

    public SaveImages()
    {
    }

    public SaveImages(ImageSendMode mode, string path)
    {
      this.mode = mode;
      this.path = path;
    }

    public SaveImages(Stream stream)
    {
      Unpack(stream);
    }

    public SaveImages(BinaryReader reader)
    {
      Unpack(reader);
    }

    public ImageSendMode mode
    {
      get { return _mode; }
      set { _mode = value; }
    }

    public string path
    {
      get { return _path; }
      set
      {
        // Null and empty pass unchecked; otherwise the limit is on UTF-8 bytes, not characters, so
        // 128 characters that each take two bytes (256 bytes) are rejected. The cap matches the
        // single length byte Pack writes.
        if(!string.IsNullOrEmpty(value) && Encoding.UTF8.GetByteCount(value) > 255)
        {
          throw new ArgumentException("path string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _path = value;
      }
    }

    public SaveImages Initialize(ImageSendMode mode, string path)
    {
      this.mode = mode;
      this.path = path;
      return this;
    }
    
    public void Unpack(Stream stream)
    {
      var reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader)
    {
      _mode = (ImageSendMode)reader.ReadByte();
      // The length prefix is read as an unsigned byte, 0 to 255; if the stream ends sooner,
      // ReadBytes returns fewer bytes and the shorter text is decoded.
      var path_length = (int)reader.ReadByte();
      var path_bytes = reader.ReadBytes(path_length);
      // A zero length decodes to an empty string, not null, so a path packed as null comes back as
      // "" and no longer equals the original under string.Equals.
      _path = Encoding.UTF8.GetString(path_bytes);
    }

    public void Pack(Stream stream)
    {
      var writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer)
    {
      writer.Write((byte)_mode);
      // A null path is written as a zero length with no bytes, the same bytes an empty path
      // produces.
      if (_path != null)
      {
        var pathBytes = Encoding.UTF8.GetBytes(_path);
        // The byte cast is exact only up to 255 bytes, which the setter enforces for values set
        // through the property.
        writer.Write((byte)pathBytes.Length);
        writer.Write(pathBytes);
      }
      else
      {
        writer.Write((byte)0);
      }
    }

    /// <summary>
    /// Two fixed bytes plus the path's UTF-8 length; for example path "abc" gives 1 + 1 + 3 = 5,
    /// and a null path gives 2.
    /// </summary>
    public int Size
    {
      get
      {
        var result = 0;
        result += 1;
        result += 1;
        if (path != null)
        {
          result += Encoding.UTF8.GetByteCount(path);
        }
        return result;
      }
    }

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

    public static bool operator ==(SaveImages a, SaveImages b)
    {
        if (ReferenceEquals(a, null))
        {
            return ReferenceEquals(b, null);
        }

        return a.Equals(b);
    }

    public static bool operator !=(SaveImages a, SaveImages b)
    {
        return !(a == b);
    }

    public override bool Equals(object obj)
    {
        return Equals(obj as SaveImages);
    }

    public bool Equals(SaveImages p)
    {
        if (ReferenceEquals(p, null))
        {
            return false;
        }

        if (!_mode.Equals(p._mode)) return false;
      // The static string.Equals compares ordinally and treats two nulls as equal, so it needs no
      // null guard.
      if (!string.Equals(_path, p._path)) return false;
      return true;
    }

    /// <summary>
    /// Only the mode feeds the hash; the path is left out, which still gives equal objects equal
    /// hashes since Equals also requires the same mode.
    /// </summary>
    public override int GetHashCode()
    {
        var result = 17;
      unchecked
      {
          result = result*23 + _mode.GetHashCode();
      }
      return result;
    }
  }

  /// <summary>
  /// Carries one boolean flag as a single byte.
  /// </summary>
  public class EnableColorImages
  {
    private bool _enable;

    public EnableColorImages()
    {
    }

    public EnableColorImages(bool enable)
    {
      this.enable = enable;
    }

    public EnableColorImages(Stream stream)
    {
      Unpack(stream);
    }

    public EnableColorImages(BinaryReader reader)
    {
      Unpack(reader);
    }

    public bool enable
    {
      get { return _enable; }
      set { _enable = value; }
    }

    public EnableColorImages Initialize(bool enable)
    {
      this.enable = enable;
      return this;
    }
    
    public void Unpack(Stream stream)
    {
      var reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader)
    {
      // ReadBoolean consumes one byte and reads any nonzero value as true.
      _enable = reader.ReadBoolean();
    }

    public void Pack(Stream stream)
    {
      var writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer)
    {
      // BinaryWriter writes a bool as one byte, 1 for true and 0 for false.
      writer.Write(_enable);
    }

    public int Size
    {
      get
      {
        var result = 0;
        result += 1;
        return result;
      }
    }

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

    public static bool operator ==(EnableColorImages a, EnableColorImages b)
    {
        if (ReferenceEquals(a, null))
        {
            return ReferenceEquals(b, null);
        }

        return a.Equals(b);
    }

    public static bool operator !=(EnableColorImages a, EnableColorImages b)
    {
        return !(a == b);
    }

    public override bool Equals(object obj)
    {
        return Equals(obj as EnableColorImages);
    }

    public bool Equals(EnableColorImages p)
    {
        if (ReferenceEquals(p, null))
        {
            return false;
        }

        if (!_enable.Equals(p._enable)) return false;
      return true;
    }

    public override int GetHashCode()
    {
        var result = 17;
      unchecked
      {
          // A bool hashes to 1 for true and 0 for false, so the result is 392 or 391.
          result = result*23 + _enable.GetHashCode();
      }
      return result;
    }
  }

  /// <summary>
  /// Same layout as SaveImages but led by a boolean: one flag byte, one length byte, then the
  /// path's UTF-8 bytes.
  /// </summary>
  public class SaveRobotState
  {
    private bool _enabled;
    private string _path;

    public SaveRobotState()
    {
    }

    public SaveRobotState(bool enabled, string path)
    {
      this.enabled = enabled;
      this.path = path;
    }

    public SaveRobotState(Stream stream)
    {
      Unpack(stream);
    }

    public SaveRobotState(BinaryReader reader)
    {
      Unpack(reader);
    }

    public bool enabled
    {
      get { return _enabled; }
      set { _enabled = value; }
    }

    public string path
    {
      get { return _path; }
      set
      {
        // Same UTF-8 byte limit as SaveImages.path, tied to the one-byte length prefix; null and
        // empty skip the check.
        if(!string.IsNullOrEmpty(value) && Encoding.UTF8.GetByteCount(value) > 255)
        {
          throw new ArgumentException("path string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _path = value;
      }
    }

    public SaveRobotState Initialize(bool enabled, string path)
    {
      this.enabled = enabled;
      this.path = path;
      return this;
    }
    
    public void Unpack(Stream stream)
    {
      var reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader)
    {
      _enabled = reader.ReadBoolean();
      // Reads the unsigned length byte and then that many bytes, so an empty or null path comes
      // back as an empty string.
      var path_length = (int)reader.ReadByte();
      var path_bytes = reader.ReadBytes(path_length);
      _path = Encoding.UTF8.GetString(path_bytes);
    }

    public void Pack(Stream stream)
    {
      var writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer)
    {
      writer.Write(_enabled);
      // A null path writes only a zero length byte.
      if (_path != null)
      {
        var pathBytes = Encoding.UTF8.GetBytes(_path);
        writer.Write((byte)pathBytes.Length);
        writer.Write(pathBytes);
      }
      else
      {
        writer.Write((byte)0);
      }
    }

    public int Size
    {
      get
      {
        var result = 0;
        result += 1;
        result += 1;
        // For example, enabled with path "log" gives 1 + 1 + 3 = 5 bytes.
        if (path != null)
        {
          result += Encoding.UTF8.GetByteCount(path);
        }
        return result;
      }
    }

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

    public static bool operator ==(SaveRobotState a, SaveRobotState b)
    {
        if (ReferenceEquals(a, null))
        {
            return ReferenceEquals(b, null);
        }

        return a.Equals(b);
    }

    public static bool operator !=(SaveRobotState a, SaveRobotState b)
    {
        return !(a == b);
    }

    public override bool Equals(object obj)
    {
        return Equals(obj as SaveRobotState);
    }

    public bool Equals(SaveRobotState p)
    {
        if (ReferenceEquals(p, null))
        {
            return false;
        }

        if (!_enabled.Equals(p._enabled)) return false;
      if (!string.Equals(_path, p._path)) return false;
      return true;
    }

    /// <summary>
    /// The hash uses only the flag; two states that differ only in path share a hash but still
    /// compare unequal.
    /// </summary>
    public override int GetHashCode()
    {
        var result = 17;
      unchecked
      {
          result = result*23 + _enabled.GetHashCode();
      }
      return result;
    }
  }

  /// <summary>
  /// Carries a raw byte rather than a bool, so every value from 0 to 255 is stored and sent
  /// unchanged.
  /// </summary>
  public class EnableDisplay
  {
    private byte _enable;

    public EnableDisplay()
    {
    }

    public EnableDisplay(byte enable)
    {
      this.enable = enable;
    }

    public EnableDisplay(Stream stream)
    {
      Unpack(stream);
    }

    public EnableDisplay(BinaryReader reader)
    {
      Unpack(reader);
    }

    public byte enable
    {
      get { return _enable; }
      set { _enable = value; }
    }

    public EnableDisplay Initialize(byte enable)
    {
      this.enable = enable;
      return this;
    }
    
    public void Unpack(Stream stream)
    {
      var reader = new BinaryReader(stream);
      Unpack(reader);
    }

    public void Unpack(BinaryReader reader)
    {
      // Reads exactly one byte with no interpretation.
      _enable = reader.ReadByte();
    }

    public void Pack(Stream stream)
    {
      var writer = new BinaryWriter(stream);
      Pack(writer);
    }

    public void Pack(BinaryWriter writer)
    {
      writer.Write(_enable);
    }

    public int Size
    {
      get
      {
        var result = 0;
        result += 1;
        return result;
      }
    }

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

    public static bool operator ==(EnableDisplay a, EnableDisplay b)
    {
        if (ReferenceEquals(a, null))
        {
            return ReferenceEquals(b, null);
        }

        return a.Equals(b);
    }

    public static bool operator !=(EnableDisplay a, EnableDisplay b)
    {
        return !(a == b);
    }

    public override bool Equals(object obj)
    {
        return Equals(obj as EnableDisplay);
    }

    public bool Equals(EnableDisplay p)
    {
        if (ReferenceEquals(p, null))
        {
            return false;
        }

        if (!_enable.Equals(p._enable)) return false;
      return true;
    }

    public override int GetHashCode()
    {
        var result = 17;
      unchecked
      {
          // A byte hashes to its own value, so enable 1 gives 17 * 23 + 1 = 392.
          result = result*23 + _enable.GetHashCode();
      }
      return result;
    }
  }
}
