using System;

namespace Cyvavio {
	namespace Cozmo.ExternalInterface {
		// MemoryMapInfo:
		// Info about a synchronized memory map with a new MemoryMap message
		public class MemoryMapInfo {
		
			// All public fields for convenience.
			
			public Int32 rootDepth {
				// Field order defines the wire layout: an Int32, four 4-byte floats, then a
				// length-prefixed UTF-8 identifier.
				get { return _rootDepth; }
				set { _rootDepth = value; }
			}
			
			public float rootSize_mm {
				get { return _rootSize_mm; }
				set { _rootSize_mm = value; }
			}
			
			public float rootCenterX {
				get { return _rootCenterX; }
				set { _rootCenterX = value; }
			}
			
			public float rootCenterY {
				get { return _rootCenterY; }
				set { _rootCenterY = value; }
			}
			
			public float rootCenterZ {
				get { return _rootCenterZ; }
				set { _rootCenterZ = value; }
			}
			
			public string identifier {
				get { return _identifier; }
				set {
					// Check encoded size limits
					if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 255) {
						throw new System.ArgumentException("identifier string is too long. Must decode to less than or equal to 255 bytes.", "value");
					}
					_identifier = value;
				}
			}
			private Int32 _rootDepth;
			private float _rootSize_mm;
			private float _rootCenterX;
			private float _rootCenterY;
			private float _rootCenterZ;
			private string _identifier;
			
			// Constructors
			
			// Default constructor
			public MemoryMapInfo() {
			}
			
			// Constructor with all fields as arguments
			public MemoryMapInfo(Int32 rootDepth, float rootSize_mm, float rootCenterX, float rootCenterY, float rootCenterZ, string identifier) {
				// Assigning through the properties makes the identifier length check run here too.
				this.rootDepth = rootDepth;
				this.rootSize_mm = rootSize_mm;
				this.rootCenterX = rootCenterX;
				this.rootCenterY = rootCenterY;
				this.rootCenterZ = rootCenterZ;
				this.identifier = identifier;
			}
		
			// Unpacking constructors
			// Note that if invalid data is found, these constructors will immediately exit but
			// the object may be partially constructed.
		
			// Constructor that takes a Stream
			public MemoryMapInfo(System.IO.Stream stream) {
				Unpack(stream);
			}
		
			// Constructor that takes a BinaryReader
			public MemoryMapInfo(System.IO.BinaryReader reader) {
				Unpack(reader);
			}
		
			// Initializer
			// Helps minimize visual diffs with generated code
			public MemoryMapInfo Initialize(Int32 rootDepth, float rootSize_mm, float rootCenterX, float rootCenterY, float rootCenterZ, string identifier) {
				this.rootDepth = rootDepth;
				this.rootSize_mm = rootSize_mm;
				this.rootCenterX = rootCenterX;
				this.rootCenterY = rootCenterY;
				this.rootCenterZ = rootCenterZ;
				this.identifier = identifier;
				return this;
			}
		
			// Unpacking function that takes a System.IO.Stream
			public void Unpack(System.IO.Stream stream){
				// The reader is not disposed, so the caller's stream is not closed.
				System.IO.BinaryReader bw = new System.IO.BinaryReader(stream);
				Unpack(bw);
			}
		
			// Unpacking function that takes a System.IO.BinaryReader
			public void Unpack(System.IO.BinaryReader reader) {
				// The read order must mirror Pack field for field, or every later value is
				// misread.
				_rootDepth = reader.ReadInt32();
				_rootSize_mm = reader.ReadSingle();
				_rootCenterX = reader.ReadSingle();
				_rootCenterY = reader.ReadSingle();
				_rootCenterZ = reader.ReadSingle();
				// The length byte caps the identifier at 255 bytes. A null identifier comes back
				// as an empty string.
				int identifier_length = reader.ReadByte();
				byte[] identifier_bytes = reader.ReadBytes(identifier_length);
				_identifier = System.Text.Encoding.UTF8.GetString(identifier_bytes);
			}
		
			// Packing function that takes a System.IO.Stream
			public void Pack(System.IO.Stream stream) {
				// The writer is left undisposed so the caller's stream stays open.
				System.IO.BinaryWriter bw = new System.IO.BinaryWriter(stream);
				Pack(bw);
			}
		
			// Packing function that takes a System.IO.BinaryWriter
			public void Pack(System.IO.BinaryWriter writer) {
				writer.Write(_rootDepth);
				writer.Write(_rootSize_mm);
				writer.Write(_rootCenterX);
				writer.Write(_rootCenterY);
				writer.Write(_rootCenterZ);
				if (_identifier != null) {
					byte[] identifier_bytes = System.Text.Encoding.UTF8.GetBytes(_identifier);
					// This cast is lossless only while the setter keeps the encoded identifier at
					// or under 255 bytes.
					writer.Write((byte)identifier_bytes.Length);
					writer.Write(identifier_bytes);
				}
				else {
					writer.Write((Byte)0);
				}
			}
			
			// Return size of this packed message
			public int Size {
				get {
					// The size must match Pack. For example, the identifier "map" gives 4*5+1+3 =
					// 24 bytes, and a null identifier gives 21.
					int size = 0;
					size += 4;  // rootDepth
					size += 4;  // rootSize_mm
					size += 4;  // rootCenterX
					size += 4;  // rootCenterY
					size += 4;  // rootCenterZ
					size += 1;  // length of identifier
					if (identifier != null) {
						size += System.Text.Encoding.UTF8.GetByteCount(identifier);
					}
					return size;
				}
			}
			
			// General message comparison
			public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
				if (ReferenceEquals(a1, a2))
					return true;
		
				if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
					return false;
		
				if (a1.Count != a2.Count)
					return false;
		
				for (int i = 0; i < a1.Count; i++)
				{
					// A null element in a1 throws here.
					if (!a1[i].Equals(a2[i]))
						return false;
				}
		
				return true;
			}
		
			public static bool operator == (MemoryMapInfo a, MemoryMapInfo b) {
				// The comparison uses ReferenceEquals because == would call this operator again.
				if (ReferenceEquals(a, null))
					return ReferenceEquals(b, null);
		
				return a.Equals(b);
			}
		
			public static bool operator != (MemoryMapInfo a, MemoryMapInfo b) {
				return !(a == b);
			}
		
			public override bool Equals(object obj) {
				return Equals(obj as MemoryMapInfo);
			}
		
			public bool Equals(MemoryMapInfo p) {
				// If parameter is null, return false
				if (ReferenceEquals(p, null))
					return false;
		
				// Floats are compared with Equals, so NaN equals NaN, while 0.0 and -0.0 are not
				// equal.
				return _rootDepth.Equals(p._rootDepth) && _rootSize_mm.Equals(p._rootSize_mm) && _rootCenterX.Equals(p._rootCenterX) && _rootCenterY.Equals(p._rootCenterY) && _rootCenterZ.Equals(p._rootCenterZ) && string.Equals(_identifier, p._identifier);
			}
		
			public override int GetHashCode() {
				unchecked {
					// The identifier is not hashed, but equal objects still hash equally.
					int result = 17;
					result = result * 23 + _rootDepth.GetHashCode();
					result = result * 23 + _rootSize_mm.GetHashCode();
					result = result * 23 + _rootCenterX.GetHashCode();
					result = result * 23 + _rootCenterY.GetHashCode();
					result = result * 23 + _rootCenterZ.GetHashCode();
					return result;
				}
			}
		} // end class MemoryMapInfo
		
		
		// MemoryMapQuadInfo:
		// Info about a single quad in the new subsampled memory map (from the robots perspective)
		public class MemoryMapQuadInfo {
		
			// All public fields for convenience.
			
			public ENodeContentTypeEnum content {
				// Packs to 2 bytes: the content as one byte, then the depth.
				get { return _content; }
				set { _content = value; }
			}
			
			public byte depth {
				get { return _depth; }
				set { _depth = value; }
			}
			private ENodeContentTypeEnum _content;
			private byte _depth;
			
			// Constructors
			
			// Default constructor
			public MemoryMapQuadInfo() {
			}
			
			// Constructor with all fields as arguments
			public MemoryMapQuadInfo(ENodeContentTypeEnum content, byte depth) {
				this.content = content;
				this.depth = depth;
			}
		
			// Unpacking constructors
			// Note that if invalid data is found, these constructors will immediately exit but
			// the object may be partially constructed.
		
			// Constructor that takes a Stream
			public MemoryMapQuadInfo(System.IO.Stream stream) {
				Unpack(stream);
			}
		
			// Constructor that takes a BinaryReader
			public MemoryMapQuadInfo(System.IO.BinaryReader reader) {
				Unpack(reader);
			}
		
			// Initializer
			// Helps minimize visual diffs with generated code
			public MemoryMapQuadInfo Initialize(ENodeContentTypeEnum content, byte depth) {
				this.content = content;
				this.depth = depth;
				return this;
			}
		
			// Unpacking function that takes a System.IO.Stream
			public void Unpack(System.IO.Stream stream){
				// The reader is not disposed, so the caller's stream stays open.
				System.IO.BinaryReader bw = new System.IO.BinaryReader(stream);
				Unpack(bw);
			}
		
			// Unpacking function that takes a System.IO.BinaryReader
			public void Unpack(System.IO.BinaryReader reader) {
				// Any byte is cast without a range check, so content may hold a value that no enum
				// member names.
				_content = (ENodeContentTypeEnum)reader.ReadByte();
				_depth = reader.ReadByte();
			}
		
			// Packing function that takes a System.IO.Stream
			public void Pack(System.IO.Stream stream) {
				// The writer is left undisposed so the caller's stream stays open.
				System.IO.BinaryWriter bw = new System.IO.BinaryWriter(stream);
				Pack(bw);
			}
		
			// Packing function that takes a System.IO.BinaryWriter
			public void Pack(System.IO.BinaryWriter writer) {
				// This cast keeps only the low 8 bits, so an enum value above 255 would not
				// round-trip.
				writer.Write((byte)_content);
				writer.Write(_depth);
			}
			
			// Return size of this packed message
			public int Size {
				get {
					int size = 0;
					size += 1;  // content
					size += 1;  // depth
					return size;
				}
			}
			
			// General message comparison
			public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
				if (ReferenceEquals(a1, a2))
					return true;
		
				if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
					return false;
		
				if (a1.Count != a2.Count)
					return false;
		
				for (int i = 0; i < a1.Count; i++)
				{
					// A null element in a1 throws here.
					if (!a1[i].Equals(a2[i]))
						return false;
				}
		
				return true;
			}
		
			public static bool operator == (MemoryMapQuadInfo a, MemoryMapQuadInfo b) {
				// The comparison uses ReferenceEquals to avoid recursing into this operator.
				if (ReferenceEquals(a, null))
					return ReferenceEquals(b, null);
		
				return a.Equals(b);
			}
		
			public static bool operator != (MemoryMapQuadInfo a, MemoryMapQuadInfo b) {
				return !(a == b);
			}
		
			public override bool Equals(object obj) {
				return Equals(obj as MemoryMapQuadInfo);
			}
		
			public bool Equals(MemoryMapQuadInfo p) {
				// If parameter is null, return false
				if (ReferenceEquals(p, null))
					return false;
		
				return _content.Equals(p._content) && _depth.Equals(p._depth);
			}
		
			public override int GetHashCode() {
				unchecked {
					int result = 17;
					result = result * 23 + _content.GetHashCode();
					result = result * 23 + _depth.GetHashCode();
					return result;
				}
			}
		} // end class MemoryMapQuadInfo
		
		
		// MemoryMapQuadInfoDebugViz:
		// Info about a single quad in the new subsampled memory map (from the robots perspective)
		public class MemoryMapQuadInfoDebugViz {
		
			// All public fields for convenience.
			
			public ENodeContentTypeDebugVizEnum content {
				// Same 2-byte layout as MemoryMapQuadInfo, but with the debug content enum.
				get { return _content; }
				set { _content = value; }
			}
			
			public byte depth {
				get { return _depth; }
				set { _depth = value; }
			}
			private ENodeContentTypeDebugVizEnum _content;
			private byte _depth;
			
			// Constructors
			
			// Default constructor
			public MemoryMapQuadInfoDebugViz() {
			}
			
			// Constructor with all fields as arguments
			public MemoryMapQuadInfoDebugViz(ENodeContentTypeDebugVizEnum content, byte depth) {
				this.content = content;
				this.depth = depth;
			}
		
			// Unpacking constructors
			// Note that if invalid data is found, these constructors will immediately exit but
			// the object may be partially constructed.
		
			// Constructor that takes a Stream
			public MemoryMapQuadInfoDebugViz(System.IO.Stream stream) {
				Unpack(stream);
			}
		
			// Constructor that takes a BinaryReader
			public MemoryMapQuadInfoDebugViz(System.IO.BinaryReader reader) {
				Unpack(reader);
			}
		
			// Initializer
			// Helps minimize visual diffs with generated code
			public MemoryMapQuadInfoDebugViz Initialize(ENodeContentTypeDebugVizEnum content, byte depth) {
				this.content = content;
				this.depth = depth;
				return this;
			}
		
			// Unpacking function that takes a System.IO.Stream
			public void Unpack(System.IO.Stream stream){
				// The reader is not disposed, so the caller's stream stays open.
				System.IO.BinaryReader bw = new System.IO.BinaryReader(stream);
				Unpack(bw);
			}
		
			// Unpacking function that takes a System.IO.BinaryReader
			public void Unpack(System.IO.BinaryReader reader) {
				// The cast is unchecked, so an unknown byte becomes an unnamed enum value.
				_content = (ENodeContentTypeDebugVizEnum)reader.ReadByte();
				_depth = reader.ReadByte();
			}
		
			// Packing function that takes a System.IO.Stream
			public void Pack(System.IO.Stream stream) {
				// The writer is left undisposed so the caller's stream stays open.
				System.IO.BinaryWriter bw = new System.IO.BinaryWriter(stream);
				Pack(bw);
			}
		
			// Packing function that takes a System.IO.BinaryWriter
			public void Pack(System.IO.BinaryWriter writer) {
				// Only the low 8 bits of the enum value are written.
				writer.Write((byte)_content);
				writer.Write(_depth);
			}
			
			// Return size of this packed message
			public int Size {
				get {
					int size = 0;
					size += 1;  // content
					size += 1;  // depth
					return size;
				}
			}
			
			// General message comparison
			public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
				if (ReferenceEquals(a1, a2))
					return true;
		
				if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
					return false;
		
				if (a1.Count != a2.Count)
					return false;
		
				for (int i = 0; i < a1.Count; i++)
				{
					// A null element in a1 throws here.
					if (!a1[i].Equals(a2[i]))
						return false;
				}
		
				return true;
			}
		
			public static bool operator == (MemoryMapQuadInfoDebugViz a, MemoryMapQuadInfoDebugViz b) {
				// The comparison uses ReferenceEquals to avoid recursing into this operator.
				if (ReferenceEquals(a, null))
					return ReferenceEquals(b, null);
		
				return a.Equals(b);
			}
		
			public static bool operator != (MemoryMapQuadInfoDebugViz a, MemoryMapQuadInfoDebugViz b) {
				return !(a == b);
			}
		
			public override bool Equals(object obj) {
				return Equals(obj as MemoryMapQuadInfoDebugViz);
			}
		
			public bool Equals(MemoryMapQuadInfoDebugViz p) {
				// If parameter is null, return false
				if (ReferenceEquals(p, null))
					return false;
		
				return _content.Equals(p._content) && _depth.Equals(p._depth);
			}
		
			public override int GetHashCode() {
				unchecked {
					int result = 17;
					result = result * 23 + _content.GetHashCode();
					result = result * 23 + _depth.GetHashCode();
					return result;
				}
			}
		} // end class MemoryMapQuadInfoDebugViz
	} // end namespace ExternalInterface
} // end namespace Cyvavio
namespace Cyvavio {
	namespace Cozmo {
		// MotorCalibration:
		public class MotorCalibration {
		
			// All public fields for convenience.
			
			public MotorID motorID {
				// Packs to 3 bytes: the motorID, then calibStarted and autoStarted as one byte
				// each.
				get { return _motorID; }
				set { _motorID = value; }
			}
			
			public bool calibStarted {
				get { return _calibStarted; }
				set { _calibStarted = value; }
			}
			
			public bool autoStarted {
				get { return _autoStarted; }
				set { _autoStarted = value; }
			}
			private MotorID _motorID;
			private bool _calibStarted;
			private bool _autoStarted;
			
			// Constructors
			
			// Default constructor
			public MotorCalibration() {
			}
			
			// Constructor with all fields as arguments
			public MotorCalibration(MotorID motorID, bool calibStarted, bool autoStarted) {
				this.motorID = motorID;
				this.calibStarted = calibStarted;
				this.autoStarted = autoStarted;
			}
		
			// Unpacking constructors
			// Note that if invalid data is found, these constructors will immediately exit but
			// the object may be partially constructed.
		
			// Constructor that takes a Stream
			public MotorCalibration(System.IO.Stream stream) {
				Unpack(stream);
			}
		
			// Constructor that takes a BinaryReader
			public MotorCalibration(System.IO.BinaryReader reader) {
				Unpack(reader);
			}
		
			// Initializer
			// Helps minimize visual diffs with generated code
			public MotorCalibration Initialize(MotorID motorID, bool calibStarted, bool autoStarted) {
				this.motorID = motorID;
				this.calibStarted = calibStarted;
				this.autoStarted = autoStarted;
				return this;
			}
		
			// Unpacking function that takes a System.IO.Stream
			public void Unpack(System.IO.Stream stream){
				// The reader is not disposed, so the caller's stream stays open.
				System.IO.BinaryReader bw = new System.IO.BinaryReader(stream);
				Unpack(bw);
			}
		
			// Unpacking function that takes a System.IO.BinaryReader
			public void Unpack(System.IO.BinaryReader reader) {
				// The motorID cast is unchecked, so unknown bytes become unnamed MotorID values.
				_motorID = (MotorID)reader.ReadByte();
				// ReadBoolean treats any nonzero byte as true. Pack always writes 1 or 0.
				_calibStarted = reader.ReadBoolean();
				_autoStarted = reader.ReadBoolean();
			}
		
			// Packing function that takes a System.IO.Stream
			public void Pack(System.IO.Stream stream) {
				// The writer is left undisposed so the caller's stream stays open.
				System.IO.BinaryWriter bw = new System.IO.BinaryWriter(stream);
				Pack(bw);
			}
		
			// Packing function that takes a System.IO.BinaryWriter
			public void Pack(System.IO.BinaryWriter writer) {
				// Only the low 8 bits of MotorID are written.
				writer.Write((byte)_motorID);
				writer.Write(_calibStarted);
				writer.Write(_autoStarted);
			}
			
			// Return size of this packed message
			public int Size {
				get {
					int size = 0;
					size += 1;  // motorID
					size += 1;  // calibStarted
					size += 1;  // autoStarted
					return size;
				}
			}
			
			// General message comparison
			public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
				if (ReferenceEquals(a1, a2))
					return true;
		
				if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
					return false;
		
				if (a1.Count != a2.Count)
					return false;
		
				for (int i = 0; i < a1.Count; i++)
				{
					// A null element in a1 throws here.
					if (!a1[i].Equals(a2[i]))
						return false;
				}
		
				return true;
			}
		
			public static bool operator == (MotorCalibration a, MotorCalibration b) {
				// The comparison uses ReferenceEquals to avoid recursing into this operator.
				if (ReferenceEquals(a, null))
					return ReferenceEquals(b, null);
		
				return a.Equals(b);
			}
		
			public static bool operator != (MotorCalibration a, MotorCalibration b) {
				return !(a == b);
			}
		
			public override bool Equals(object obj) {
				return Equals(obj as MotorCalibration);
			}
		
			public bool Equals(MotorCalibration p) {
				// If parameter is null, return false
				if (ReferenceEquals(p, null))
					return false;
		
				return _motorID.Equals(p._motorID) && _calibStarted.Equals(p._calibStarted) && _autoStarted.Equals(p._autoStarted);
			}
		
			public override int GetHashCode() {
				unchecked {
					int result = 17;
					result = result * 23 + _motorID.GetHashCode();
					result = result * 23 + _calibStarted.GetHashCode();
					result = result * 23 + _autoStarted.GetHashCode();
					return result;
				}
			}
		} // end class MotorCalibration
		
		
		// MotorAutoEnabled:
		// sent by robot; shows when motors have been enabled
		public class MotorAutoEnabled {
		
			// All public fields for convenience.
			
			public MotorID motorID {
				// Packs to 2 bytes: the motorID, then enabled as one byte.
				get { return _motorID; }
				set { _motorID = value; }
			}
			
			public bool enabled {
				get { return _enabled; }
				set { _enabled = value; }
			}
			private MotorID _motorID;
			private bool _enabled;
			
			// Constructors
			
			// Default constructor
			public MotorAutoEnabled() {
			}
			
			// Constructor with all fields as arguments
			public MotorAutoEnabled(MotorID motorID, bool enabled) {
				this.motorID = motorID;
				this.enabled = enabled;
			}
		
			// Unpacking constructors
			// Note that if invalid data is found, these constructors will immediately exit but
			// the object may be partially constructed.
		
			// Constructor that takes a Stream
			public MotorAutoEnabled(System.IO.Stream stream) {
				Unpack(stream);
			}
		
			// Constructor that takes a BinaryReader
			public MotorAutoEnabled(System.IO.BinaryReader reader) {
				Unpack(reader);
			}
		
			// Initializer
			// Helps minimize visual diffs with generated code
			public MotorAutoEnabled Initialize(MotorID motorID, bool enabled) {
				this.motorID = motorID;
				this.enabled = enabled;
				return this;
			}
		
			// Unpacking function that takes a System.IO.Stream
			public void Unpack(System.IO.Stream stream){
				// The reader is not disposed, so the caller's stream stays open.
				System.IO.BinaryReader bw = new System.IO.BinaryReader(stream);
				Unpack(bw);
			}
		
			// Unpacking function that takes a System.IO.BinaryReader
			public void Unpack(System.IO.BinaryReader reader) {
				// The cast is unchecked, and any nonzero byte reads back as enabled.
				_motorID = (MotorID)reader.ReadByte();
				_enabled = reader.ReadBoolean();
			}
		
			// Packing function that takes a System.IO.Stream
			public void Pack(System.IO.Stream stream) {
				// The writer is left undisposed so the caller's stream stays open.
				System.IO.BinaryWriter bw = new System.IO.BinaryWriter(stream);
				Pack(bw);
			}
		
			// Packing function that takes a System.IO.BinaryWriter
			public void Pack(System.IO.BinaryWriter writer) {
				// Only the low 8 bits of MotorID are written.
				writer.Write((byte)_motorID);
				writer.Write(_enabled);
			}
			
			// Return size of this packed message
			public int Size {
				get {
					int size = 0;
					size += 1;  // motorID
					size += 1;  // enabled
					return size;
				}
			}
			
			// General message comparison
			public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2) {
				if (ReferenceEquals(a1, a2))
					return true;
		
				if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
					return false;
		
				if (a1.Count != a2.Count)
					return false;
		
				for (int i = 0; i < a1.Count; i++)
				{
					// A null element in a1 throws here.
					if (!a1[i].Equals(a2[i]))
						return false;
				}
		
				return true;
			}
		
			public static bool operator == (MotorAutoEnabled a, MotorAutoEnabled b) {
				// The comparison uses ReferenceEquals to avoid recursing into this operator.
				if (ReferenceEquals(a, null))
					return ReferenceEquals(b, null);
		
				return a.Equals(b);
			}
		
			public static bool operator != (MotorAutoEnabled a, MotorAutoEnabled b) {
				return !(a == b);
			}
		
			public override bool Equals(object obj) {
				return Equals(obj as MotorAutoEnabled);
			}
		
			public bool Equals(MotorAutoEnabled p) {
				// If parameter is null, return false
				if (ReferenceEquals(p, null))
					return false;
		
				return _motorID.Equals(p._motorID) && _enabled.Equals(p._enabled);
			}
		
			public override int GetHashCode() {
				unchecked {
					int result = 17;
					result = result * 23 + _motorID.GetHashCode();
					result = result * 23 + _enabled.GetHashCode();
					return result;
				}
			}
		} // end class MotorAutoEnabled
	} // end namespace Cozmo
} // end namespace Cyvavio
