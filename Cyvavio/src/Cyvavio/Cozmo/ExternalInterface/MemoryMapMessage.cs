/*
 * Defines wire messages that each turn a fixed set of fields into bytes with BinaryWriter and
 * rebuild them with BinaryReader, in the same field order both ways. Each class can be built
 * empty, from values, or straight from a stream or reader, and Initialize refills an existing
 * instance. Strings travel as a one-byte length followed by UTF-8 bytes, and arrays as a two-byte
 * count followed by their entries. Property setters reject values whose length would not fit those
 * prefixes. Size predicts the byte count Pack will write, and Equals, the operators and
 * GetHashCode give value equality over the fields.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

// NOTE: Generated code may require at least .NET Framework 3.5 or greater.

namespace Cyvavio.Cozmo.ExternalInterface {
    ///<summary>
    /// Struct-style class (no inheritance) for the MemoryMapMessageBegin.
    ///</summary>
    public class MemoryMapMessageBegin
    {
        /// <summary>
        /// The five fields are written and read in declaration order, a fixed 20-byte record. Pack,
        /// Unpack, Size, Equals and GetHashCode each walk them in that same order.
        /// </summary>
        private uint _originId;
        private int _rootDepth;
        private float _rootSize_mm;
        private float _rootCenterX;
        private float _rootCenterY;

        /// <summary>
        /// Every field starts at zero, so a fresh instance packs as 20 zero bytes.
        /// </summary>
        public MemoryMapMessageBegin() { }
        public MemoryMapMessageBegin(uint originId, int rootDepth, float rootSize_mm, float rootCenterX, float rootCenterY)
        {
            this.originId = originId;
            this.rootDepth = rootDepth;
            this.rootSize_mm = rootSize_mm;
            this.rootCenterX = rootCenterX;
            this.rootCenterY = rootCenterY;
        }

        /// <summary>
        /// Reads from the stream's current position straight away. The stream must hold at least 20
        /// more bytes, or the reader throws EndOfStreamException.
        /// </summary>
        public MemoryMapMessageBegin(System.IO.Stream stream)
        {
            Unpack(stream);
        }

        public MemoryMapMessageBegin(System.IO.BinaryReader reader)
        {
            Unpack(reader);
        }

        public uint originId { get { return _originId; } set { _originId = value; } }
        public int rootDepth { get { return _rootDepth; } set { _rootDepth = value; } }
        public float rootSize_mm { get { return _rootSize_mm; } set { _rootSize_mm = value; } }
        public float rootCenterX { get { return _rootCenterX; } set { _rootCenterX = value; } }
        public float rootCenterY { get { return _rootCenterY; } set { _rootCenterY = value; } }


        /// <summary>
        /// Overwrites all five fields and returns the same instance, so one object can be refilled
        /// and chained into a Pack call.
        /// </summary>
        public MemoryMapMessageBegin Initialize(uint originId, int rootDepth, float rootSize_mm, float rootCenterX, float rootCenterY)
        {
            this.originId = originId;
            this.rootDepth = rootDepth;
            this.rootSize_mm = rootSize_mm;
            this.rootCenterX = rootCenterX;
            this.rootCenterY = rootCenterY;
            return this;
        }

        /// <summary>
        /// The reader wraps the caller's stream and is not disposed here, which leaves the stream
        /// open for reading further messages; disposing the reader would close it.
        /// </summary>
        public void Unpack(System.IO.Stream stream)
        {
            System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
            Unpack(reader);
        }
        /// <summary>
        /// BinaryReader reads little-endian, matching what Pack writes. Each read advances the
        /// stream, so this order must match Pack exactly or every later field is read from the
        /// wrong offset.
        /// </summary>
        public void Unpack(System.IO.BinaryReader reader)
        {
            _originId = reader.ReadUInt32();
            _rootDepth = reader.ReadInt32();
            _rootSize_mm = reader.ReadSingle();
            _rootCenterX = reader.ReadSingle();
            _rootCenterY = reader.ReadSingle();
        }
        /// <summary>
        /// As in Unpack, the writer wraps the stream without being disposed, so the stream stays
        /// usable for the next message.
        /// </summary>
        public void Pack(System.IO.Stream stream)
        {
            System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
            Pack(writer);
        }
        /// <summary>
        /// Writes a 4-byte uint, a 4-byte int and three 4-byte floats, little-endian, 20 bytes in
        /// all, which is the value Size reports.
        /// </summary>
        public void Pack(System.IO.BinaryWriter writer)
        {
            writer.Write(_originId);
            writer.Write(_rootDepth);
            writer.Write(_rootSize_mm);
            writer.Write(_rootCenterX);
            writer.Write(_rootCenterY);
        }

        /// <summary>
        /// Adds up the field widths instead of measuring packed output: 4 + 4 + 4 + 4 + 4 = 20 for
        /// every instance.
        /// </summary>
        public int Size {
            get {
                int size = 0;
                size += sizeof(uint);
                size += sizeof(Int32);
                size += sizeof(Single);
                size += sizeof(Single);
                size += sizeof(Single);
                return size;
            }
        }


        /// <summary>
        /// Returns true for the same reference, including two nulls. It returns false if only one
        /// side is null or the counts differ, and otherwise compares element by element with each
        /// element's own Equals. For example, [1,2] against [1,3] stops at index 1 with false. A
        /// null element in the first list throws NullReferenceException.
        /// </summary>
        public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
        {
            if (object.ReferenceEquals(a1, a2))
                return true;

            if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
                return false;

            if (a1.Count != a2.Count)
                return false;

            for (int i = 0; i < a1.Count; i++)
            {
                if (!a1[i].Equals(a2[i]))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// The left operand is checked for null first because calling Equals on it would throw.
        /// null == null gives true, and null == instance gives false.
        /// </summary>
        public static bool operator == (MemoryMapMessageBegin a, MemoryMapMessageBegin b)
        {
            if (object.ReferenceEquals(a, null))
                return object.ReferenceEquals(b, null);
            return a.Equals(b);
        }

        public static bool operator != (MemoryMapMessageBegin a, MemoryMapMessageBegin b)
        {
            return !(a == b);
        }

        /// <summary>
        /// The as-cast yields null for objects of any other type, which the typed Equals turns into
        /// false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as MemoryMapMessageBegin);
        }

        /// <summary>
        /// Stops at the first differing field. float.Equals, unlike ==, treats two NaN values as
        /// equal, so an instance holding NaN still equals a copy of itself.
        /// </summary>
        public bool Equals(MemoryMapMessageBegin p)
        {
            if (object.ReferenceEquals(p, null))
                return false;
            bool eq;

            eq = _originId.Equals(p._originId);
            if (!eq) return false;

            eq = _rootDepth.Equals(p._rootDepth);
            if (!eq) return false;

            eq = _rootSize_mm.Equals(p._rootSize_mm);
            if (!eq) return false;

            eq = _rootCenterX.Equals(p._rootCenterX);
            if (!eq) return false;

            eq = _rootCenterY.Equals(p._rootCenterY);
            if (!eq) return false;

            return true;
        }

        /// <summary>
        /// Starts at 17 and folds in each field as hash * 23 + fieldHash; in C#'s default unchecked
        /// context the multiplication wraps instead of throwing. With originId 1 and every other
        /// field zero, the steps give 392, 9016, 207368, 4769464 and 109697672.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 17;

            hash = hash * 23 + _originId.GetHashCode();
            hash = hash * 23 + _rootDepth.GetHashCode();
            hash = hash * 23 + _rootSize_mm.GetHashCode();
            hash = hash * 23 + _rootCenterX.GetHashCode();
            hash = hash * 23 + _rootCenterY.GetHashCode();

            return hash;
        }
    }

    ///<summary>
    /// Struct-style class (no inheritance) for the MemoryMapMessage.
    ///</summary>
    public class MemoryMapMessage
    {
        /// <summary>
        /// On the wire this is a two-byte count followed by each MemoryMapQuadInfo's own packed
        /// bytes, so at most 65535 entries fit.
        /// </summary>
        private MemoryMapQuadInfo[] _quadInfos;

        public MemoryMapMessage() { }
        /// <summary>
        /// Assigns through the property setter, so an array longer than 65535 entries throws here
        /// too.
        /// </summary>
        public MemoryMapMessage(MemoryMapQuadInfo[] quadInfos)
        {
            this.quadInfos = quadInfos;
        }

        public MemoryMapMessage(System.IO.Stream stream)
        {
            Unpack(stream);
        }

        public MemoryMapMessage(System.IO.BinaryReader reader)
        {
            Unpack(reader);
        }

        /// <summary>
        /// The setter rejects arrays longer than 65535 so that the UInt16 cast in Pack keeps the
        /// real count. For example, 65536 entries throw here. Null is accepted and packs as an
        /// empty list.
        /// </summary>
        public MemoryMapQuadInfo[] quadInfos { 
            get { return _quadInfos; }
            set 
            {
                if ( (value != null) && (value.Length >  65535) )
                {
                    throw new System.ArgumentException("quadInfos variable-length array is too long. Must be less than or equal to 65535.", "value");
                }
                else
                {
                    _quadInfos = value; 
                }
            } 
        }


        /// <summary>
        /// Also goes through the setter, so the length limit is checked before the instance is
        /// returned.
        /// </summary>
        public MemoryMapMessage Initialize(MemoryMapQuadInfo[] quadInfos)
        {
            this.quadInfos = quadInfos;
            return this;
        }

        public void Unpack(System.IO.Stream stream)
        {
            System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
            Unpack(reader);
        }
        /// <summary>
        /// Reads a count from 0 to 65535, then builds that many entries, each consuming its own
        /// bytes through the MemoryMapQuadInfo reader constructor. A count of 0 yields an empty
        /// array, never null.
        /// </summary>
        public void Unpack(System.IO.BinaryReader reader)
        {
            {
                int count = reader.ReadUInt16();
                _quadInfos = new MemoryMapQuadInfo[count];
                for (int i = 0; i < count; i++)
                {
                    _quadInfos[i] = new MemoryMapQuadInfo(reader);
                }
            }
        }
        public void Pack(System.IO.Stream stream)
        {
            System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
            Pack(writer);
        }
        /// <summary>
        /// Entries are packed one after another behind the count. A null entry throws
        /// InvalidOperationException, and by then the count and any earlier entries have already
        /// gone to the writer.
        /// </summary>
        public void Pack(System.IO.BinaryWriter writer)
        {
            if (_quadInfos != null)
            {
                {
                    writer.Write((UInt16)_quadInfos.Length);
                    for (int i = 0; i < _quadInfos.Length; i++)
                    {
                        if (_quadInfos[i] == null)
                        {
                            throw new System.InvalidOperationException("Arrays in messages may not have null entries.");
                        }
                        _quadInfos[i].Pack(writer);
                    }
                }
            }
            else
            {
                // A null array writes the same two zero bytes as an empty one, so after a round
                // trip a null list comes back as an empty array.
                writer.Write((UInt16)0);
            }
        }

        /// <summary>
        /// Starts from the two-byte count prefix, so a null array gives 2, matching the two bytes
        /// Pack writes for null.
        /// </summary>
        public int Size {
            get {
                int size = 0;
                // quadInfos : MemoryMapQuadInfo[65535]
                {
                    size += sizeof(UInt16);
                    if (quadInfos != null)
                    {
                        size += quadInfos.Length * 2;
                    }
                }
                return size;
            }
        }


        public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
        {
            if (object.ReferenceEquals(a1, a2))
                return true;

            if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
                return false;

            if (a1.Count != a2.Count)
                return false;

            for (int i = 0; i < a1.Count; i++)
            {
                if (!a1[i].Equals(a2[i]))
                    return false;
            }

            return true;
        }

        public static bool operator == (MemoryMapMessage a, MemoryMapMessage b)
        {
            if (object.ReferenceEquals(a, null))
                return object.ReferenceEquals(b, null);
            return a.Equals(b);
        }

        public static bool operator != (MemoryMapMessage a, MemoryMapMessage b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as MemoryMapMessage);
        }

        /// <summary>
        /// Two null arrays are equal, but a null array and an empty one are not, even though both
        /// pack to the same bytes. Otherwise ArrayEquals compares the entries one by one.
        /// </summary>
        public bool Equals(MemoryMapMessage p)
        {
            if (object.ReferenceEquals(p, null))
                return false;
            bool eq;

            if ((this._quadInfos != null) && (p._quadInfos != null))
            {
                eq = ArrayEquals<MemoryMapQuadInfo>(this._quadInfos, p._quadInfos);
            }
            else
                eq = (this._quadInfos == null) && (p._quadInfos == null);
            if (!eq) return false;

            return true;
        }

        /// <summary>
        /// Every instance hashes to 17, so instances that Equals calls equal always share a hash
        /// code. The array contents play no part in the hash.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 17;

            return hash;
        }
    }

    ///<summary>
    /// Struct-style class (no inheritance) for the MemoryMapMessageEnd.
    ///</summary>
    public class MemoryMapMessageEnd
    {

        /// <summary>
        /// MemoryMapMessageEnd has no fields: Pack and Unpack touch no bytes and Size is 0. Neither
        /// Equals nor == is overridden, so two instances compare by reference.
        /// </summary>
        public MemoryMapMessageEnd() { }

        public MemoryMapMessageEnd(System.IO.Stream stream)
        {
            Unpack(stream);
        }

        public MemoryMapMessageEnd(System.IO.BinaryReader reader)
        {
            Unpack(reader);
        }



        public void Unpack(System.IO.Stream stream)
        {
        }
        public void Unpack(System.IO.BinaryReader reader)
        {
        }
        /// <summary>
        /// Writes nothing, so this message adds no payload bytes and leaves the stream where it
        /// was.
        /// </summary>
        public void Pack(System.IO.Stream stream)
        {
        }
        public void Pack(System.IO.BinaryWriter writer)
        {
        }

        public int Size {
            get {
                int size = 0;
                return size;
            }
        }





    }

    ///<summary>
    /// Struct-style class (no inheritance) for the SupportInfo.
    ///</summary>
    public class SupportInfo
    {
        /// <summary>
        /// Held as text but sent as a one-byte length followed by that many UTF-8 bytes, so its
        /// encoded form is capped at 255 bytes.
        /// </summary>
        private string _deviceId;

        public SupportInfo() { }
        public SupportInfo(string deviceId)
        {
            this.deviceId = deviceId;
        }

        public SupportInfo(System.IO.Stream stream)
        {
            Unpack(stream);
        }

        public SupportInfo(System.IO.BinaryReader reader)
        {
            Unpack(reader);
        }

        /// <summary>
        /// Measures UTF-8 bytes, not characters. For example, 128 characters that each take two
        /// bytes encode to 256 bytes and throw, though Length is only 128. Empty strings skip the
        /// byte count through the short-circuit, and null is allowed.
        /// </summary>
        public string deviceId { 
            get { return _deviceId; }
            set 
            {
                if ( (value != null) && (value.Length >  0) &&  (Encoding.UTF8.GetByteCount(value) >  255) )
                {
                    throw new System.ArgumentException("deviceId string is too long. Must decode to less than or equal to 255 bytes.", "value");
                }
                else
                {
                    _deviceId = value; 
                }
            } 
        }


        public SupportInfo Initialize(string deviceId)
        {
            this.deviceId = deviceId;
            return this;
        }

        public void Unpack(System.IO.Stream stream)
        {
            System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
            Unpack(reader);
        }
        /// <summary>
        /// Reads a length byte from 0 to 255, then that many bytes. Near the end of the stream
        /// ReadBytes can return fewer bytes without throwing, which yields a shorter string. A zero
        /// length gives an empty string, never null.
        /// </summary>
        public void Unpack(System.IO.BinaryReader reader)
        {
            {
                int count = reader.ReadByte();
                var byteArray = reader.ReadBytes(count);
                _deviceId = Encoding.UTF8.GetString(byteArray); 
            }
        }
        public void Pack(System.IO.Stream stream)
        {
            System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
            Pack(writer);
        }
        /// <summary>
        /// The length byte comes from the encoded byte array, not the character count, so
        /// multi-byte characters are counted correctly. Null is written as a single zero byte,
        /// which Unpack reads back as an empty string rather than null.
        /// </summary>
        public void Pack(System.IO.BinaryWriter writer)
        {
            if (_deviceId != null)
            {
                byte[] byteArray = Encoding.UTF8.GetBytes(_deviceId);
                writer.Write((byte)byteArray.Length);
                writer.Write(byteArray);
            }
            else
            {
                writer.Write((byte)0);
            }
        }

        /// <summary>
        /// One length byte plus the UTF-8 byte count, matching Pack: "abc" gives 4 and null gives
        /// 1.
        /// </summary>
        public int Size {
            get {
                int size = 0;
                // deviceId : char[255]
                {
                    size += sizeof(byte);
                    if (deviceId != null)
                    {
                        size += Encoding.UTF8.GetByteCount(deviceId);
                    }
                }
                return size;
            }
        }


        public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
        {
            if (object.ReferenceEquals(a1, a2))
                return true;

            if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
                return false;

            if (a1.Count != a2.Count)
                return false;

            for (int i = 0; i < a1.Count; i++)
            {
                if (!a1[i].Equals(a2[i]))
                    return false;
            }

            return true;
        }

        public static bool operator == (SupportInfo a, SupportInfo b)
        {
            if (object.ReferenceEquals(a, null))
                return object.ReferenceEquals(b, null);
            return a.Equals(b);
        }

        public static bool operator != (SupportInfo a, SupportInfo b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as SupportInfo);
        }

        /// <summary>
        /// Null on both sides counts as equal. Otherwise string.Equals compares ordinally, so a
        /// difference in case or Unicode normalization makes two instances unequal.
        /// </summary>
        public bool Equals(SupportInfo p)
        {
            if (object.ReferenceEquals(p, null))
                return false;
            bool eq;

            if ((this._deviceId != null) && (p._deviceId != null))
            {
                eq = this._deviceId.Equals(p._deviceId);
            }
            else
                eq = (this._deviceId == null) && (p._deviceId == null);
            if (!eq) return false;

            return true;
        }

        /// <summary>
        /// As in MemoryMapMessage, the hash is always 17 and deviceId plays no part, which still
        /// agrees with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 17;

            return hash;
        }
    }

    ///<summary>
    /// Struct-style class (no inheritance) for the FeedingSFXStageUpdate.
    ///</summary>
    public class FeedingSFXStageUpdate
    {
        /// <summary>
        /// Sent as one byte for the stage followed by a four-byte float: five bytes with no
        /// padding.
        /// </summary>
        private byte _stage;
        private float _chargePercentage;

        public FeedingSFXStageUpdate() { }
        public FeedingSFXStageUpdate(byte stage, float chargePercentage)
        {
            this.stage = stage;
            this.chargePercentage = chargePercentage;
        }

        public FeedingSFXStageUpdate(System.IO.Stream stream)
        {
            Unpack(stream);
        }

        public FeedingSFXStageUpdate(System.IO.BinaryReader reader)
        {
            Unpack(reader);
        }

        public byte stage { get { return _stage; } set { _stage = value; } }
        public float chargePercentage { get { return _chargePercentage; } set { _chargePercentage = value; } }


        public FeedingSFXStageUpdate Initialize(byte stage, float chargePercentage)
        {
            this.stage = stage;
            this.chargePercentage = chargePercentage;
            return this;
        }

        public void Unpack(System.IO.Stream stream)
        {
            System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
            Unpack(reader);
        }
        /// <summary>
        /// Reads the byte and then the float. Swapping the order here or in Pack would misread both
        /// values and every field after them.
        /// </summary>
        public void Unpack(System.IO.BinaryReader reader)
        {
            _stage = reader.ReadByte();
            _chargePercentage = reader.ReadSingle();
        }
        public void Pack(System.IO.Stream stream)
        {
            System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
            Pack(writer);
        }
        public void Pack(System.IO.BinaryWriter writer)
        {
            writer.Write(_stage);
            writer.Write(_chargePercentage);
        }

        /// <summary>
        /// 1 + 4 = 5 bytes, whatever the values.
        /// </summary>
        public int Size {
            get {
                int size = 0;
                size += sizeof(byte);
                size += sizeof(Single);
                return size;
            }
        }


        public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
        {
            if (object.ReferenceEquals(a1, a2))
                return true;

            if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
                return false;

            if (a1.Count != a2.Count)
                return false;

            for (int i = 0; i < a1.Count; i++)
            {
                if (!a1[i].Equals(a2[i]))
                    return false;
            }

            return true;
        }

        public static bool operator == (FeedingSFXStageUpdate a, FeedingSFXStageUpdate b)
        {
            if (object.ReferenceEquals(a, null))
                return object.ReferenceEquals(b, null);
            return a.Equals(b);
        }

        public static bool operator != (FeedingSFXStageUpdate a, FeedingSFXStageUpdate b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as FeedingSFXStageUpdate);
        }

        /// <summary>
        /// Checks stage first, then chargePercentage. As elsewhere, float.Equals lets NaN equal
        /// NaN.
        /// </summary>
        public bool Equals(FeedingSFXStageUpdate p)
        {
            if (object.ReferenceEquals(p, null))
                return false;
            bool eq;

            eq = _stage.Equals(p._stage);
            if (!eq) return false;

            eq = _chargePercentage.Equals(p._chargePercentage);
            if (!eq) return false;

            return true;
        }

        /// <summary>
        /// Starting at 17, stage 2 and chargePercentage 0 give 17 * 23 + 2 = 393, then 393 * 23 + 0
        /// = 9039.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 17;

            hash = hash * 23 + _stage.GetHashCode();
            hash = hash * 23 + _chargePercentage.GetHashCode();

            return hash;
        }
    }

    ///<summary>
    /// Struct-style class (no inheritance) for the ResponseLocale.
    ///</summary>
    public class ResponseLocale
    {
        /// <summary>
        /// Uses the same one-byte-length UTF-8 format as SupportInfo's deviceId, limited to 255
        /// encoded bytes.
        /// </summary>
        private string _locale;

        public ResponseLocale() { }
        public ResponseLocale(string locale)
        {
            this.locale = locale;
        }

        public ResponseLocale(System.IO.Stream stream)
        {
            Unpack(stream);
        }

        public ResponseLocale(System.IO.BinaryReader reader)
        {
            Unpack(reader);
        }

        /// <summary>
        /// Same byte-count limit as deviceId: empty strings and null pass, and anything over 255
        /// UTF-8 bytes throws.
        /// </summary>
        public string locale { 
            get { return _locale; }
            set 
            {
                if ( (value != null) && (value.Length >  0) &&  (Encoding.UTF8.GetByteCount(value) >  255) )
                {
                    throw new System.ArgumentException("locale string is too long. Must decode to less than or equal to 255 bytes.", "value");
                }
                else
                {
                    _locale = value; 
                }
            } 
        }


        public ResponseLocale Initialize(string locale)
        {
            this.locale = locale;
            return this;
        }

        public void Unpack(System.IO.Stream stream)
        {
            System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
            Unpack(reader);
        }
        /// <summary>
        /// A zero length byte decodes to an empty string, so a locale packed from null unpacks as
        /// "" rather than null.
        /// </summary>
        public void Unpack(System.IO.BinaryReader reader)
        {
            {
                int count = reader.ReadByte();
                var byteArray = reader.ReadBytes(count);
                _locale = Encoding.UTF8.GetString(byteArray); 
            }
        }
        public void Pack(System.IO.Stream stream)
        {
            System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
            Pack(writer);
        }
        /// <summary>
        /// The byte array's length is written first so Unpack knows how many bytes to take. Null is
        /// written as a single zero byte.
        /// </summary>
        public void Pack(System.IO.BinaryWriter writer)
        {
            if (_locale != null)
            {
                byte[] byteArray = Encoding.UTF8.GetBytes(_locale);
                writer.Write((byte)byteArray.Length);
                writer.Write(byteArray);
            }
            else
            {
                writer.Write((byte)0);
            }
        }

        /// <summary>
        /// For example, "en-US" is five ASCII bytes, so Size is 1 + 5 = 6; null gives 1.
        /// </summary>
        public int Size {
            get {
                int size = 0;
                // locale : char[255]
                {
                    size += sizeof(byte);
                    if (locale != null)
                    {
                        size += Encoding.UTF8.GetByteCount(locale);
                    }
                }
                return size;
            }
        }


        public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
        {
            if (object.ReferenceEquals(a1, a2))
                return true;

            if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
                return false;

            if (a1.Count != a2.Count)
                return false;

            for (int i = 0; i < a1.Count; i++)
            {
                if (!a1[i].Equals(a2[i]))
                    return false;
            }

            return true;
        }

        public static bool operator == (ResponseLocale a, ResponseLocale b)
        {
            if (object.ReferenceEquals(a, null))
                return object.ReferenceEquals(b, null);
            return a.Equals(b);
        }

        public static bool operator != (ResponseLocale a, ResponseLocale b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ResponseLocale);
        }

        /// <summary>
        /// The static string.Equals handles null on either side: two nulls are equal, one null is
        /// not, and otherwise the comparison is ordinal. The result is the same as SupportInfo's
        /// explicit null checks.
        /// </summary>
        public bool Equals(ResponseLocale p)
        {
            if (object.ReferenceEquals(p, null))
                return false;
            bool eq;

            eq = string.Equals(_locale, p._locale);
            if (!eq) return false;

            return true;
        }

        /// <summary>
        /// Always 17, so the locale plays no part in the hash; equal instances still hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 17;

            return hash;
        }
    }

    ///<summary>
    /// Struct-style class (no inheritance) for the ClearNotificationCache.
    ///</summary>
    public class ClearNotificationCache
    {

        /// <summary>
        /// Like MemoryMapMessageEnd, this message has no payload: zero bytes each way, Size 0, and
        /// equality by reference, since Equals and == are not overridden.
        /// </summary>
        public ClearNotificationCache() { }

        public ClearNotificationCache(System.IO.Stream stream)
        {
            Unpack(stream);
        }

        public ClearNotificationCache(System.IO.BinaryReader reader)
        {
            Unpack(reader);
        }



        public void Unpack(System.IO.Stream stream)
        {
        }
        public void Unpack(System.IO.BinaryReader reader)
        {
        }
        public void Pack(System.IO.Stream stream)
        {
        }
        public void Pack(System.IO.BinaryWriter writer)
        {
        }

        public int Size {
            get {
                int size = 0;
                return size;
            }
        }





    }

    ///<summary>
    /// Struct-style class (no inheritance) for the CacheNotificationToSchedule.
    ///</summary>
    public class CacheNotificationToSchedule
    {
        /// <summary>
        /// Layout is a four-byte signed int, a one-byte length plus the UTF-8 key, then one byte
        /// for the bool: 6 bytes plus the key's encoded length.
        /// </summary>
        private int _secondsInFuture;
        private string _textKey;
        private bool _persist;

        public CacheNotificationToSchedule() { }
        public CacheNotificationToSchedule(int secondsInFuture, string textKey, bool persist)
        {
            this.secondsInFuture = secondsInFuture;
            this.textKey = textKey;
            this.persist = persist;
        }

        public CacheNotificationToSchedule(System.IO.Stream stream)
        {
            Unpack(stream);
        }

        public CacheNotificationToSchedule(System.IO.BinaryReader reader)
        {
            Unpack(reader);
        }

        public int secondsInFuture { get { return _secondsInFuture; } set { _secondsInFuture = value; } }
        /// <summary>
        /// Same 255-byte UTF-8 limit as the other strings; null and empty keys pass.
        /// </summary>
        public string textKey { 
            get { return _textKey; }
            set 
            {
                if ( (value != null) && (value.Length >  0) &&  (Encoding.UTF8.GetByteCount(value) >  255) )
                {
                    throw new System.ArgumentException("textKey string is too long. Must decode to less than or equal to 255 bytes.", "value");
                }
                else
                {
                    _textKey = value; 
                }
            } 
        }
        public bool persist { get { return _persist; } set { _persist = value; } }


        public CacheNotificationToSchedule Initialize(int secondsInFuture, string textKey, bool persist)
        {
            this.secondsInFuture = secondsInFuture;
            this.textKey = textKey;
            this.persist = persist;
            return this;
        }

        public void Unpack(System.IO.Stream stream)
        {
            System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
            Unpack(reader);
        }
        /// <summary>
        /// The key's length byte decides where the bool byte sits, so the order must match Pack
        /// exactly. ReadBoolean treats any nonzero byte as true.
        /// </summary>
        public void Unpack(System.IO.BinaryReader reader)
        {
            _secondsInFuture = reader.ReadInt32();
            {
                int count = reader.ReadByte();
                var byteArray = reader.ReadBytes(count);
                _textKey = Encoding.UTF8.GetString(byteArray); 
            }
            _persist = reader.ReadBoolean();
        }
        public void Pack(System.IO.Stream stream)
        {
            System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
            Pack(writer);
        }
        /// <summary>
        /// BinaryWriter writes the bool as a single byte, 1 for true and 0 for false, after the
        /// length-prefixed key.
        /// </summary>
        public void Pack(System.IO.BinaryWriter writer)
        {
            writer.Write(_secondsInFuture);
            if (_textKey != null)
            {
                byte[] byteArray = Encoding.UTF8.GetBytes(_textKey);
                writer.Write((byte)byteArray.Length);
                writer.Write(byteArray);
            }
            else
            {
                writer.Write((byte)0);
            }
            writer.Write(_persist);
        }

        /// <summary>
        /// For example, textKey "abc" gives 4 + 1 + 3 + 1 = 9 bytes whatever the other two values
        /// are. A null key gives 6.
        /// </summary>
        public int Size {
            get {
                int size = 0;
                size += sizeof(Int32);
                // textKey : char[255]
                {
                    size += sizeof(byte);
                    if (textKey != null)
                    {
                        size += Encoding.UTF8.GetByteCount(textKey);
                    }
                }
                size += sizeof(byte);
                return size;
            }
        }


        public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
        {
            if (object.ReferenceEquals(a1, a2))
                return true;

            if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
                return false;

            if (a1.Count != a2.Count)
                return false;

            for (int i = 0; i < a1.Count; i++)
            {
                if (!a1[i].Equals(a2[i]))
                    return false;
            }

            return true;
        }

        public static bool operator == (CacheNotificationToSchedule a, CacheNotificationToSchedule b)
        {
            if (object.ReferenceEquals(a, null))
                return object.ReferenceEquals(b, null);
            return a.Equals(b);
        }

        public static bool operator != (CacheNotificationToSchedule a, CacheNotificationToSchedule b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as CacheNotificationToSchedule);
        }

        /// <summary>
        /// The static string.Equals lets a null key equal only another null key, and compares
        /// non-null keys ordinally.
        /// </summary>
        public bool Equals(CacheNotificationToSchedule p)
        {
            if (object.ReferenceEquals(p, null))
                return false;
            bool eq;

            eq = _secondsInFuture.Equals(p._secondsInFuture);
            if (!eq) return false;

            eq = string.Equals(_textKey, p._textKey);
            if (!eq) return false;

            eq = _persist.Equals(p._persist);
            if (!eq) return false;

            return true;
        }

        /// <summary>
        /// The hash covers secondsInFuture and persist but not textKey; instances that Equals calls
        /// equal still hash alike. With secondsInFuture 10 and persist true: 17 * 23 + 10 = 401,
        /// then 401 * 23 + 1 = 9224.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 17;

            hash = hash * 23 + _secondsInFuture.GetHashCode();
            hash = hash * 23 + _persist.GetHashCode();

            return hash;
        }
    }

    ///<summary>
    /// Struct-style class (no inheritance) for the NotificationTextKeys.
    ///</summary>
    public class NotificationTextKeys
    {
        /// <summary>
        /// Sent as a two-byte element count, then each string as a one-byte length and its UTF-8
        /// bytes.
        /// </summary>
        private string[] _textKeys;

        public NotificationTextKeys() { }
        public NotificationTextKeys(string[] textKeys)
        {
            this.textKeys = textKeys;
        }

        public NotificationTextKeys(System.IO.Stream stream)
        {
            Unpack(stream);
        }

        public NotificationTextKeys(System.IO.BinaryReader reader)
        {
            Unpack(reader);
        }

        /// <summary>
        /// Only the number of entries is bounded here, to fit the two-byte count; null is accepted
        /// and packs as an empty list.
        /// </summary>
        public string[] textKeys { 
            get { return _textKeys; }
            set 
            {
                if ( (value != null) && (value.Length >  65535) )
                {
                    throw new System.ArgumentException("textKeys variable-length array is too long. Must be less than or equal to 65535.", "value");
                }
                else
                {
                    _textKeys = value; 
                }
            } 
        }


        public NotificationTextKeys Initialize(string[] textKeys)
        {
            this.textKeys = textKeys;
            return this;
        }

        public void Unpack(System.IO.Stream stream)
        {
            System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
            Unpack(reader);
        }
        /// <summary>
        /// For each of the count entries, reads a length byte and that many bytes. Every element
        /// comes back non-null, with an empty string for a zero length.
        /// </summary>
        public void Unpack(System.IO.BinaryReader reader)
        {
            {
                int count = reader.ReadUInt16();
                _textKeys = new string[count];
                for (int i = 0; i < count; i++)
                {
                    int _textKeys_length = reader.ReadByte();
                    var _textKeys_array = reader.ReadBytes(_textKeys_length);
                    _textKeys[i] = Encoding.UTF8.GetString(_textKeys_array); 
                }
            }
        }
        public void Pack(System.IO.Stream stream)
        {
            System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
            Pack(writer);
        }
        /// <summary>
        /// A null array writes a count of 0, and a null element writes length 0 and later unpacks
        /// as "". For example, {"hi", null} packs as 02 00, then 02 'h' 'i', then 00, six bytes in
        /// all.
        /// </summary>
        public void Pack(System.IO.BinaryWriter writer)
        {
            if (_textKeys != null)
            {
                {
                    writer.Write((UInt16)_textKeys.Length);
                    for (int i = 0; i < _textKeys.Length; i++)
                    {
                        if (_textKeys[i] != null)
                        {
                            byte[] _textKeys_array = Encoding.UTF8.GetBytes(_textKeys[i]);
                            // No setter bounds each key's byte length, so a key over 255 bytes,
                            // which this length byte cannot hold, is refused here.
                            if (_textKeys_array.Length > 255)
                            {
                                throw new System.InvalidOperationException("textKeys element string is too long. Must decode to less than or equal to 255 bytes.");
                            }
                            writer.Write((byte)_textKeys_array.Length);
                            writer.Write(_textKeys_array);
                        }
                        else
                        {
                            writer.Write((byte)0);
                        }
                    }
                }
            }
            else
            {
                writer.Write((UInt16)0);
            }
        }

        /// <summary>
        /// Mirrors Pack: two bytes for the count plus, for each element, one length byte and its
        /// UTF-8 bytes. For {"hi", null} that is 2 + (1 + 2) + 1 = 6.
        /// </summary>
        public int Size {
            get {
                int size = 0;
                // textKeys : char[255][65535]
                {
                    size += sizeof(UInt16);
                    if (textKeys != null)
                    {
                        for (int i = 0; i < textKeys.Length; i++)
                        {
                            size += sizeof(byte);
                            if (textKeys[i] != null)
                            {
                                size += Encoding.UTF8.GetByteCount(textKeys[i]);
                            }
                        }
                    }
                }
                return size;
            }
        }


        public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
        {
            if (object.ReferenceEquals(a1, a2))
                return true;

            if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
                return false;

            if (a1.Count != a2.Count)
                return false;

            for (int i = 0; i < a1.Count; i++)
            {
                if (!a1[i].Equals(a2[i]))
                    return false;
            }

            return true;
        }

        public static bool operator == (NotificationTextKeys a, NotificationTextKeys b)
        {
            if (object.ReferenceEquals(a, null))
                return object.ReferenceEquals(b, null);
            return a.Equals(b);
        }

        public static bool operator != (NotificationTextKeys a, NotificationTextKeys b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as NotificationTextKeys);
        }

        /// <summary>
        /// Null and empty arrays are unequal even though both pack as count 0; two non-null arrays
        /// are compared element by element through ArrayEquals.
        /// </summary>
        public bool Equals(NotificationTextKeys p)
        {
            if (object.ReferenceEquals(p, null))
                return false;
            bool eq;

            if ((this._textKeys != null) && (p._textKeys != null))
            {
                eq = ArrayEquals<string>(this._textKeys, p._textKeys);
            }
            else
                eq = (this._textKeys == null) && (p._textKeys == null);
            if (!eq) return false;

            return true;
        }

        public override int GetHashCode()
        {
            int hash = 17;

            return hash;
        }
    }

    ///<summary>
    /// Struct-style class (no inheritance) for the EndOfMessage.
    ///</summary>
    public class EndOfMessage
    {
        /// <summary>
        /// A single MessageType value, sent as one byte.
        /// </summary>
        private MessageType _messageType;

        public EndOfMessage() { }
        public EndOfMessage(MessageType messageType)
        {
            this.messageType = messageType;
        }

        public EndOfMessage(System.IO.Stream stream)
        {
            Unpack(stream);
        }

        public EndOfMessage(System.IO.BinaryReader reader)
        {
            Unpack(reader);
        }

        public MessageType messageType { get { return _messageType; } set { _messageType = value; } }


        public EndOfMessage Initialize(MessageType messageType)
        {
            this.messageType = messageType;
            return this;
        }

        public void Unpack(System.IO.Stream stream)
        {
            System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
            Unpack(reader);
        }
        /// <summary>
        /// The byte is cast straight to MessageType with no check, so a byte that matches no
        /// defined member still becomes a MessageType value.
        /// </summary>
        public void Unpack(System.IO.BinaryReader reader)
        {
            _messageType = (MessageType)reader.ReadByte();
        }
        public void Pack(System.IO.Stream stream)
        {
            System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
            Pack(writer);
        }
        /// <summary>
        /// The enum is narrowed to one byte, which is why Size reports 1.
        /// </summary>
        public void Pack(System.IO.BinaryWriter writer)
        {
            writer.Write((byte)_messageType);
        }

        public int Size {
            get {
                int size = 0;
                size += sizeof(byte);
                return size;
            }
        }


        public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
        {
            if (object.ReferenceEquals(a1, a2))
                return true;

            if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null))
                return false;

            if (a1.Count != a2.Count)
                return false;

            for (int i = 0; i < a1.Count; i++)
            {
                if (!a1[i].Equals(a2[i]))
                    return false;
            }

            return true;
        }

        public static bool operator == (EndOfMessage a, EndOfMessage b)
        {
            if (object.ReferenceEquals(a, null))
                return object.ReferenceEquals(b, null);
            return a.Equals(b);
        }

        public static bool operator != (EndOfMessage a, EndOfMessage b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as EndOfMessage);
        }

        public bool Equals(EndOfMessage p)
        {
            if (object.ReferenceEquals(p, null))
                return false;
            bool eq;

            eq = _messageType.Equals(p._messageType);
            if (!eq) return false;

            return true;
        }

        /// <summary>
        /// Uses the same 17-and-23 fold as the other messages, over the single messageType field.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 17;

            hash = hash * 23 + _messageType.GetHashCode();

            return hash;
        }
    }

} // end namespace Cyvavio.Cozmo.ExternalInterface
