/*
 * Defines binary message records for audio events and callbacks, each able to write itself to a
 * BinaryWriter and read itself back from a BinaryReader. Pack and Unpack handle the fields in the
 * same order, using BinaryWriter's little-endian encoding, so a record that is packed and then
 * unpacked ends up with the same field values. Size reports how many bytes Pack will write, so
 * callers can size a buffer before packing. AudioCallbackInfo is a tagged union that holds one of
 * the four callback records behind a one-byte tag. AudioCallback pairs a 16-bit id with that
 * union, and PostAudioEvent and StopAllAudioEvents are flat records of enum and integer fields.
 * Equals, GetHashCode and the == operators compare field values rather than references.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cyvavio.Cozmo.Audio
{
  /// <summary>
  /// Fixed-width record of two floats, a 32-bit node id and a flag, which packs to exactly 13
  /// bytes.
  /// </summary>
  public class AudioCallbackDuration
  {
    private float _duration;
    private float _estimatedDuration;
    private UInt32 _audioNodeId;
    private Boolean _isStreaming;

    public AudioCallbackDuration() { }
    public AudioCallbackDuration(float duration, float estimatedDuration, UInt32 audioNodeId, Boolean isStreaming)
    {
      this.duration = duration;
      this.estimatedDuration = estimatedDuration;
      this.audioNodeId = audioNodeId;
      this.isStreaming = isStreaming;
    }

    /// <summary>
    /// Reads the fields from the current position, so the stream or reader must sit at the start of
    /// a record; a stream that ends early makes BinaryReader throw EndOfStreamException.
    /// </summary>
    public AudioCallbackDuration(Stream stream) { Unpack(stream); }
    public AudioCallbackDuration(BinaryReader reader) { Unpack(reader); }

    public float duration {
      get {
        return _duration;
      }
      set {
        _duration = value;
      }
    }

    public float estimatedDuration {
      get {
        return _estimatedDuration;
      }
      set {
        _estimatedDuration = value;
      }
    }

    public UInt32 audioNodeId {
      get {
        return _audioNodeId;
      }
      set {
        _audioNodeId = value;
      }
    }

    public Boolean isStreaming {
      get {
        return _isStreaming;
      }
      set {
        _isStreaming = value;
      }
    }

    /// <summary>
    /// Sets every field through the properties and returns this, so it can be chained onto the
    /// parameterless constructor, as in new AudioCallbackDuration().Initialize(...).
    /// </summary>
    public AudioCallbackDuration Initialize(float duration, float estimatedDuration, UInt32 audioNodeId, Boolean isStreaming)
    {
      this.duration = duration;
      this.estimatedDuration = estimatedDuration;
      this.audioNodeId = audioNodeId;
      this.isStreaming = isStreaming;
      return this;
    }

    /// <summary>
    /// The BinaryReader created here is never disposed, so the stream is left open and positioned
    /// just past the record.
    /// </summary>
    public void Unpack(Stream stream) { Unpack(new BinaryReader(stream)); }
    public void Unpack(BinaryReader reader)
    {
      // The read order must match Pack exactly (duration, estimatedDuration, audioNodeId,
      // isStreaming); reordering either side makes every later field read the wrong bytes.
      _duration = reader.ReadSingle();
      _estimatedDuration = reader.ReadSingle();
      _audioNodeId = reader.ReadUInt32();
      _isStreaming = reader.ReadBoolean();
    }

    public void Pack(Stream stream) { Pack(new BinaryWriter(stream)); }
    public void Pack(BinaryWriter writer)
    {
      // Each float takes 4 bytes, the UInt32 takes 4 and the Boolean takes 1, which makes up the
      // 13 bytes that Size reports.
      writer.Write(_duration);
      writer.Write(_estimatedDuration);
      writer.Write(_audioNodeId);
      writer.Write(_isStreaming);
    }

    /// <summary>
    /// Constant because every field has a fixed width: 4 + 4 + 4 + 1 = 13. It must be updated if a
    /// field is added or changed.
    /// </summary>
    public int Size {
      get {
        return 13;
      }
    }

    /// <summary>
    /// Compares two lists element by element. The same reference, including two nulls, counts as
    /// equal; one null or different counts is unequal; otherwise each pair is compared with Equals
    /// in index order and the loop stops at the first mismatch.
    /// </summary>
    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (ReferenceEquals(a1, a2))
        return true;

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      for (int i = 0; i < a1.Count; i++)
      {
        if (!a1[i].Equals(a2[i]))
        {
          return false;
        }
      }

      return true;
    }

    public override bool Equals(object obj) { return Equals(obj as AudioCallbackDuration); }
    /// <summary>
    /// Compares field by field. The floats use float.Equals, so two NaN durations count as equal,
    /// which the == operator on floats would not allow.
    /// </summary>
    public bool Equals(AudioCallbackDuration p)
    {
      // If parameter is null return false:
      if (ReferenceEquals(p, null))
      {
        return false;
      }

      // Return true if the fields match:
      return _duration.Equals(p._duration) && _estimatedDuration.Equals(p._estimatedDuration) && (_audioNodeId == p._audioNodeId) && (_isStreaming == p._isStreaming);
    }

    /// <summary>
    /// Folds the field hashes as ((17 * 23 + h1) * 23 + h2) and so on. unchecked lets the
    /// multiplication wrap on overflow instead of throwing. Equal records hash alike because the
    /// same fields feed Equals.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 17;
        hash = hash * 23 + _duration.GetHashCode();
        hash = hash * 23 + _estimatedDuration.GetHashCode();
        hash = hash * 23 + _audioNodeId.GetHashCode();
        hash = hash * 23 + _isStreaming.GetHashCode();
        return hash;
      }
    }

    // This implements value type semantics.
    public static bool operator ==(AudioCallbackDuration a, AudioCallbackDuration b)
    {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null))
      {
        return ReferenceEquals(b, null);
      }

      // Return true if the fields match:
      return a.Equals(b);
    }

    /// <summary>
    /// Defined as the negation of ==, so the two operators can never disagree.
    /// </summary>
    public static bool operator !=(AudioCallbackDuration a, AudioCallbackDuration b)
    {
      return !(a == b);
    }
  } // end class AudioCallbackDuration


  /// <summary>
  /// Record of two 32-bit values followed by a UTF-8 label with a one-byte length prefix, so its
  /// packed size varies with the label.
  /// </summary>
  public class AudioCallbackMarker
  {
    private UInt32 _identifier;
    private UInt32 _position;
    private string _labelTitle;

    public AudioCallbackMarker() { }
    public AudioCallbackMarker(UInt32 identifier, UInt32 position, string labelTitle)
    {
      this.identifier = identifier;
      this.position = position;
      this.labelTitle = labelTitle;
    }

    public AudioCallbackMarker(Stream stream) { Unpack(stream); }
    public AudioCallbackMarker(BinaryReader reader) { Unpack(reader); }

    public UInt32 identifier {
      get {
        return _identifier;
      }
      set {
        _identifier = value;
      }
    }

    public UInt32 position {
      get {
        return _position;
      }
      set {
        _position = value;
      }
    }

    public string labelTitle {
      get {
        return _labelTitle;
      }
      set {
        // The limit counts UTF-8 bytes, not characters: 100 characters that each encode to 3 bytes
        // make 300 bytes and are rejected. The cap keeps the length within the single byte that
        // Pack writes. Null and empty labels skip the check.
        if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255)
        {
          throw new ArgumentException("labelTitle string is too long. Must decode to less than or equal to 255 bytes.", "value");
        }
        _labelTitle = value;
      }
    }

    public AudioCallbackMarker Initialize(UInt32 identifier, UInt32 position, string labelTitle)
    {
      this.identifier = identifier;
      this.position = position;
      this.labelTitle = labelTitle;
      return this;
    }

    public void Unpack(Stream stream) { Unpack(new BinaryReader(stream)); }
    public void Unpack(BinaryReader reader)
    {
      _identifier = reader.ReadUInt32();
      _position = reader.ReadUInt32();
      // Reads a one-byte length (0 to 255), then that many bytes, and decodes them as UTF-8. This
      // writes the field directly and bypasses the setter, but a one-byte length cannot exceed the
      // setter's 255-byte cap anyway. A zero length decodes to an empty string rather than null.
      int labelTitle_length = reader.ReadByte(); byte[] labelTitle_bytes = reader.ReadBytes(labelTitle_length); _labelTitle = System.Text.Encoding.UTF8.GetString(labelTitle_bytes);
    }

    public void Pack(Stream stream) { Pack(new BinaryWriter(stream)); }
    public void Pack(BinaryWriter writer)
    {
      writer.Write(_identifier);
      writer.Write(_position);
      // The (byte) cast keeps the full length only because the setter caps the label at 255 bytes.
      // A null label writes a zero length, which produces the same bytes as an empty label.
      if (_labelTitle != null) { byte[] labelTitle_bytes = System.Text.Encoding.UTF8.GetBytes(_labelTitle); writer.Write((byte)labelTitle_bytes.Length); writer.Write(labelTitle_bytes); }
      else { writer.Write((byte)0); }
    }

    public int Size {
      get {
        int result = 0;
        result += 4;
        result += 4;
        result += 1;
        // The size is 4 + 4 + 1 plus the label's UTF-8 byte count. For example, the label "abc"
        // gives 12 and a null label gives 9.
        if (labelTitle != null)
        {
          result += System.Text.Encoding.UTF8.GetByteCount(labelTitle);
        }
        return result;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (ReferenceEquals(a1, a2))
        return true;

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      for (int i = 0; i < a1.Count; i++)
      {
        if (!a1[i].Equals(a2[i]))
        {
          return false;
        }
      }

      return true;
    }

    public override bool Equals(object obj) { return Equals(obj as AudioCallbackMarker); }
    /// <summary>
    /// The label is compared with string ==, which is ordinal, so a null label and an empty label
    /// count as different.
    /// </summary>
    public bool Equals(AudioCallbackMarker p)
    {
      // If parameter is null return false:
      if (ReferenceEquals(p, null))
      {
        return false;
      }

      // Return true if the fields match:
      return (_identifier == p._identifier) && (_position == p._position) && (_labelTitle == p._labelTitle);
    }

    /// <summary>
    /// The label is not hashed. Equal markers still share identifier and position and so hash
    /// alike, but markers that differ only in the label land in the same bucket.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 17;
        hash = hash * 23 + _identifier.GetHashCode();
        hash = hash * 23 + _position.GetHashCode();
        return hash;
      }
    }

    // This implements value type semantics.
    public static bool operator ==(AudioCallbackMarker a, AudioCallbackMarker b)
    {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null))
      {
        return ReferenceEquals(b, null);
      }

      // Return true if the fields match:
      return a.Equals(b);
    }

    public static bool operator !=(AudioCallbackMarker a, AudioCallbackMarker b)
    {
      return !(a == b);
    }
  } // end class AudioCallbackMarker


  /// <summary>
  /// Record carrying a single event value, packed as a 4-byte unsigned integer.
  /// </summary>
  public class AudioCallbackComplete
  {
    private GameEvent.GenericEvent _eventType;

    public AudioCallbackComplete() { }
    public AudioCallbackComplete(GameEvent.GenericEvent eventType)
    {
      this.eventType = eventType;
    }

    public AudioCallbackComplete(Stream stream) { Unpack(stream); }
    public AudioCallbackComplete(BinaryReader reader) { Unpack(reader); }

    public GameEvent.GenericEvent eventType {
      get {
        return _eventType;
      }
      set {
        _eventType = value;
      }
    }

    public AudioCallbackComplete Initialize(GameEvent.GenericEvent eventType)
    {
      this.eventType = eventType;
      return this;
    }

    public void Unpack(Stream stream) { Unpack(new BinaryReader(stream)); }
    public void Unpack(BinaryReader reader)
    {
      // The cast back from UInt32 has no range check, so any 32-bit value becomes the event value,
      // including values with no named enum member.
      _eventType = (GameEvent.GenericEvent)reader.ReadUInt32();
    }

    public void Pack(Stream stream) { Pack(new BinaryWriter(stream)); }
    public void Pack(BinaryWriter writer)
    {
      // The enum is widened to UInt32 so it always takes 4 bytes, matching the ReadUInt32 in
      // Unpack and the constant Size.
      writer.Write((UInt32)_eventType);
    }

    public int Size {
      get {
        return 4;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (ReferenceEquals(a1, a2))
        return true;

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      for (int i = 0; i < a1.Count; i++)
      {
        if (!a1[i].Equals(a2[i]))
        {
          return false;
        }
      }

      return true;
    }

    public override bool Equals(object obj) { return Equals(obj as AudioCallbackComplete); }
    public bool Equals(AudioCallbackComplete p)
    {
      // If parameter is null return false:
      if (ReferenceEquals(p, null))
      {
        return false;
      }

      // Return true if the fields match:
      return (_eventType == p._eventType);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 17;
        hash = hash * 23 + _eventType.GetHashCode();
        return hash;
      }
    }

    // This implements value type semantics.
    public static bool operator ==(AudioCallbackComplete a, AudioCallbackComplete b)
    {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null))
      {
        return ReferenceEquals(b, null);
      }

      // Return true if the fields match:
      return a.Equals(b);
    }

    public static bool operator !=(AudioCallbackComplete a, AudioCallbackComplete b)
    {
      return !(a == b);
    }
  } // end class AudioCallbackComplete


  /// <summary>
  /// Record carrying a single error value, packed into one byte.
  /// </summary>
  public class AudioCallbackError
  {
    private CallbackErrorType _callbackError;

    public AudioCallbackError() { }
    public AudioCallbackError(CallbackErrorType callbackError)
    {
      this.callbackError = callbackError;
    }

    public AudioCallbackError(Stream stream) { Unpack(stream); }
    public AudioCallbackError(BinaryReader reader) { Unpack(reader); }

    public CallbackErrorType callbackError {
      get {
        return _callbackError;
      }
      set {
        _callbackError = value;
      }
    }

    public AudioCallbackError Initialize(CallbackErrorType callbackError)
    {
      this.callbackError = callbackError;
      return this;
    }

    public void Unpack(Stream stream) { Unpack(new BinaryReader(stream)); }
    public void Unpack(BinaryReader reader)
    {
      // The byte is cast to the enum with no check, so any value from 0 to 255 is accepted.
      _callbackError = (CallbackErrorType)reader.ReadByte();
    }

    public void Pack(Stream stream) { Pack(new BinaryWriter(stream)); }
    public void Pack(BinaryWriter writer)
    {
      // The (byte) cast keeps only the low 8 bits of the enum value, which is what the one-byte
      // Size and the ReadByte in Unpack expect.
      writer.Write((byte)_callbackError);
    }

    public int Size {
      get {
        return 1;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (ReferenceEquals(a1, a2))
        return true;

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      for (int i = 0; i < a1.Count; i++)
      {
        if (!a1[i].Equals(a2[i]))
        {
          return false;
        }
      }

      return true;
    }

    public override bool Equals(object obj) { return Equals(obj as AudioCallbackError); }
    public bool Equals(AudioCallbackError p)
    {
      // If parameter is null return false:
      if (ReferenceEquals(p, null))
      {
        return false;
      }

      // Return true if the fields match:
      return (_callbackError == p._callbackError);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 17;
        hash = hash * 23 + _callbackError.GetHashCode();
        return hash;
      }
    }

    // This implements value type semantics.
    public static bool operator ==(AudioCallbackError a, AudioCallbackError b)
    {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null))
      {
        return ReferenceEquals(b, null);
      }

      // Return true if the fields match:
      return a.Equals(b);
    }

    public static bool operator !=(AudioCallbackError a, AudioCallbackError b)
    {
      return !(a == b);
    }
  } // end class AudioCallbackError


  /// <summary>
  /// Tagged union that stores at most one of the four callback records, with Tag recording which
  /// one. Its packed form is the tag byte followed by that record's bytes.
  /// </summary>
  public class AudioCallbackInfo
  {
    public enum Tag
    {
      callbackDuration = 0,
      callbackMarker = 1,
      callbackComplete = 2,
      callbackError = 3,
      /// <summary>
      /// Marks an empty union; 255 is the tag byte Pack writes when no member is stored.
      /// </summary>
      INVALID = 255
    }; // end enum Tag

    /// <summary>
    /// Holds the stored member as object; each typed accessor casts it only after checking that
    /// _tag matches.
    /// </summary>
    private Object _state;
    /// <summary>
    /// Starts at INVALID, so a new union packs as a single byte and Size reports 1.
    /// </summary>
    private Tag _tag = Tag.INVALID;

    public AudioCallbackInfo() { }

    public AudioCallbackInfo(Stream stream) { Unpack(stream); }
    public AudioCallbackInfo(BinaryReader reader) { Unpack(reader); }

    public Tag GetTag()
    {
      return _tag;
    }

    public Object GetState()
    {
      return _state;
    }

    public AudioCallbackDuration callbackDuration {
      get {
        // Reading a member other than the stored one throws here, before any cast can fail.
        if (_tag != Tag.callbackDuration) {
          throw new InvalidOperationException("Cannot access union member \"callbackDuration\" when a value of type " + _tag + " is stored.");
        }

        return (AudioCallbackDuration)_state;
      }
      set {
        // Storing a value switches the tag to this member, and assigning null clears the tag to
        // INVALID. The setters therefore never pair a member tag with null state.
        _tag = (value == null) ? Tag.INVALID : Tag.callbackDuration;
        _state = value;
      }
    }

    public AudioCallbackMarker callbackMarker {
      get {
        if (_tag != Tag.callbackMarker) {
          throw new InvalidOperationException("Cannot access union member \"callbackMarker\" when a value of type " + _tag + " is stored.");
        }

        return (AudioCallbackMarker)_state;
      }
      set {
        // Same rule as the other setters: a non-null value selects callbackMarker, and null
        // empties the union.
        _tag = (value == null) ? Tag.INVALID : Tag.callbackMarker;
        _state = value;
      }
    }

    public AudioCallbackComplete callbackComplete {
      get {
        if (_tag != Tag.callbackComplete) {
          throw new InvalidOperationException("Cannot access union member \"callbackComplete\" when a value of type " + _tag + " is stored.");
        }

        return (AudioCallbackComplete)_state;
      }
      set {
        // A non-null value selects callbackComplete, and null empties the union.
        _tag = (value == null) ? Tag.INVALID : Tag.callbackComplete;
        _state = value;
      }
    }

    public AudioCallbackError callbackError {
      get {
        if (_tag != Tag.callbackError) {
          throw new InvalidOperationException("Cannot access union member \"callbackError\" when a value of type " + _tag + " is stored.");
        }

        return (AudioCallbackError)_state;
      }
      set {
        // A non-null value selects callbackError, and null empties the union.
        _tag = (value == null) ? Tag.INVALID : Tag.callbackError;
        _state = value;
      }
    }

    /// <summary>
    /// Picks the tag from the static type argument T, not from the value's runtime type.
    /// Initialize(marker) infers T as AudioCallbackMarker and tags callbackMarker, while
    /// Initialize&lt;object&gt;(marker) reaches the else branch, drops the state and becomes
    /// INVALID. A null passed with a matching T tags that member with null state, which Pack and
    /// Size then reject.
    /// </summary>
    public AudioCallbackInfo Initialize<T>(T state)
    {
      _state = state;
      if (typeof(T) == typeof(AudioCallbackDuration))
      {
        _tag = Tag.callbackDuration;
      }
      else if (typeof(T) == typeof(AudioCallbackMarker))
      {
        _tag = Tag.callbackMarker;
      }
      else if (typeof(T) == typeof(AudioCallbackComplete))
      {
        _tag = Tag.callbackComplete;
      }
      else if (typeof(T) == typeof(AudioCallbackError))
      {
        _tag = Tag.callbackError;
      }
      else
      {
        _state = null;
        _tag = Tag.INVALID;
      }
      return this;
    }

    public void Unpack(Stream stream) { Unpack(new BinaryReader(stream)); }
    public void Unpack(BinaryReader reader)
    {
      // The tag byte is read first and decides which record's bytes follow. Each case assigns
      // through the property setter, which sets both _tag and _state.
      Tag temp_tag = (Tag)reader.ReadByte();
      switch (temp_tag)
      {
        case Tag.callbackDuration:
          callbackDuration = new AudioCallbackDuration (reader);
          break;
        case Tag.callbackMarker:
          callbackMarker = new AudioCallbackMarker (reader);
          break;
        case Tag.callbackComplete:
          callbackComplete = new AudioCallbackComplete (reader);
          break;
        case Tag.callbackError:
          callbackError = new AudioCallbackError (reader);
          break;
      }
      // Re-applies the raw tag. For a byte that matches no case, including 255, no payload bytes
      // are read, _state keeps its previous value and the tag holds that raw byte.
      _tag = temp_tag;
    }

    public void Pack(Stream stream) { Pack(new BinaryWriter(stream)); }
    public void Pack(BinaryWriter writer)
    {
      // The tag byte is written unconditionally. For INVALID or any unmatched tag, nothing else is
      // written after it.
      writer.Write((byte)GetTag());
      switch (GetTag())
      {
        case Tag.callbackDuration:
          // Each case's null check catches a member tag paired with null state, which can only
          // arise from Initialize<T> called with null.
          if (callbackDuration == null) { throw new InvalidOperationException("Arrays in messages may not have null entries."); }
          callbackDuration.Pack(writer);
          break;
        case Tag.callbackMarker:
          if (callbackMarker == null) { throw new InvalidOperationException("Arrays in messages may not have null entries."); }
          callbackMarker.Pack(writer);
          break;
        case Tag.callbackComplete:
          if (callbackComplete == null) { throw new InvalidOperationException("Arrays in messages may not have null entries."); }
          callbackComplete.Pack(writer);
          break;
        case Tag.callbackError:
          if (callbackError == null) { throw new InvalidOperationException("Arrays in messages may not have null entries."); }
          callbackError.Pack(writer);
          break;
      }
    }

    public int Size {
      get {
        // The size is the 1 tag byte plus the member's size; for example, a stored duration gives
        // 1 + 13 = 14. Any tag with no member returns 1.
        switch (GetTag())
        {
          case Tag.callbackDuration:
            if (callbackDuration == null) { throw new InvalidOperationException("Messages may not have null members."); }
            return 1 + callbackDuration.Size;
          case Tag.callbackMarker:
            if (callbackMarker == null) { throw new InvalidOperationException("Messages may not have null members."); }
            return 1 + callbackMarker.Size;
          case Tag.callbackComplete:
            if (callbackComplete == null) { throw new InvalidOperationException("Messages may not have null members."); }
            return 1 + callbackComplete.Size;
          case Tag.callbackError:
            if (callbackError == null) { throw new InvalidOperationException("Messages may not have null members."); }
            return 1 + callbackError.Size;
        }
        return 1;
      }
    }

    public override bool Equals(object obj) { return Equals(obj as AudioCallbackInfo); }
    /// <summary>
    /// Tags are compared first. Object.Equals on the states is then true for two nulls and
    /// otherwise calls the member's overridden Equals, so the comparison is by value.
    /// </summary>
    public bool Equals(AudioCallbackInfo p)
    {
      // If parameter is null return false:
      if (ReferenceEquals(p, null))
      {
        return false;
      }

      // If the stored members differ, return false.
      if (this._tag != p._tag)
      {
        return false;
      }

      // Return true if the fields match:
      return Object.Equals(_state, p._state);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 17;
        hash = hash * 23 + _tag.GetHashCode();
        // A null state contributes 0, so an empty union still hashes consistently with its tag.
        hash = hash * 23 + (_state != null ? _state.GetHashCode() : 0);
        return hash;
      }
    }

    public static bool operator ==(AudioCallbackInfo a, AudioCallbackInfo b)
    {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null))
      {
        return ReferenceEquals(b, null);
      }

      // Return true if the fields match:
      return a.Equals(b);
    }

    public static bool operator !=(AudioCallbackInfo a, AudioCallbackInfo b)
    {
      return !(a == b);
    }
  } // end class AudioCallbackInfo

  /// <summary>
  /// Record of a 16-bit callback id followed by a callback union; it packs to 2 bytes plus the
  /// union's bytes.
  /// </summary>
  public class AudioCallback
  {
    private UInt16 _callbackId;
    private AudioCallbackInfo _callbackInfo;

    /// <summary>
    /// Starts with an empty union so callbackInfo is never null, which lets Pack, Size and
    /// GetHashCode work before anything is assigned.
    /// </summary>
    public AudioCallback()
    {
      this.callbackInfo = new AudioCallbackInfo();
    }
    public AudioCallback(UInt16 callbackId, AudioCallbackInfo callbackInfo)
    {
      this.callbackId = callbackId;
      this.callbackInfo = callbackInfo;
    }

    public AudioCallback(Stream stream) { Unpack(stream); }
    public AudioCallback(BinaryReader reader) { Unpack(reader); }

    public UInt16 callbackId {
      get {
        return _callbackId;
      }
      set {
        _callbackId = value;
      }
    }

    public AudioCallbackInfo callbackInfo {
      get {
        return _callbackInfo;
      }
      set {
        // Rejecting null keeps the invariant that Pack, Size and GetHashCode rely on, since they
        // dereference the union without checking it.
        if (value == null) {
          throw new ArgumentNullException("callbackInfo cannot be null.", "value");
        }
        _callbackInfo = value;
      }
    }

    public AudioCallback Initialize(UInt16 callbackId, AudioCallbackInfo callbackInfo)
    {
      this.callbackId = callbackId;
      this.callbackInfo = callbackInfo;
      return this;
    }

    public void Unpack(Stream stream) { Unpack(new BinaryReader(stream)); }
    public void Unpack(BinaryReader reader)
    {
      _callbackId = reader.ReadUInt16();
      // Builds a fresh union from the same reader and assigns the field directly. The union's own
      // tag byte decides how many more bytes are consumed.
      _callbackInfo = new AudioCallbackInfo(reader);
    }

    public void Pack(Stream stream) { Pack(new BinaryWriter(stream)); }
    public void Pack(BinaryWriter writer)
    {
      writer.Write(_callbackId);
      // The id goes first and the union second, matching the read order in Unpack.
      _callbackInfo.Pack(writer);
    }

    public int Size {
      get {
        int result = 0;
        result += 2;
        // For example, a union holding a marker labelled "abc" gives 2 + (1 + 12) = 15 bytes.
        result += callbackInfo.Size;
        return result;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (ReferenceEquals(a1, a2))
        return true;

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      for (int i = 0; i < a1.Count; i++)
      {
        if (!a1[i].Equals(a2[i]))
        {
          return false;
        }
      }

      return true;
    }

    public override bool Equals(object obj) { return Equals(obj as AudioCallback); }
    /// <summary>
    /// The unions are compared with AudioCallbackInfo's == operator, which compares by value and
    /// treats two nulls as equal.
    /// </summary>
    public bool Equals(AudioCallback p)
    {
      // If parameter is null return false:
      if (ReferenceEquals(p, null))
      {
        return false;
      }

      // Return true if the fields match:
      return (_callbackId == p._callbackId) && (_callbackInfo == p._callbackInfo);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 17;
        hash = hash * 23 + _callbackId.GetHashCode();
        hash = hash * 23 + _callbackInfo.GetHashCode();
        return hash;
      }
    }

    // This implements value type semantics.
    public static bool operator ==(AudioCallback a, AudioCallback b)
    {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null))
      {
        return ReferenceEquals(b, null);
      }

      // Return true if the fields match:
      return a.Equals(b);
    }

    public static bool operator !=(AudioCallback a, AudioCallback b)
    {
      return !(a == b);
    }
  } // end class AudioCallback


/// <summary>
/// Fixed 10-byte record: an event as UInt32, a game object as UInt32 and a 16-bit callback id.
/// </summary>
public class PostAudioEvent
  {
    private GameEvent.GenericEvent _audioEvent;
    private GameObjectType _gameObject;
    private UInt16 _callbackId;

    public PostAudioEvent() { }
    public PostAudioEvent(GameEvent.GenericEvent audioEvent, GameObjectType gameObject, UInt16 callbackId)
    {
      this.audioEvent = audioEvent;
      this.gameObject = gameObject;
      this.callbackId = callbackId;
    }

    public PostAudioEvent(Stream stream) { Unpack(stream); }
    public PostAudioEvent(BinaryReader reader) { Unpack(reader); }

    public GameEvent.GenericEvent audioEvent {
      get {
        return _audioEvent;
      }
      set {
        _audioEvent = value;
      }
    }

    public GameObjectType gameObject {
      get {
        return _gameObject;
      }
      set {
        _gameObject = value;
      }
    }

    public UInt16 callbackId {
      get {
        return _callbackId;
      }
      set {
        _callbackId = value;
      }
    }

    public PostAudioEvent Initialize(GameEvent.GenericEvent audioEvent, GameObjectType gameObject, UInt16 callbackId)
    {
      this.audioEvent = audioEvent;
      this.gameObject = gameObject;
      this.callbackId = callbackId;
      return this;
    }

    public void Unpack(Stream stream) { Unpack(new BinaryReader(stream)); }
    public void Unpack(BinaryReader reader)
    {
      // Both enums are cast from UInt32 with no range check, so Unpack accepts any value.
      _audioEvent = (GameEvent.GenericEvent)reader.ReadUInt32();
      _gameObject = (GameObjectType)reader.ReadUInt32();
      _callbackId = reader.ReadUInt16();
    }

    public void Pack(Stream stream) { Pack(new BinaryWriter(stream)); }
    public void Pack(BinaryWriter writer)
    {
      // The write order (event, game object, id) must stay in step with Unpack.
      writer.Write((UInt32)_audioEvent);
      writer.Write((UInt32)_gameObject);
      writer.Write(_callbackId);
    }

    public int Size {
      get {
        // The size is 4 + 4 + 2 = 10, because every field has a fixed width.
        return 10;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (ReferenceEquals(a1, a2))
        return true;

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      for (int i = 0; i < a1.Count; i++)
      {
        if (!a1[i].Equals(a2[i]))
        {
          return false;
        }
      }

      return true;
    }

    public override bool Equals(object obj) { return Equals(obj as PostAudioEvent); }
    /// <summary>
    /// All three fields are compared as plain values, and GetHashCode hashes the same three fields.
    /// </summary>
    public bool Equals(PostAudioEvent p)
    {
      // If parameter is null return false:
      if (ReferenceEquals(p, null))
      {
        return false;
      }

      // Return true if the fields match:
      return (_audioEvent == p._audioEvent) && (_gameObject == p._gameObject) && (_callbackId == p._callbackId);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 17;
        hash = hash * 23 + _audioEvent.GetHashCode();
        hash = hash * 23 + _gameObject.GetHashCode();
        hash = hash * 23 + _callbackId.GetHashCode();
        return hash;
      }
    }

    // This implements value type semantics.
    public static bool operator ==(PostAudioEvent a, PostAudioEvent b)
    {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null))
      {
        return ReferenceEquals(b, null);
      }

      // Return true if the fields match:
      return a.Equals(b);
    }

    public static bool operator !=(PostAudioEvent a, PostAudioEvent b)
    {
      return !(a == b);
    }
  } // end class PostAudioEvent


  /// <summary>
  /// Record carrying a single game-object value, packed as a 4-byte unsigned integer.
  /// </summary>
  public class StopAllAudioEvents
  {
    private GameObjectType _gameObject;

    public StopAllAudioEvents() { }
    public StopAllAudioEvents(GameObjectType gameObject)
    {
      this.gameObject = gameObject;
    }

    public StopAllAudioEvents(Stream stream) { Unpack(stream); }
    public StopAllAudioEvents(BinaryReader reader) { Unpack(reader); }

    public GameObjectType gameObject {
      get {
        return _gameObject;
      }
      set {
        _gameObject = value;
      }
    }

    public StopAllAudioEvents Initialize(GameObjectType gameObject)
    {
      this.gameObject = gameObject;
      return this;
    }

    public void Unpack(Stream stream) { Unpack(new BinaryReader(stream)); }
    public void Unpack(BinaryReader reader)
    {
      // The cast from UInt32 has no range check, so any 32-bit value becomes the game object.
      _gameObject = (GameObjectType)reader.ReadUInt32();
    }

    public void Pack(Stream stream) { Pack(new BinaryWriter(stream)); }
    public void Pack(BinaryWriter writer)
    {
      // The enum is widened to UInt32 so it matches the ReadUInt32 in Unpack and the 4-byte Size.
      writer.Write((UInt32)_gameObject);
    }

    public int Size {
      get {
        return 4;
      }
    }

    public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
    {
      if (ReferenceEquals(a1, a2))
        return true;

      if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
        return false;

      if (a1.Count != a2.Count)
        return false;

      for (int i = 0; i < a1.Count; i++)
      {
        if (!a1[i].Equals(a2[i]))
        {
          return false;
        }
      }

      return true;
    }

    public override bool Equals(object obj) { return Equals(obj as StopAllAudioEvents); }
    public bool Equals(StopAllAudioEvents p)
    {
      // If parameter is null return false:
      if (ReferenceEquals(p, null))
      {
        return false;
      }

      // Return true if the fields match:
      return (_gameObject == p._gameObject);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 17;
        hash = hash * 23 + _gameObject.GetHashCode();
        return hash;
      }
    }

    // This implements value type semantics.
    public static bool operator ==(StopAllAudioEvents a, StopAllAudioEvents b)
    {
      // If both are null, or both are same instance, return true.
      if (ReferenceEquals(a, null))
      {
        return ReferenceEquals(b, null);
      }

      // Return true if the fields match:
      return a.Equals(b);
    }

    public static bool operator !=(StopAllAudioEvents a, StopAllAudioEvents b)
    {
      return !(a == b);
    }
  } // end class StopAllAudioEvents


} // end namespace Cyvavio.Cozmo.Audio
