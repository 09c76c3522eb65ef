/*
 * Holds the settings for lining up with an object and moves them to and from a little-endian byte
 * layout. Pack writes each field in declaration order, and the motion profile packs itself in the
 * middle. Unpack reads the fields back in that same order. Construction and Initialize go through
 * the property setters, which reject a null motion profile, while Unpack assigns the fields
 * directly. Size gives the packed byte count, and Equals, == and GetHashCode compare by field
 * values.
 */
namespace Cyvavio.Cozmo.ExternalInterface
{
	public class AlignWithObject
	{
		private int _objectID;
		private PathMotionProfile _motionProf;
		private float _distanceFromMarker_mm;
		private float _approachAngle_rad;
		private bool _useApproachAngle;
		private bool _usePreDockPose;
		private bool _useManualSpeed;
		/// <summary>
		/// The alignment type travels as a single byte, so Pack and Unpack cast it through byte and
		/// only values that fit in a byte keep their value over a round trip.
		/// </summary>
		private AlignmentType _alignmentType;
		
		public AlignWithObject()
		{
			// Fills motionProf with a fresh profile so that Pack, Equals and GetHashCode have a
			// non-null profile to call into on a default instance.
			motionProf = new PathMotionProfile();
		}
		public AlignWithObject(int objectID, PathMotionProfile motionProf, float distanceFromMarker_mm, float approachAngle_rad, bool useApproachAngle, bool usePreDockPose, bool useManualSpeed, AlignmentType alignmentType)
		{
			this.objectID = objectID;
			this.motionProf = motionProf;
			this.distanceFromMarker_mm = distanceFromMarker_mm;
			this.approachAngle_rad = approachAngle_rad;
			this.useApproachAngle = useApproachAngle;
			this.usePreDockPose = usePreDockPose;
			this.useManualSpeed = useManualSpeed;
			this.alignmentType = alignmentType;
		}
		public AlignWithObject(System.IO.Stream stream)
		{
			Unpack(stream);
		}
		public AlignWithObject(System.IO.BinaryReader reader)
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
		
		public float distanceFromMarker_mm
		{
			get { return _distanceFromMarker_mm; }
			set { _distanceFromMarker_mm = value; }
		}
		
		public float approachAngle_rad
		{
			get { return _approachAngle_rad; }
			set { _approachAngle_rad = value; }
		}
		
		public bool useApproachAngle
		{
			get { return _useApproachAngle; }
			set { _useApproachAngle = value; }
		}
		
		public bool usePreDockPose
		{
			get { return _usePreDockPose; }
			set { _usePreDockPose = value; }
		}
		
		public bool useManualSpeed
		{
			get { return _useManualSpeed; }
			set { _useManualSpeed = value; }
		}
		
		public AlignmentType alignmentType
		{
			get { return _alignmentType; }
			set { _alignmentType = value; }
		}
		
		public AlignWithObject Initialize(int objectID, PathMotionProfile motionProf, float distanceFromMarker_mm, float approachAngle_rad, bool useApproachAngle, bool usePreDockPose, bool useManualSpeed, AlignmentType alignmentType)
		{
			this.objectID = objectID;
			this.motionProf = motionProf;
			this.distanceFromMarker_mm = distanceFromMarker_mm;
			this.approachAngle_rad = approachAngle_rad;
			this.useApproachAngle = useApproachAngle;
			this.usePreDockPose = usePreDockPose;
			this.useManualSpeed = useManualSpeed;
			this.alignmentType = alignmentType;
			return this;
		}
		
		public void Unpack(System.IO.Stream stream)
		{
			System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
			Unpack(reader);
		}
	
		public void Unpack(System.IO.BinaryReader reader)
		{
			// Reads must keep the same order and widths that Pack writes. The motion profile reads
			// its own bytes from this reader, so every field after it starts wherever the profile
			// stops.
			_objectID = reader.ReadInt32();
			_motionProf = new PathMotionProfile(reader);
			_distanceFromMarker_mm = reader.ReadSingle();
			_approachAngle_rad = reader.ReadSingle();
			_useApproachAngle = reader.ReadBoolean();
			_usePreDockPose = reader.ReadBoolean();
			_useManualSpeed = reader.ReadBoolean();
			_alignmentType = (AlignmentType)reader.ReadByte();
		}
		
		public void Pack(System.IO.Stream stream)
		{
			System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
			Pack(writer);
		}
	
		public void Pack(System.IO.BinaryWriter writer)
		{
			writer.Write(_objectID);
			// Relies on _motionProf being non-null, which every constructor ensures, either
			// through the setter or through Unpack building a new profile.
			_motionProf.Pack(writer);
			writer.Write(_distanceFromMarker_mm);
			writer.Write(_approachAngle_rad);
			writer.Write(_useApproachAngle);
			writer.Write(_usePreDockPose);
			writer.Write(_useManualSpeed);
			writer.Write((byte)_alignmentType);
		}
		
		/// <summary>
		/// Counts the bytes Pack writes: 4 + 41 + 4 + 4 + 1 + 1 + 1 + 1 = 57. The motion profile is
		/// taken as a fixed 41 bytes, so the total holds only while the profile's packed form has
		/// that length.
		/// </summary>
		public int Size
		{
			get {
				int size = 0;
				size += 4;  // _objectID
				size += 41;  // _motionProf
				size += 4;  // _distanceFromMarker_mm
				size += 4;  // _approachAngle_rad
				size += 1;  // _useApproachAngle
				size += 1;  // _usePreDockPose
				size += 1;  // _useManualSpeed
				size += 1;  // _alignmentType
				return size;
			}
		}
		
		/// <summary>
		/// Compares two lists element by element with Equals. The same reference, or both null,
		/// gives true. One null, or a different count, gives false.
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
		
		/// <summary>
		/// Handles a null left side itself, so two nulls are equal and null never equals an
		/// instance; otherwise it defers to Equals.
		/// </summary>
		public static bool operator ==(AlignWithObject a, AlignWithObject b)
		{
			if (System.Object.ReferenceEquals(a, null))
			{
				return System.Object.ReferenceEquals(b, null);
			}
			return a.Equals(b);
		}
		
		public static bool operator !=(AlignWithObject a, AlignWithObject b)
		{
			return !(a == b);
		}
		
		public override bool Equals(object obj)
		{
			return Equals(obj as AlignWithObject);
		}
		
		public bool Equals(AlignWithObject p)
		{
			if (System.Object.ReferenceEquals(p, null))
			{
				return false;
			}
			// Compares field by field. Float fields use float.Equals, which treats NaN as equal to
			// NaN, and the profile is compared through its own Equals.
			return 
			    _objectID.Equals(p._objectID) &&
			    _motionProf.Equals(p._motionProf) &&
			    _distanceFromMarker_mm.Equals(p._distanceFromMarker_mm) &&
			    _approachAngle_rad.Equals(p._approachAngle_rad) &&
			    _useApproachAngle.Equals(p._useApproachAngle) &&
			    _usePreDockPose.Equals(p._usePreDockPose) &&
			    _useManualSpeed.Equals(p._useManualSpeed) &&
			    _alignmentType.Equals(p._alignmentType);
		}
		
		public override int GetHashCode()
		{
			// Folds each field's hash in turn as hash * 23 + field hash, starting from 17, and
			// overflow wraps under the default unchecked arithmetic.
			int hash = 17;
			hash = hash * 23 + _objectID.GetHashCode();
			hash = hash * 23 + _motionProf.GetHashCode();
			hash = hash * 23 + _distanceFromMarker_mm.GetHashCode();
			hash = hash * 23 + _approachAngle_rad.GetHashCode();
			hash = hash * 23 + _useApproachAngle.GetHashCode();
			hash = hash * 23 + _usePreDockPose.GetHashCode();
			hash = hash * 23 + _useManualSpeed.GetHashCode();
			hash = hash * 23 + _alignmentType.GetHashCode();
			return hash;
		}
	}
}
