/*
 * Describes a face drawn from parameters: an angle, a center, a scale, two variable-length eye
 * arrays and a duration. Pack writes the five floats, then each eye as a one-byte count followed
 * by that many floats, then the duration, and Unpack reads the same sequence. The eye setters cap
 * each array at 255 entries so its length fits the count byte. Size computes the packed length
 * from the current arrays.
 */
namespace Cyvavio.Cozmo.ExternalInterface
{
	public class DisplayProceduralFace
	{
		private float _faceAngle_deg;
		private float _faceCenX;
		private float _faceCenY;
		private float _faceScaleX;
		private float _faceScaleY;
		private float[] _leftEye;
		private float[] _rightEye;
		private uint _duration_ms;
		
		/// <summary>
		/// Leaves both eye arrays null; Pack and Size treat a null eye as having no entries.
		/// </summary>
		public DisplayProceduralFace()
		{
		}
		public DisplayProceduralFace(float faceAngle_deg, float faceCenX, float faceCenY, float faceScaleX, float faceScaleY, float[] leftEye, float[] rightEye, uint duration_ms)
		{
			this.faceAngle_deg = faceAngle_deg;
			this.faceCenX = faceCenX;
			this.faceCenY = faceCenY;
			this.faceScaleX = faceScaleX;
			this.faceScaleY = faceScaleY;
			this.leftEye = leftEye;
			this.rightEye = rightEye;
			this.duration_ms = duration_ms;
		}
		public DisplayProceduralFace(System.IO.Stream stream)
		{
			Unpack(stream);
		}
		public DisplayProceduralFace(System.IO.BinaryReader reader)
		{
			Unpack(reader);
		}
		
		
		public float faceAngle_deg
		{
			get { return _faceAngle_deg; }
			set { _faceAngle_deg = value; }
		}
		
		public float faceCenX
		{
			get { return _faceCenX; }
			set { _faceCenX = value; }
		}
		
		public float faceCenY
		{
			get { return _faceCenY; }
			set { _faceCenY = value; }
		}
		
		public float faceScaleX
		{
			get { return _faceScaleX; }
			set { _faceScaleX = value; }
		}
		
		public float faceScaleY
		{
			get { return _faceScaleY; }
			set { _faceScaleY = value; }
		}
		
		// Variable-Length Array
		public float[] leftEye
		{
			get { return _leftEye; }
			set
			{
				// The 255 limit keeps the byte-sized count from wrapping. A 256-entry array would
				// be written as count 0 followed by 256 floats, and Unpack would then misread
				// every later field.
				if (value != null && value.Length > 255)
				{
					throw new System.ArgumentException("leftEye variable-length array is too long. Must be less than or equal to 255.", "value");
				}
				_leftEye = value;
			}
		}
		
		// Variable-Length Array
		public float[] rightEye
		{
			get { return _rightEye; }
			set
			{
				if (value != null && value.Length > 255)
				{
					throw new System.ArgumentException("rightEye variable-length array is too long. Must be less than or equal to 255.", "value");
				}
				_rightEye = value;
			}
		}
		
		public uint duration_ms
		{
			get { return _duration_ms; }
			set { _duration_ms = value; }
		}
		
		public DisplayProceduralFace Initialize(float faceAngle_deg, float faceCenX, float faceCenY, float faceScaleX, float faceScaleY, float[] leftEye, float[] rightEye, uint duration_ms)
		{
			this.faceAngle_deg = faceAngle_deg;
			this.faceCenX = faceCenX;
			this.faceCenY = faceCenY;
			this.faceScaleX = faceScaleX;
			this.faceScaleY = faceScaleY;
			this.leftEye = leftEye;
			this.rightEye = rightEye;
			this.duration_ms = duration_ms;
			return this;
		}
		
		public void Unpack(System.IO.Stream stream)
		{
			System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
			Unpack(reader);
		}
	
		public void Unpack(System.IO.BinaryReader reader)
		{
			_faceAngle_deg = reader.ReadSingle();
			_faceCenX = reader.ReadSingle();
			_faceCenY = reader.ReadSingle();
			_faceScaleX = reader.ReadSingle();
			_faceScaleY = reader.ReadSingle();
			// The count comes from one byte, so an unpacked eye has 0 to 255 entries. A count of 0
			// yields an empty array, never null.
			int leftEyeCount = reader.ReadByte();
			_leftEye = new float[leftEyeCount];
			for (int i = 0; i < leftEyeCount; ++i)
			{
				_leftEye[i] = reader.ReadSingle();
			}
			int rightEyeCount = reader.ReadByte();
			_rightEye = new float[rightEyeCount];
			for (int i = 0; i < rightEyeCount; ++i)
			{
				_rightEye[i] = reader.ReadSingle();
			}
			_duration_ms = reader.ReadUInt32();
		}
		
		public void Pack(System.IO.Stream stream)
		{
			System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
			Pack(writer);
		}
	
		public void Pack(System.IO.BinaryWriter writer)
		{
			writer.Write(_faceAngle_deg);
			writer.Write(_faceCenX);
			writer.Write(_faceCenY);
			writer.Write(_faceScaleX);
			writer.Write(_faceScaleY);
			// A null eye writes only a zero count, so after a round trip it comes back as an empty
			// array rather than null.
			if (_leftEye != null)
			{
				writer.Write((byte)_leftEye.Length);
				for (var i = 0; i < _leftEye.Length; ++i)
				{
					writer.Write(_leftEye[i]);
				}
			}
			else
			{
				writer.Write((byte)0);
			}
			if (_rightEye != null)
			{
				writer.Write((byte)_rightEye.Length);
				for (var i = 0; i < _rightEye.Length; ++i)
				{
					writer.Write(_rightEye[i]);
				}
			}
			else
			{
				writer.Write((byte)0);
			}
			writer.Write(_duration_ms);
		}
		
		/// <summary>
		/// Adds 4 bytes per float field, 1 per eye count and 4 per eye entry. With 3 left and 2
		/// right entries that is 20 + 1 + 12 + 1 + 8 + 4 = 46 bytes.
		/// </summary>
		public int Size
		{
			get {
				int size = 0;
				size += 4;  // _faceAngle_deg
				size += 4;  // _faceCenX
				size += 4;  // _faceCenY
				size += 4;  // _faceScaleX
				size += 4;  // _faceScaleY
				size += 1; // leftEyeCount
				if (leftEye != null)
				{
					size += leftEye.Length * 4;  // _leftEye
				}
				size += 1; // rightEyeCount
				if (rightEye != null)
				{
					size += rightEye.Length * 4;  // _rightEye
				}
				size += 4;  // _duration_ms
				return size;
			}
		}
		
		/// <summary>
		/// Eye comparison goes through this method. Equal references, or both null, match;
		/// otherwise the counts must agree and then each float must match under float.Equals.
		/// </summary>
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
		
		public static bool operator ==(DisplayProceduralFace a, DisplayProceduralFace b)
		{
			if (System.Object.ReferenceEquals(a, null))
			{
				return System.Object.ReferenceEquals(b, null);
			}
			return a.Equals(b);
		}
		
		public static bool operator !=(DisplayProceduralFace a, DisplayProceduralFace b)
		{
			return !(a == b);
		}
		
		public override bool Equals(object obj)
		{
			return Equals(obj as DisplayProceduralFace);
		}
		
		public bool Equals(DisplayProceduralFace p)
		{
			if (System.Object.ReferenceEquals(p, null))
			{
				return false;
			}
			// A null eye does not equal an empty one here, since ArrayEquals returns false when
			// just one side is null.
			return 
			    _faceAngle_deg.Equals(p._faceAngle_deg) &&
			    _faceCenX.Equals(p._faceCenX) &&
			    _faceCenY.Equals(p._faceCenY) &&
			    _faceScaleX.Equals(p._faceScaleX) &&
			    _faceScaleY.Equals(p._faceScaleY) &&
			    ArrayEquals<float>(_leftEye, p._leftEye) &&
			    ArrayEquals<float>(_rightEye, p._rightEye) &&
			    _duration_ms.Equals(p._duration_ms);
		}
		
		public override int GetHashCode()
		{
			// Hashes only the scalar fields and skips the eye arrays, which still keeps equal
			// objects at equal hashes.
			int hash = 17;
			hash = hash * 23 + _faceAngle_deg.GetHashCode();
			hash = hash * 23 + _faceCenX.GetHashCode();
			hash = hash * 23 + _faceCenY.GetHashCode();
			hash = hash * 23 + _faceScaleX.GetHashCode();
			hash = hash * 23 + _faceScaleY.GetHashCode();
			hash = hash * 23 + _duration_ms.GetHashCode();
			return hash;
		}
	}
}
