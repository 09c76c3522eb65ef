/*
 * Packs a display duration and a fixed block of 1024 face bytes into a 1028-byte message. Pack
 * writes the duration as a four-byte unsigned integer followed by each face byte. Unpack reads the
 * same layout into a freshly allocated array. The faceData setter keeps the array at exactly 1024
 * entries, and equality compares both the duration and every face byte.
 */
namespace Cyvavio.Cozmo.ExternalInterface
{
	public class DisplayFaceImage
	{
		private uint _duration_ms;
		private byte[] _faceData;
		
		public DisplayFaceImage()
		{
			// Goes through the setter, so the default instance already holds a buffer of the
			// required 1024 length.
			faceData = new byte[1024];
		}
		public DisplayFaceImage(uint duration_ms, byte[] faceData)
		{
			this.duration_ms = duration_ms;
			this.faceData = faceData;
		}
		public DisplayFaceImage(System.IO.Stream stream)
		{
			Unpack(stream);
		}
		public DisplayFaceImage(System.IO.BinaryReader reader)
		{
			Unpack(reader);
		}
		
		
		public uint duration_ms
		{
			get { return _duration_ms; }
			set { _duration_ms = value; }
		}
		
		// Fixed-Length Array
		public byte[] faceData
		{
			get { return _faceData; }
			set
			{
				if (value == null)
				{
					throw new System.ArgumentException("faceData fixed-length array is null. Must have a length of 1024.", "value");
				}
				if (value.Length != 1024)
				{
					throw new System.ArgumentException("faceData fixed-length array is the wrong size. Must have a length of 1024.", "value");
				}
				// Stores the caller's array itself, not a copy, so later changes to that array
				// show up in this message.
				_faceData = value;
			}
		}
		
		public DisplayFaceImage Initialize(uint duration_ms, byte[] faceData)
		{
			this.duration_ms = duration_ms;
			this.faceData = faceData;
			return this;
		}
		
		public void Unpack(System.IO.Stream stream)
		{
			System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
			Unpack(reader);
		}
	
		public void Unpack(System.IO.BinaryReader reader)
		{
			_duration_ms = reader.ReadUInt32();
			// Allocates a new array rather than filling the old one, so any array obtained from
			// faceData before unpacking is left untouched.
			_faceData = new byte[1024];
			for (int i = 0; i < 1024; ++i)
			{
				_faceData[i] = reader.ReadByte();
			}
		}
		
		public void Pack(System.IO.Stream stream)
		{
			System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
			Pack(writer);
		}
	
		public void Pack(System.IO.BinaryWriter writer)
		{
			writer.Write(_duration_ms);
			// Writes exactly 1024 bytes, which the setter and Unpack guarantee is the array's full
			// length.
			for (var i = 0; i < 1024; ++i)
			{
				writer.Write(_faceData[i]);
			}
		}
		
		public int Size
		{
			get {
				int size = 0;
				size += 4;  // _duration_ms
				size += 1024 * 1;  // _faceData
				return size;
			}
		}
		
		public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2)
		{
			if (System.Object.ReferenceEquals(a1,a2))
			{
				return true;
			}
			if (System.Object.ReferenceEquals(a1,null) || System.Object.ReferenceEquals(a2,null))
			{
				return false;
			}
			if (a1.Count != a2.Count)
			{
				return false;
			}
			for (int i = 0; i < a1.Count; ++i)
			{
				if (!a1[i].Equals(a2[i]))
				{
					return false;
				}
			}
			return true;
		}
		
		public static bool operator ==(DisplayFaceImage a, DisplayFaceImage b)
		{
			if (System.Object.ReferenceEquals(a, null))
			{
				return System.Object.ReferenceEquals(b, null);
			}
			return a.Equals(b);
		}
		
		public static bool operator !=(DisplayFaceImage a, DisplayFaceImage b)
		{
			return !(a == b);
		}
		
		public override bool Equals(object obj)
		{
			return Equals(obj as DisplayFaceImage);
		}
		
		public bool Equals(DisplayFaceImage p)
		{
			if (System.Object.ReferenceEquals(p, null))
			{
				return false;
			}
			return 
			    _duration_ms.Equals(p._duration_ms) &&
			    ArrayEquals<byte>(_faceData, p._faceData);
		}
		
		public override int GetHashCode()
		{
			int hash = 17;
			// Leaves faceData out of the hash. Objects that Equals calls equal still share a hash,
			// because their durations must match.
			hash = hash * 23 + _duration_ms.GetHashCode();
			return hash;
		}
	}
}
