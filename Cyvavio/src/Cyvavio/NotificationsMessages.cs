/*
 * Serializes notification and lab-assignment messages to and from a compact binary layout. Each
 * type writes its fields in a fixed order through a BinaryWriter, reads them back in the same
 * order from a BinaryReader, and reports through Size how many bytes packing will produce.
 * NotificationUnion carries one of four payloads behind a one-byte tag; LocalNotificationItem
 * embeds such a union plus timing values and text keys, and LocalNotificationConfig lists items
 * behind a two-byte count. LabAssignments lists pairs of strings behind a one-byte count. Nested
 * types pack and unpack over the one reader or writer passed down to them, so every read must
 * follow exactly the order of the writes.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.IO;
using System.Text;

namespace Cyvavio {
  namespace Cozmo {
    /// <summary>
    /// Holds one 32-bit integer and serializes it as exactly four bytes, so its Size never varies.
    /// </summary>
    public class NotificationDailyTokensToGo  {
      private int _numTokensToGo;
      public NotificationDailyTokensToGo() {
      }
      public NotificationDailyTokensToGo(int numTokensToGo) {
        this.numTokensToGo = numTokensToGo;
      }
      /// <summary>
      /// Reads from the stream's current position, so the stream must already sit at this message's
      /// first byte.
      /// </summary>
      public NotificationDailyTokensToGo(Stream stream) {
        Unpack(stream);
      }
      public NotificationDailyTokensToGo(BinaryReader reader) {
        Unpack(reader);
      }
      /// <summary>
      /// Accepts any int, including negative values, which pack unchanged as four bytes.
      /// </summary>
      public int numTokensToGo {
        get {
          return _numTokensToGo;
        }
        set {
          _numTokensToGo = value;
        }
      }
      /// <summary>
      /// Returns this so setup can be chained after the parameterless constructor.
      /// </summary>
      public NotificationDailyTokensToGo Initialize(int numTokensToGo) {
        this.numTokensToGo = numTokensToGo;
        return this;
      }
      public void Unpack(Stream stream) {
        // The reader is never disposed, so the caller's stream stays open and positioned just
        // after the bytes read.
        BinaryReader reader = new BinaryReader(stream);
        Unpack(reader);
      }
      public void Unpack(BinaryReader reader) {
        // BinaryReader reads four little-endian bytes here; fewer than four remaining bytes raise
        // EndOfStreamException.
        _numTokensToGo = reader.ReadInt32();
      }
      public void Pack(Stream stream) {
        // The writer is left undisposed so the caller keeps ownership of the stream.
        BinaryWriter writer = new BinaryWriter(stream);
        Pack(writer);
      }
      public void Pack(BinaryWriter writer) {
        // Writes four little-endian bytes, the exact mirror of the read in Unpack.
        writer.Write(_numTokensToGo);
      }
      public int Size { get {
        int size = 0;
        size += 4;
        return size;
      }}

      /// <summary>
      /// Compares two lists element by element with Equals: the same reference, including both
      /// null, is equal, exactly one null is unequal, and differing counts are unequal before any
      /// element is checked. For example [1, 2] and [1, 3] pass the count check and fail at index
      /// 1.
      /// </summary>
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
        if (object.ReferenceEquals(a1, a2))
          return true;

        if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
          return false;

        if (a1.Count != a2.Count)
          return false;

        for (int i = 0; i < a1.Count; ++i)
        {
          if (!a1[i].Equals(a2[i]))
            return false;
        }

        return true;
      }
  
      /// <summary>
      /// A null left operand equals only a null right operand; otherwise Equals decides, and it
      /// treats a null right operand as unequal.
      /// </summary>
      public static bool operator ==(NotificationDailyTokensToGo a, NotificationDailyTokensToGo b) {
        if (object.ReferenceEquals(a, null)) {
          return object.ReferenceEquals(b, null);
        }
        return a.Equals(b);
      }
  
      public static bool operator !=(NotificationDailyTokensToGo a, NotificationDailyTokensToGo b) {
        return !(a == b);
      }
  
      /// <summary>
      /// The as cast yields null for any other type, so comparing with an object of a different
      /// class returns false.
      /// </summary>
      public override bool Equals(object obj) {
        return Equals(obj as NotificationDailyTokensToGo);
      }
  
      public bool Equals(NotificationDailyTokensToGo p) {
        if (object.ReferenceEquals(p, null)) {
          return false;
        }
        return
          _numTokensToGo.Equals(p._numTokensToGo);
      }
  
      /// <summary>
      /// Starts at 17 and mixes in the field with multiplier 23; an int hashes to itself, so
      /// numTokensToGo 5 gives 17 * 23 + 5 = 396.
      /// </summary>
      public override int GetHashCode() {
        int hash = 17;
        hash = hash * 23 + _numTokensToGo.GetHashCode();
        return hash;
      }
    }

    /// <summary>
    /// Tagged union holding at most one of four payload objects in _state, with _tag recording
    /// which one; the tag decides which typed property may be read and which payload follows the
    /// tag byte on the wire.
    /// </summary>
    public class NotificationUnion {
      /// <summary>
      /// These values are the byte written first by Pack; INVALID (0xFF) marks a union with no
      /// payload.
      /// </summary>
      public enum Tag {
        notificationGeneral = 0,
        notificationNeedLevel = 1,
        notificationNeedBracket = 2,
        notificationDailyTokensToGo = 3,
        INVALID = 0xFF,
      }

      /// <summary>
      /// Stored untyped; the typed getters cast it back only after checking that _tag matches.
      /// </summary>
      private Object _state;
      /// <summary>
      /// Starting as INVALID means a new union packs as the single byte 0xFF with nothing after it.
      /// </summary>
      private Tag _tag = Tag.INVALID;

      public NotificationUnion() {
      }

      public NotificationUnion(Stream stream) {
        Unpack(stream);
      }

      public NotificationUnion(BinaryReader reader) {
        Unpack(reader);
      }

      public Tag GetTag() {
        return _tag;
      }

      /// <summary>
      /// Returns the untyped payload, which is null for a new union.
      /// </summary>
      public Object GetState() {
        return _state;
      }

      /// <summary>
      /// Reading throws InvalidOperationException unless the tag matches; setting a non-null value
      /// switches the tag to this member and drops any other payload, while setting null clears the
      /// union to INVALID.
      /// </summary>
      public NotificationGeneral notificationGeneral {
        get {
          if (_tag != Tag.notificationGeneral)
            throw new System.InvalidOperationException(string.Format("Cannot access union member \"notificationGeneral\" when a value of type {0} is stored.", _tag.ToString()));
          return (NotificationGeneral) _state;
        }
        set {
          _tag = value != null ? Tag.notificationGeneral : Tag.INVALID;
          _state = value;
        }
      }

      /// <summary>
      /// Same rules as notificationGeneral, for the NotificationNeedLevel payload.
      /// </summary>
      public NotificationNeedLevel notificationNeedLevel {
        get {
          if (_tag != Tag.notificationNeedLevel)
            throw new System.InvalidOperationException(string.Format("Cannot access union member \"notificationNeedLevel\" when a value of type {0} is stored.", _tag.ToString()));
          return (NotificationNeedLevel) _state;
        }
        set {
          _tag = value != null ? Tag.notificationNeedLevel : Tag.INVALID;
          _state = value;
        }
      }

      /// <summary>
      /// Same rules as notificationGeneral, for the NotificationNeedBracket payload.
      /// </summary>
      public NotificationNeedBracket notificationNeedBracket {
        get {
          if (_tag != Tag.notificationNeedBracket)
            throw new System.InvalidOperationException(string.Format("Cannot access union member \"notificationNeedBracket\" when a value of type {0} is stored.", _tag.ToString()));
          return (NotificationNeedBracket) _state;
        }
        set {
          _tag = value != null ? Tag.notificationNeedBracket : Tag.INVALID;
          _state = value;
        }
      }

      /// <summary>
      /// Same rules as notificationGeneral, for the NotificationDailyTokensToGo payload.
      /// </summary>
      public NotificationDailyTokensToGo notificationDailyTokensToGo {
        get {
          if (_tag != Tag.notificationDailyTokensToGo)
            throw new System.InvalidOperationException(string.Format("Cannot access union member \"notificationDailyTokensToGo\" when a value of type {0} is stored.", _tag.ToString()));
          return (NotificationDailyTokensToGo) _state;
        }
        set {
          _tag = value != null ? Tag.notificationDailyTokensToGo : Tag.INVALID;
          _state = value;
        }
      }

      /// <summary>
      /// Picks the tag from the compile-time type argument T, not the runtime type of state, so a
      /// payload passed as object lands in the else branch and the union is cleared. A null state
      /// with a matching T still sets that member's tag, and Pack and Size then throw until a value
      /// is set.
      /// </summary>
      public NotificationUnion Initialize<T>(T state) {
        _state = state;
        if (typeof(T) == typeof(NotificationGeneral)) { _tag = Tag.notificationGeneral; }
        else if (typeof(T) == typeof(NotificationNeedLevel)) { _tag = Tag.notificationNeedLevel; }
        else if (typeof(T) == typeof(NotificationNeedBracket)) { _tag = Tag.notificationNeedBracket; }
        else if (typeof(T) == typeof(NotificationDailyTokensToGo)) { _tag = Tag.notificationDailyTokensToGo; }
        else { _state = null; _tag = Tag.INVALID; }
        return this;
      }

      public void Unpack(Stream stream) {
        // The reader stays undisposed so the stream remains open for whatever follows the union.
        BinaryReader reader = new BinaryReader(stream);
        Unpack(reader);
      }

      public void Unpack(BinaryReader reader) {
        // The first byte is the tag; each known case builds its payload from the same reader,
        // consuming the payload bytes that follow the tag.
        Tag tag = (Tag)reader.ReadByte();
        switch(tag) {
        case Tag.notificationGeneral:
          // Assigning through the property also sets _tag and replaces _state.
          notificationGeneral = new NotificationGeneral(reader);
          break;
        case Tag.notificationNeedLevel:
          notificationNeedLevel = new NotificationNeedLevel(reader);
          break;
        case Tag.notificationNeedBracket:
          notificationNeedBracket = new NotificationNeedBracket(reader);
          break;
        case Tag.notificationDailyTokensToGo:
          notificationDailyTokensToGo = new NotificationDailyTokensToGo(reader);
          break;
        // An unrecognized byte, including 0xFF, reads no payload bytes and leaves _state as it
        // was.
        default:
          break;
        }
        // Stores the byte read even when no case matched, so GetTag reports it; for a known tag
        // this repeats what the property setter already did.
        _tag = tag;
      }

      public void Pack(Stream stream) {
        BinaryWriter writer = new BinaryWriter(stream);
        Pack(writer);
      }

      public void Pack(BinaryWriter writer) {
        // The tag goes first so that Unpack can choose the payload type before reading it.
        writer.Write((byte)GetTag());
        // Each case reads the payload through its typed getter, which cannot throw here because
        // the switch has already matched the tag.
        switch(GetTag()) {
        case Tag.notificationGeneral:
          // A null payload under a matching tag can follow Initialize with a null state; it throws
          // InvalidOperationException instead of writing the payload.
          if (notificationGeneral == null) {
            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
          }
          notificationGeneral.Pack(writer);
          break;
        case Tag.notificationNeedLevel:
          if (notificationNeedLevel == null) {
            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
          }
          notificationNeedLevel.Pack(writer);
          break;
        case Tag.notificationNeedBracket:
          if (notificationNeedBracket == null) {
            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
          }
          notificationNeedBracket.Pack(writer);
          break;
        case Tag.notificationDailyTokensToGo:
          if (notificationDailyTokensToGo == null) {
            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
          }
          notificationDailyTokensToGo.Pack(writer);
          break;
        // INVALID and unknown tags write only the tag byte.
        default:
          break;
        }
      }
      /// <summary>
      /// One tag byte plus the payload's own Size: an INVALID union is 1 byte, and a
      /// NotificationDailyTokensToGo payload gives 1 + 4 = 5.
      /// </summary>
      public int Size { get {
        int size = 1;
        switch(GetTag()) {
        case Tag.notificationGeneral:
          if (notificationGeneral == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          }
          size += notificationGeneral.Size;
          break;
        case Tag.notificationNeedLevel:
          if (notificationNeedLevel == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          }
          size += notificationNeedLevel.Size;
          break;
        case Tag.notificationNeedBracket:
          if (notificationNeedBracket == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          }
          size += notificationNeedBracket.Size;
          break;
        case Tag.notificationDailyTokensToGo:
          if (notificationDailyTokensToGo == null) {
            throw new System.InvalidOperationException("Messages may not have null members.");
          }
          size += notificationDailyTokensToGo.Size;
          break;
        default:
          break;
        }
        return size;
      }}

      /// <summary>
      /// A null left operand equals only a null right operand; otherwise the tag and payload
      /// comparison in Equals decides.
      /// </summary>
      public static bool operator ==(NotificationUnion a, NotificationUnion b) {
        if (object.ReferenceEquals(a, null)) {
          return object.ReferenceEquals(b, null);
        }
        return a.Equals(b);
      }
  
      public static bool operator !=(NotificationUnion a, NotificationUnion b) {
        return !(a == b);
      }
  
      public override bool Equals(object obj) {
        return Equals(obj as NotificationUnion);
      }
  
      public bool Equals(NotificationUnion p) {
        if (object.ReferenceEquals(p, null)) {
          return false;
        }
        // Both sides having INVALID with null state compare equal, because a null state is
        // compared without being dereferenced.
        return
          _tag == p._tag &&
          object.Equals(_state, p._state);
      }
  
      /// <summary>
      /// Mixes the tag and the payload's hash with seed 17 and multiplier 23, using 0 for a null
      /// payload so an empty union still hashes.
      /// </summary>
      public override int GetHashCode() {
        int hash = 17;
        hash = hash * 23 + _tag.GetHashCode();
        hash = hash * 23 + (_state == null ? 0 : _state.GetHashCode());
        return hash;
      }
    }

    /// <summary>
    /// One notification entry: a union payload, a connection value, up to 255 text keys, a when
    /// type and six float timing values, packed in exactly that order.
    /// </summary>
    public class LocalNotificationItem  {
      /// <summary>
      /// Never null through the property setter; the parameterless constructor starts it as an
      /// empty INVALID union so that Initialize&lt;T0&gt; has an object to fill.
      /// </summary>
      private NotificationUnion _notificationMainUnion;
      private Connection _connection;
      /// <summary>
      /// Limited to 255 keys by the setter because Pack writes the count in one byte; each key
      /// travels as UTF-8 behind its own one-byte length.
      /// </summary>
      private string[] _textKeys;
      private WhenType _whenType;
      private float _whenParam;
      private float _rangeEarly;
      private float _rangeLate;
      private float _minimumDuration;
      private float _noEarlierThan;
      private float _noLaterThan;
      /// <summary>
      /// The empty union here is what lets Size and Pack work on a fresh item, since both
      /// dereference notificationMainUnion.
      /// </summary>
      public LocalNotificationItem() {
        notificationMainUnion = new NotificationUnion();
      }
      /// <summary>
      /// Each assignment runs through its property, so a null union throws ArgumentNullException
      /// and more than 255 text keys throws ArgumentException.
      /// </summary>
      public LocalNotificationItem(NotificationUnion notificationMainUnion, Connection connection, string[] textKeys, WhenType whenType, float whenParam, float rangeEarly, float rangeLate, float minimumDuration, float noEarlierThan, float noLaterThan) {
        this.notificationMainUnion = notificationMainUnion;
        this.connection = connection;
        this.textKeys = textKeys;
        this.whenType = whenType;
        this.whenParam = whenParam;
        this.rangeEarly = rangeEarly;
        this.rangeLate = rangeLate;
        this.minimumDuration = minimumDuration;
        this.noEarlierThan = noEarlierThan;
        this.noLaterThan = noLaterThan;
      }
      /// <summary>
      /// This constructor skips the parameterless one; Unpack creates the union itself.
      /// </summary>
      public LocalNotificationItem(Stream stream) {
        Unpack(stream);
      }
      public LocalNotificationItem(BinaryReader reader) {
        Unpack(reader);
      }
      public NotificationUnion notificationMainUnion {
        get {
          return _notificationMainUnion;
        }
        set {
          // Rejecting null keeps Pack, Size, Equals and GetHashCode from dereferencing a missing
          // union.
          if (value == null) {
            throw new System.ArgumentNullException("notificationMainUnion cannot be null.", "value");
          }
          _notificationMainUnion = value;
        }
      }
      public Connection connection {
        get {
          return _connection;
        }
        set {
          _connection = value;
        }
      }
      public string[] textKeys {
        get {
          return _textKeys;
        }
        set {
          // Null is allowed and packs as a zero count; the 255 limit matches the one-byte count
          // written by Pack.
          if (value != null && value.Length > 255) {
            throw new System.ArgumentException("textKeys variable-length array is too long. Must be less than or equal to 255.", "value");
          }
          _textKeys = value;
        }
      }
      public WhenType whenType {
        get {
          return _whenType;
        }
        set {
          _whenType = value;
        }
      }
      public float whenParam {
        get {
          return _whenParam;
        }
        set {
          _whenParam = value;
        }
      }
      public float rangeEarly {
        get {
          return _rangeEarly;
        }
        set {
          _rangeEarly = value;
        }
      }
      public float rangeLate {
        get {
          return _rangeLate;
        }
        set {
          _rangeLate = value;
        }
      }
      public float minimumDuration {
        get {
          return _minimumDuration;
        }
        set {
          _minimumDuration = value;
        }
      }
      public float noEarlierThan {
        get {
          return _noEarlierThan;
        }
        set {
          _noEarlierThan = value;
        }
      }
      public float noLaterThan {
        get {
          return _noLaterThan;
        }
        set {
          _noLaterThan = value;
        }
      }
      public LocalNotificationItem Initialize(NotificationUnion notificationMainUnion, Connection connection, string[] textKeys, WhenType whenType, float whenParam, float rangeEarly, float rangeLate, float minimumDuration, float noEarlierThan, float noLaterThan) {
        this.notificationMainUnion = notificationMainUnion;
        this.connection = connection;
        this.textKeys = textKeys;
        this.whenType = whenType;
        this.whenParam = whenParam;
        this.rangeEarly = rangeEarly;
        this.rangeLate = rangeLate;
        this.minimumDuration = minimumDuration;
        this.noEarlierThan = noEarlierThan;
        this.noLaterThan = noLaterThan;
        return this;
      }
      /// <summary>
      /// Unlike Initialize, this refills the union object already held instead of replacing it: the
      /// tag comes from T0 as in NotificationUnion.Initialize, and any other holder of that same
      /// union object sees the change.
      /// </summary>
      public LocalNotificationItem Initialize<T0>(T0 notificationMainUnionState, Connection connection, string[] textKeys, WhenType whenType, float whenParam, float rangeEarly, float rangeLate, float minimumDuration, float noEarlierThan, float noLaterThan) {
        notificationMainUnion.Initialize(notificationMainUnionState);
        this.connection = connection;
        this.textKeys = textKeys;
        this.whenType = whenType;
        this.whenParam = whenParam;
        this.rangeEarly = rangeEarly;
        this.rangeLate = rangeLate;
        this.minimumDuration = minimumDuration;
        this.noEarlierThan = noEarlierThan;
        this.noLaterThan = noLaterThan;
        return this;
      }
      public void Unpack(Stream stream) {
        BinaryReader reader = new BinaryReader(stream);
        Unpack(reader);
      }
      public void Unpack(BinaryReader reader) {
        // The union reads its tag byte and payload first, matching the order Pack writes them.
        _notificationMainUnion = new NotificationUnion(reader);;
        // The connection travels as a 32-bit integer that is cast back to Connection.
        _connection = (Connection)reader.ReadInt32();
        // A one-byte count caps the keys read at 255; a zero count yields an empty array rather
        // than null.
        int _textKeys_count = reader.ReadByte();
        _textKeys = new string[_textKeys_count];
        for (int textKeys_index = 0; textKeys_index < _textKeys_count; ++textKeys_index)
        {
          // Each key carries its own one-byte length, so it is at most 255 UTF-8 bytes; a key
          // packed from null arrives as an empty string.
          int _textKeys_length = reader.ReadByte();
          var _textKeys_bytes = reader.ReadBytes(_textKeys_length);
          _textKeys[textKeys_index] = System.Text.Encoding.UTF8.GetString(_textKeys_bytes);
        }
        // The when type and the six floats follow the keys in fixed order, each read as four
        // bytes.
        _whenType = (WhenType)reader.ReadInt32();
        _whenParam = reader.ReadSingle();
        _rangeEarly = reader.ReadSingle();
        _rangeLate = reader.ReadSingle();
        _minimumDuration = reader.ReadSingle();
        _noEarlierThan = reader.ReadSingle();
        _noLaterThan = reader.ReadSingle();
      }
      public void Pack(Stream stream) {
        BinaryWriter writer = new BinaryWriter(stream);
        Pack(writer);
      }
      public void Pack(BinaryWriter writer) {
        // The field order here is the wire format and must stay identical to Unpack.
        _notificationMainUnion.Pack(writer);
        writer.Write((int)_connection);
        // A null array is written as a zero count, which on the wire looks the same as an empty
        // array.
        if (_textKeys != null) {
          // The setter caps Length at 255, so this byte cast cannot wrap.
          writer.Write((byte)_textKeys.Length);
          for (int i0 = 0; i0 < _textKeys.Length; ++i0) {
            // A null key is written as length 0 and therefore unpacks as an empty string.
            if (_textKeys[i0] != null) {
              byte[] byteString_textKeys = System.Text.Encoding.UTF8.GetBytes(_textKeys[i0]);
              // The length is one byte, so a key over 255 UTF-8 bytes is refused here.
              if (byteString_textKeys.Length > 255) {
                throw new System.InvalidOperationException("textKeys element string is too long. Must decode to less than or equal to 255 bytes.");
              }
              writer.Write((byte)byteString_textKeys.Length);
              writer.Write(byteString_textKeys);
            } else {
              writer.Write((byte)0);
            }
          }
        } else {
          writer.Write((byte)0);
        }
        // The when type goes out as a 32-bit integer and each float as four bytes, in the order
        // Unpack reads them.
        writer.Write((int)_whenType);
        writer.Write(_whenParam);
        writer.Write(_rangeEarly);
        writer.Write(_rangeLate);
        writer.Write(_minimumDuration);
        writer.Write(_noEarlierThan);
        writer.Write(_noLaterThan);
      }
      /// <summary>
      /// Mirrors Pack byte for byte. Example: a union holding NotificationDailyTokensToGo (1 + 4 =
      /// 5), the connection (4), text keys "ab" and "ç" (count 1, then 1 + 2 and 1 + 2, total 7)
      /// and seven 4-byte values (28) give 5 + 4 + 7 + 28 = 44.
      /// </summary>
      public int Size { get {
        int size = 0;
        size += notificationMainUnion.Size;
        // Four bytes for the connection integer.
        size += 4;
        // textKeys variable-length array
        size += 1;
        if (textKeys != null) {
          for (int i4 = 0; i4 < textKeys.Length; ++i4) {
            // The length byte is counted even for a null key, which Pack writes as a single zero
            // byte.
            size += 1;
            if (textKeys[i4] != null) {
              size += System.Text.Encoding.UTF8.GetByteCount(textKeys[i4]);
            }
          }
        }
        // The when type integer followed by the six floats, four bytes each.
        size += 4;
        size += 4;
        size += 4;
        size += 4;
        size += 4;
        size += 4;
        size += 4;
        return size;
      }}

      /// <summary>
      /// Used by Equals on textKeys; strings compare by value through Equals, so two distinct
      /// arrays holding the same keys in the same order are equal.
      /// </summary>
      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
        if (object.ReferenceEquals(a1, a2))
          return true;

        if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
          return false;

        if (a1.Count != a2.Count)
          return false;

        for (int i = 0; i < a1.Count; ++i)
        {
          if (!a1[i].Equals(a2[i]))
            return false;
        }

        return true;
      }
  
      public static bool operator ==(LocalNotificationItem a, LocalNotificationItem b) {
        if (object.ReferenceEquals(a, null)) {
          return object.ReferenceEquals(b, null);
        }
        return a.Equals(b);
      }
  
      public static bool operator !=(LocalNotificationItem a, LocalNotificationItem b) {
        return !(a == b);
      }
  
      public override bool Equals(object obj) {
        return Equals(obj as LocalNotificationItem);
      }
  
      /// <summary>
      /// Compares every field, the union by value and textKeys through ArrayEquals; the float
      /// fields use float.Equals, which treats two NaN values as equal.
      /// </summary>
      public bool Equals(LocalNotificationItem p) {
        if (object.ReferenceEquals(p, null)) {
          return false;
        }
        return
          _notificationMainUnion.Equals(p._notificationMainUnion) &&
          _connection.Equals(p._connection) &&
          ArrayEquals(_textKeys, p._textKeys) &&
          _whenType.Equals(p._whenType) &&
          _whenParam.Equals(p._whenParam) &&
          _rangeEarly.Equals(p._rangeEarly) &&
          _rangeLate.Equals(p._rangeLate) &&
          _minimumDuration.Equals(p._minimumDuration) &&
          _noEarlierThan.Equals(p._noEarlierThan) &&
          _noLaterThan.Equals(p._noLaterThan);
      }
  
      /// <summary>
      /// textKeys is not mixed in, so items that differ only in their keys share a hash.
      /// </summary>
      public override int GetHashCode() {
        int hash = 17;
        hash = hash * 23 + _notificationMainUnion.GetHashCode();
        hash = hash * 23 + _connection.GetHashCode();
        hash = hash * 23 + _whenType.GetHashCode();
        hash = hash * 23 + _whenParam.GetHashCode();
        hash = hash * 23 + _rangeEarly.GetHashCode();
        hash = hash * 23 + _rangeLate.GetHashCode();
        hash = hash * 23 + _minimumDuration.GetHashCode();
        hash = hash * 23 + _noEarlierThan.GetHashCode();
        hash = hash * 23 + _noLaterThan.GetHashCode();
        return hash;
      }
    }

    /// <summary>
    /// List of notification items behind a two-byte count, so it holds at most 65535 entries; items
    /// are packed back to back with no separators, and each item's own layout tells where the next
    /// one starts.
    /// </summary>
    public class LocalNotificationConfig  {
      private LocalNotificationItem[] _items;
      public LocalNotificationConfig() {
      }
      public LocalNotificationConfig(LocalNotificationItem[] items) {
        this.items = items;
      }
      public LocalNotificationConfig(Stream stream) {
        Unpack(stream);
      }
      public LocalNotificationConfig(BinaryReader reader) {
        Unpack(reader);
      }
      public LocalNotificationItem[] items {
        get {
          return _items;
        }
        set {
          // 65535 is the largest value the ushort count written by Pack can hold.
          if (value != null && value.Length > 65535) {
            throw new System.ArgumentException("items variable-length array is too long. Must be less than or equal to 65535.", "value");
          }
          _items = value;
        }
      }
      public LocalNotificationConfig Initialize(LocalNotificationItem[] items) {
        this.items = items;
        return this;
      }
      public void Unpack(Stream stream) {
        BinaryReader reader = new BinaryReader(stream);
        Unpack(reader);
      }
      public void Unpack(BinaryReader reader) {
        // A little-endian unsigned 16-bit count; the items are then read one after another from
        // the same reader.
        int _items_count = reader.ReadUInt16();
        _items = new LocalNotificationItem[_items_count];
        for (int items_index = 0; items_index < _items_count; ++items_index)
        {
          _items[items_index] = new LocalNotificationItem(reader);;
        }
      }
      public void Pack(Stream stream) {
        BinaryWriter writer = new BinaryWriter(stream);
        Pack(writer);
      }
      public void Pack(BinaryWriter writer) {
        // A null array packs as count 0 and unpacks as an empty array.
        if (_items != null) {
          writer.Write((ushort)_items.Length);
          for (int i0 = 0; i0 < _items.Length; ++i0) {
            // A null entry throws InvalidOperationException because the format has no encoding for
            // a missing item.
            if (_items[i0] == null) {
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            }
            _items[i0].Pack(writer);
          }
        } else {
          writer.Write((ushort)0);
        }
      }
      /// <summary>
      /// Two count bytes plus each item's Size, so a null or empty list is 2 bytes; a null entry
      /// throws here just as it does in Pack.
      /// </summary>
      public int Size { get {
        int size = 0;
        // items variable-length array
        size += 2;
        if (items != null) {
          for (int i0 = 0; i0 < items.Length; ++i0) {
            if (items[i0] == null) {
              throw new System.InvalidOperationException("Messages may not have null members.");
            }
            size += items[i0].Size;
          }
        }
        return size;
      }}

      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
        if (object.ReferenceEquals(a1, a2))
          return true;

        if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
          return false;

        if (a1.Count != a2.Count)
          return false;

        for (int i = 0; i < a1.Count; ++i)
        {
          if (!a1[i].Equals(a2[i]))
            return false;
        }

        return true;
      }
  
      public static bool operator ==(LocalNotificationConfig a, LocalNotificationConfig b) {
        if (object.ReferenceEquals(a, null)) {
          return object.ReferenceEquals(b, null);
        }
        return a.Equals(b);
      }
  
      public static bool operator !=(LocalNotificationConfig a, LocalNotificationConfig b) {
        return !(a == b);
      }
  
      public override bool Equals(object obj) {
        return Equals(obj as LocalNotificationConfig);
      }
  
      /// <summary>
      /// Items compare pairwise through ArrayEquals and LocalNotificationItem.Equals; two null
      /// arrays count as equal.
      /// </summary>
      public bool Equals(LocalNotificationConfig p) {
        if (object.ReferenceEquals(p, null)) {
          return false;
        }
        return
          ArrayEquals(_items, p._items);
      }
  
      /// <summary>
      /// Returns the seed 17 with no fields mixed in, so every config hashes the same and equal
      /// configs always share a hash.
      /// </summary>
      public override int GetHashCode() {
        int hash = 17;
        return hash;
      }
    }

    /// <summary>
    /// Pair of strings, each packed as a one-byte length followed by its UTF-8 bytes, which limits
    /// each to 255 encoded bytes.
    /// </summary>
    public class LabAssignment  {
      private string _experiment_key;
      private string _variation_key;
      public LabAssignment() {
      }
      public LabAssignment(string experiment_key, string variation_key) {
        this.experiment_key = experiment_key;
        this.variation_key = variation_key;
      }
      public LabAssignment(Stream stream) {
        Unpack(stream);
      }
      public LabAssignment(BinaryReader reader) {
        Unpack(reader);
      }
      public string experiment_key {
        get {
          return _experiment_key;
        }
        set {
          // The limit counts UTF-8 bytes, not characters: 200 two-byte characters come to 400
          // bytes and are rejected. Null and empty strings skip the check.
          if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
            throw new System.ArgumentException("experiment_key string is too long. Must decode to less than or equal to 255 bytes.", "value");
          }
          _experiment_key = value;
        }
      }
      public string variation_key {
        get {
          return _variation_key;
        }
        set {
          // Same 255-byte UTF-8 limit as experiment_key.
          if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
            throw new System.ArgumentException("variation_key string is too long. Must decode to less than or equal to 255 bytes.", "value");
          }
          _variation_key = value;
        }
      }
      public LabAssignment Initialize(string experiment_key, string variation_key) {
        this.experiment_key = experiment_key;
        this.variation_key = variation_key;
        return this;
      }
      public void Unpack(Stream stream) {
        BinaryReader reader = new BinaryReader(stream);
        Unpack(reader);
      }
      public void Unpack(BinaryReader reader) {
        // A length byte, then that many bytes decoded as UTF-8; a zero length gives an empty
        // string, never null.
        int _experiment_key_length = reader.ReadByte();
        var _experiment_key_bytes = reader.ReadBytes(_experiment_key_length);
        _experiment_key = System.Text.Encoding.UTF8.GetString(_experiment_key_bytes);
        int _variation_key_length = reader.ReadByte();
        var _variation_key_bytes = reader.ReadBytes(_variation_key_length);
        _variation_key = System.Text.Encoding.UTF8.GetString(_variation_key_bytes);
      }
      public void Pack(Stream stream) {
        BinaryWriter writer = new BinaryWriter(stream);
        Pack(writer);
      }
      public void Pack(BinaryWriter writer) {
        // A null key is written as a zero length, so it reads back as an empty string.
        if (_experiment_key != null) {
          byte[] byteString_experiment_key = System.Text.Encoding.UTF8.GetBytes(_experiment_key);
          writer.Write((byte)byteString_experiment_key.Length);
          writer.Write(byteString_experiment_key);
        } else {
          writer.Write((byte)0);
        }
        if (_variation_key != null) {
          byte[] byteString_variation_key = System.Text.Encoding.UTF8.GetBytes(_variation_key);
          writer.Write((byte)byteString_variation_key.Length);
          writer.Write(byteString_variation_key);
        } else {
          writer.Write((byte)0);
        }
      }
      /// <summary>
      /// One length byte per string plus its UTF-8 byte count; for experiment_key "exp" and a null
      /// variation_key this is 1 + 3 + 1 = 5.
      /// </summary>
      public int Size { get {
        int size = 0;
        size += 1;
        if (experiment_key != null) {
          size += System.Text.Encoding.UTF8.GetByteCount(experiment_key);
        }
        size += 1;
        if (variation_key != null) {
          size += System.Text.Encoding.UTF8.GetByteCount(variation_key);
        }
        return size;
      }}

      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
        if (object.ReferenceEquals(a1, a2))
          return true;

        if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
          return false;

        if (a1.Count != a2.Count)
          return false;

        for (int i = 0; i < a1.Count; ++i)
        {
          if (!a1[i].Equals(a2[i]))
            return false;
        }

        return true;
      }
  
      public static bool operator ==(LabAssignment a, LabAssignment b) {
        if (object.ReferenceEquals(a, null)) {
          return object.ReferenceEquals(b, null);
        }
        return a.Equals(b);
      }
  
      public static bool operator !=(LabAssignment a, LabAssignment b) {
        return !(a == b);
      }
  
      public override bool Equals(object obj) {
        return Equals(obj as LabAssignment);
      }
  
      public bool Equals(LabAssignment p) {
        if (object.ReferenceEquals(p, null)) {
          return false;
        }
        // Keys are compared with string.Equals, so a null key compares without being dereferenced.
        return
          string.Equals(_experiment_key, p._experiment_key) &&
          string.Equals(_variation_key, p._variation_key);
      }
  
      /// <summary>
      /// Mixes in no fields, so all assignments share hash 17.
      /// </summary>
      public override int GetHashCode() {
        int hash = 17;
        return hash;
      }
    }

    /// <summary>
    /// List of LabAssignment entries behind a one-byte count, at most 255, packed back to back.
    /// </summary>
    public class LabAssignments  {
      private LabAssignment[] _labAssignments;
      public LabAssignments() {
      }
      public LabAssignments(LabAssignment[] labAssignments) {
        this.labAssignments = labAssignments;
      }
      public LabAssignments(Stream stream) {
        Unpack(stream);
      }
      public LabAssignments(BinaryReader reader) {
        Unpack(reader);
      }
      public LabAssignment[] labAssignments {
        get {
          return _labAssignments;
        }
        set {
          // 255 is the largest count the one-byte prefix written by Pack can hold.
          if (value != null && value.Length > 255) {
            throw new System.ArgumentException("labAssignments variable-length array is too long. Must be less than or equal to 255.", "value");
          }
          _labAssignments = value;
        }
      }
      public LabAssignments Initialize(LabAssignment[] labAssignments) {
        this.labAssignments = labAssignments;
        return this;
      }
      public void Unpack(Stream stream) {
        BinaryReader reader = new BinaryReader(stream);
        Unpack(reader);
      }
      public void Unpack(BinaryReader reader) {
        // A one-byte count, then each assignment reads its two length-prefixed strings in turn.
        int _labAssignments_count = reader.ReadByte();
        _labAssignments = new LabAssignment[_labAssignments_count];
        for (int labAssignments_index = 0; labAssignments_index < _labAssignments_count; ++labAssignments_index)
        {
          _labAssignments[labAssignments_index] = new LabAssignment(reader);;
        }
      }
      public void Pack(Stream stream) {
        BinaryWriter writer = new BinaryWriter(stream);
        Pack(writer);
      }
      public void Pack(BinaryWriter writer) {
        // Null packs as count 0 and therefore unpacks as an empty array.
        if (_labAssignments != null) {
          writer.Write((byte)_labAssignments.Length);
          for (int i0 = 0; i0 < _labAssignments.Length; ++i0) {
            // A null entry throws InvalidOperationException because the format cannot encode a
            // missing assignment.
            if (_labAssignments[i0] == null) {
              throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
            }
            _labAssignments[i0].Pack(writer);
          }
        } else {
          writer.Write((byte)0);
        }
      }
      /// <summary>
      /// One count byte plus each entry's Size; entries ("exp", null) and ("a", "b") give 1 + 5 + 4
      /// = 10.
      /// </summary>
      public int Size { get {
        int size = 0;
        // labAssignments variable-length array
        size += 1;
        if (labAssignments != null) {
          for (int i0 = 0; i0 < labAssignments.Length; ++i0) {
            if (labAssignments[i0] == null) {
              throw new System.InvalidOperationException("Messages may not have null members.");
            }
            size += labAssignments[i0].Size;
          }
        }
        return size;
      }}

      public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2) {
        if (object.ReferenceEquals(a1, a2))
          return true;

        if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
          return false;

        if (a1.Count != a2.Count)
          return false;

        for (int i = 0; i < a1.Count; ++i)
        {
          if (!a1[i].Equals(a2[i]))
            return false;
        }

        return true;
      }

      public static bool operator ==(LabAssignments a, LabAssignments b) {
        if (object.ReferenceEquals(a, null)) {
          return object.ReferenceEquals(b, null);
        }
        return a.Equals(b);
      }

      public static bool operator !=(LabAssignments a, LabAssignments b) {
        return !(a == b);
      }

      public override bool Equals(object obj) {
        return Equals(obj as LabAssignments);
      }

      /// <summary>
      /// Entries compare pairwise through ArrayEquals and LabAssignment.Equals; two null arrays
      /// count as equal.
      /// </summary>
      public bool Equals(LabAssignments p) {
        if (object.ReferenceEquals(p, null)) {
          return false;
        }
        return
          ArrayEquals(_labAssignments, p._labAssignments);
      }

      public override int GetHashCode() {
        int hash = 17;
        return hash;
      }
    }
  } // end namespace Cozmo
} // end namespace Cyvavio
