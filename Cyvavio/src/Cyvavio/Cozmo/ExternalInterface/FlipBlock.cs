/*
 * Names an object by ID together with a motion profile and moves both through a byte stream. Pack
 * writes the ID as a four-byte integer and then lets the profile pack itself. Unpack reads the ID
 * and builds a new profile from the same reader. The motionProf setter rejects null, and equality
 * and hashing use both fields.
 */
namespace Cyvavio.Cozmo.ExternalInterface
{
	public class FlipBlock
	{
		private int _objectID;
		private PathMotionProfile _motionProf;
		
		public FlipBlock()
		{
			// Sets a fresh profile through the setter, so a default instance can be packed,
			// compared or hashed without a null profile.
			motionProf = new PathMotionProfile();
		}
		public FlipBlock(int objectID, PathMotionProfile motionProf)
		{
			this.objectID = objectID;
			this.motionProf = motionProf;
		}
		public FlipBlock(System.IO.Stream stream)
		{
			Unpack(stream);
		}
		public FlipBlock(System.IO.BinaryReader reader)
		{
			Unpack(reader);
		}
		
		
		public int objectID
		{
			get { return _objectID; }
			set { _objectID = value; }
		}
		
		public PathMotionProfile motionProf
		{
			get { return _motionProf; }
			set
			{
				if (value == null)
				{
					throw new System.ArgumentNullException("motionProf cannot be null.", "value");
				}
				_motionProf = value;
			}
		}
		
		public FlipBlock Initialize(int objectID, PathMotionProfile motionProf)
		{
			this.objectID = objectID;
			this.motionProf = motionProf;
			return this;
		}
		
		public void Unpack(System.IO.Stream stream)
		{
			System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
			Unpack(reader);
		}
	
		public void Unpack(System.IO.BinaryReader reader)
		{
			_objectID = reader.ReadInt32();
			// Creates a new profile on each call instead of reusing the current one, so a profile
			// passed in earlier is not changed by unpacking.
			_motionProf = new PathMotionProfile(reader);
		}
		
		public void Pack(System.IO.Stream stream)
		{
			System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
			Pack(writer);
		}
	
		public void Pack(System.IO.BinaryWriter writer)
		{
			writer.Write(_objectID);
			_motionProf.Pack(writer);
		}
		
		public int Size
		{
			get {
				int size = 0;
				size += 4;  // _objectID
				// The 41 is a fixed figure for the profile, making the total 45. Size matches
				// Pack's output only while the profile packs to that many bytes.
				size += 41;  // _motionProf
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
		
		public static bool operator ==(FlipBlock a, FlipBlock b)
		{
			if (System.Object.ReferenceEquals(a, null))
			{
				return System.Object.ReferenceEquals(b, null);
			}
			return a.Equals(b);
		}
		
		public static bool operator !=(FlipBlock a, FlipBlock b)
		{
			return !(a == b);
		}
		
		public override bool Equals(object obj)
		{
			return Equals(obj as FlipBlock);
		}
		
		public bool Equals(FlipBlock p)
		{
			if (System.Object.ReferenceEquals(p, null))
			{
				return false;
			}
			// The profile is compared through its own Equals, not by reference.
			return 
			    _objectID.Equals(p._objectID) &&
			    _motionProf.Equals(p._motionProf);
		}
		
		public override int GetHashCode()
		{
			int hash = 17;
			hash = hash * 23 + _objectID.GetHashCode();
			hash = hash * 23 + _motionProf.GetHashCode();
			return hash;
		}
	}
}
