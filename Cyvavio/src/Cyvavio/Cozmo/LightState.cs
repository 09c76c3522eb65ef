/*
 * Carries one light's settings as seven scalar fields and converts them to and from a 10-byte
 * binary layout: two unsigned 16-bit colors, four single-byte frame counts, then a signed 16-bit
 * offset. Unpack reads and Pack writes the fields in that same declaration order, and Size adds up
 * the same widths, so all three must change together when a field is added or retyped. Equality
 * compares every field and the hash mixes every field, so the two agree.
 */
using System;
using System.IO;
using System.Collections.Generic;
namespace Cyvavio.Cozmo {
  public class LightState {
    /// <summary>
    /// Both colors are stored as raw ushort values, which this class neither checks nor converts.
    /// </summary>
    private ushort _onColor;
    private ushort _offColor;
    /// <summary>
    /// These are byte fields, so each frame count holds 0 to 255.
    /// </summary>
    private byte _onFrames;
    private byte _offFrames;
    private byte _transitionOnFrames;
    private byte _transitionOffFrames;
    /// <summary>
    /// The offset is signed, so it holds -32768 to 32767 and is the only field that can be
    /// negative.
    /// </summary>
    private short _offset;

    public LightState() {
    }

    /// <summary>
    /// Assigns through properties whose setters only store the value, so no argument is rejected.
    /// </summary>
    public LightState(ushort onColor, ushort offColor, byte onFrames, byte offFrames, byte transitionOnFrames, byte transitionOffFrames, short offset) {
      this.onColor = onColor;
      this.offColor = offColor;
      this.onFrames = onFrames;
      this.offFrames = offFrames;
      this.transitionOnFrames = transitionOnFrames;
      this.transitionOffFrames = transitionOffFrames;
      this.offset = offset;
    }

    public LightState(System.IO.Stream stream) {
      Unpack(stream);
    }

    public LightState(System.IO.BinaryReader reader) {
      Unpack(reader);
    }
    // Properties
    #region Properties

    public ushort onColor {
      get {
        return _onColor;
      }
      set {
        _onColor = value;
      }
    }

    public ushort offColor {
      get {
        return _offColor;
      }
      set {
        _offColor = value;
      }
    }

    public byte onFrames {
      get {
        return _onFrames;
      }
      set {
        _onFrames = value;
      }
    }

    public byte offFrames {
      get {
        return _offFrames;
      }
      set {
        _offFrames = value;
      }
    }

    public byte transitionOnFrames {
      get {
        return _transitionOnFrames;
      }
      set {
        _transitionOnFrames = value;
      }
    }

    public byte transitionOffFrames {
      get {
        return _transitionOffFrames;
      }
      set {
        _transitionOffFrames = value;
      }
    }

    public short offset {
      get {
        return _offset;
      }
      set {
        _offset = value;
      }
    }
    #endregion


    // Initialization

    // Initialize.
    public LightState Initialize(ushort onColor, ushort offColor, byte onFrames, byte offFrames, byte transitionOnFrames, byte transitionOffFrames, short offset) {
      this.onColor = onColor;
      this.offColor = offColor;
      this.onFrames = onFrames;
      this.offFrames = offFrames;
      this.transitionOnFrames = transitionOnFrames;
      this.transitionOffFrames = transitionOffFrames;
      this.offset = offset;
      return this;
    }

    // Unpack from stream.
    public void Unpack(System.IO.Stream stream) {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }

    // Unpack from reader.
    public void Unpack(System.IO.BinaryReader reader) {
      // Reads exactly 10 bytes in declaration order. If the stream holds fewer, the reader throws
      // partway and the fields already read keep their new values.
      _onColor = reader.ReadUInt16();
      _offColor = reader.ReadUInt16();
      _onFrames = reader.ReadByte();
      _offFrames = reader.ReadByte();
      _transitionOnFrames = reader.ReadByte();
      _transitionOffFrames = reader.ReadByte();
      _offset = reader.ReadInt16();
    }

    // Pack to stream.
    public void Pack(System.IO.Stream stream) {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      Pack(writer);
    }

    // Pack to writer.
    public void Pack(System.IO.BinaryWriter writer) {
      // Each field writes its natural width. The order must
      // match Unpack.
      writer.Write(_onColor);
      writer.Write(_offColor);
      // The Write overload is chosen by the field's static type, so each byte field emits one
      // byte. Changing a field's type would change the wire width without any error.
      writer.Write(_onFrames);
      writer.Write(_offFrames);
      writer.Write(_transitionOnFrames);
      writer.Write(_transitionOffFrames);
      writer.Write(_offset);
    }

    // Get the size of this message.
    public int Size {
      get {
        int size = 0;
        // 2 + 2 + 1 + 1 + 1 + 1 + 2 totals 10 bytes, matching what Unpack reads.
        size += 2;  // onColor
        size += 2;  // offColor
        size += 1;  // onFrames
        size += 1;  // offFrames
        size += 1;  // transitionOnFrames
        size += 1;  // transitionOffFrames
        size += 2;  // offset
        return size;
      }
    }

    // Operators and utilities
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
      // Compares element by element. A shared reference, including two nulls, counts as equal; a
      // single null or differing counts count as unequal.
      if (object.ReferenceEquals(a1, a2)) {
        return true;
      }

      if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
        return false;
      }

      if (a1.Count != a2.Count) {
        return false;
      }

      var comparer = EqualityComparer<T>.Default;
      for (int i = 0; i < a1.Count; i++) {
        if (!comparer.Equals(a1[i], a2[i])) {
          return false;
        }
      }
      return true;
    }

    public static bool operator ==(LightState a, LightState b)
    {
      // Handles a null left side here so that a.Equals is never called on null; null == null is
      // true.
      if (System.Object.ReferenceEquals(a, null)) {
        return System.Object.ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    public static bool operator !=(LightState a, LightState b) {
      return !(a == b);
    }

    public override bool Equals(object obj) {
      // The as cast turns any non-LightState argument into null, which the typed overload reports
      // as unequal.
      return this.Equals(obj as LightState);
    }

    public bool Equals(LightState p) {
      if (object.ReferenceEquals(p, null)) {
        return false;
      }
      return _onColor.Equals(p._onColor)
        && _offColor.Equals(p._offColor)
        && _onFrames.Equals(p._onFrames)
        && _offFrames.Equals(p._offFrames)
        && _transitionOnFrames.Equals(p._transitionOnFrames)
        && _transitionOffFrames.Equals(p._transitionOffFrames)
        && _offset.Equals(p._offset)
      ;
    }

    public override int GetHashCode() {
      // Starts at 17, then for each field multiplies by 23 and adds that field's hash. With
      // onColor = 1, the first step gives 17 * 23 + 1 = 392.
      int hash = 17;
      hash = hash * 23 + _onColor.GetHashCode();;
      hash = hash * 23 + _offColor.GetHashCode();;
      hash = hash * 23 + _onFrames.GetHashCode();;
      hash = hash * 23 + _offFrames.GetHashCode();;
      hash = hash * 23 + _transitionOnFrames.GetHashCode();;
      hash = hash * 23 + _transitionOffFrames.GetHashCode();;
      hash = hash * 23 + _offset.GetHashCode();;
      return hash;
    }
  }  // class LightState
} // namespace Cyvavio.Cozmo
