/*
 * Asks for straight-line driving with a speed, a distance and an animation flag, packed as a
 * nine-byte message. Pack writes two four-byte floats followed by a one-byte boolean, and Unpack
 * reads them back in the same order. Equality and hashing compare all three fields.
 */
namespace Cyvavio.Cozmo.ExternalInterface
{
	public class DriveStraight
	{
		private float _speed_mmps;
		private float _dist_mm;
		/// <summary>
		/// Defaults to true, so an object from the parameterless constructor plays the animation
		/// unless told otherwise. The other constructors always overwrite it.
		/// </summary>
		private bool _shouldPlayAnimation = true;
		
		public DriveStraight()
		{
		}
		public DriveStraight(float speed_mmps, float dist_mm, bool shouldPlayAnimation)
		{
			this.speed_mmps = speed_mmps;
			this.dist_mm = dist_mm;
			this.shouldPlayAnimation = shouldPlayAnimation;
		}
		public DriveStraight(System.IO.Stream stream)
		{
			Unpack(stream);
		}
		public DriveStraight(System.IO.BinaryReader reader)
		{
			Unpack(reader);
		}
		
		
		public float speed_mmps
		{
			get { return _speed_mmps; }
			set { _speed_mmps = value; }
		}
		
		public float dist_mm
		{
			get { return _dist_mm; }
			set { _dist_mm = value; }
		}
		
		public bool shouldPlayAnimation
		{
			get { return _shouldPlayAnimation; }
			set { _shouldPlayAnimation = value; }
		}
		
		public DriveStraight Initialize(float speed_mmps, float dist_mm, bool shouldPlayAnimation)
		{
			this.speed_mmps = speed_mmps;
			this.dist_mm = dist_mm;
			this.shouldPlayAnimation = shouldPlayAnimation;
			return this;
		}
		
		public void Unpack(System.IO.Stream stream)
		{
			System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
			Unpack(reader);
		}
	
		public void Unpack(System.IO.BinaryReader reader)
		{
			// Order and widths must mirror Pack, because the byte layout has no markers; one
			// misplaced read shifts every later value.
			_speed_mmps = reader.ReadSingle();
			_dist_mm = reader.ReadSingle();
			_shouldPlayAnimation = reader.ReadBoolean();
		}
		
		public void Pack(System.IO.Stream stream)
		{
			System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
			Pack(writer);
		}
	
		public void Pack(System.IO.BinaryWriter writer)
		{
			writer.Write(_speed_mmps);
			writer.Write(_dist_mm);
			writer.Write(_shouldPlayAnimation);
		}
		
		/// <summary>
		/// 4 + 4 + 1 = 9 bytes, fixed because every field has a constant width.
		/// </summary>
		public int Size
		{
			get {
				int size = 0;
				size += 4;  // _speed_mmps
				size += 4;  // _dist_mm
				size += 1;  // _shouldPlayAnimation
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
		
		public static bool operator ==(DriveStraight a, DriveStraight b)
		{
			if (System.Object.ReferenceEquals(a, null))
			{
				return System.Object.ReferenceEquals(b, null);
			}
			return a.Equals(b);
		}
		
		public static bool operator !=(DriveStraight a, DriveStraight b)
		{
			return !(a == b);
		}
		
		public override bool Equals(object obj)
		{
			return Equals(obj as DriveStraight);
		}
		
		public bool Equals(DriveStraight p)
		{
			if (System.Object.ReferenceEquals(p, null))
			{
				return false;
			}
			// Speed and distance use float.Equals, so two NaN speeds compare equal here even
			// though NaN == NaN is false in C#.
			return 
			    _speed_mmps.Equals(p._speed_mmps) &&
			    _dist_mm.Equals(p._dist_mm) &&
			    _shouldPlayAnimation.Equals(p._shouldPlayAnimation);
		}
		
		public override int GetHashCode()
		{
			// Worked example: with speed and distance both 0 and the flag true, the hash goes 391,
			// then 8993, then 206839 + 1 = 206840.
			int hash = 17;
			hash = hash * 23 + _speed_mmps.GetHashCode();
			hash = hash * 23 + _dist_mm.GetHashCode();
			hash = hash * 23 + _shouldPlayAnimation.GetHashCode();
			return hash;
		}
	}
}
