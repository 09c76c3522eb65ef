/*
 * Carries ten float motion limits and one custom flag as a 41-byte binary record. The default
 * constructor keeps the field initializers, so a new instance starts at those built-in values with
 * isCustom false. The parameterized constructor, Initialize and Unpack each overwrite every field.
 * Pack and Unpack use one fixed order: the ten floats as declared, then isCustom last, even though
 * isCustom is declared first. Equality compares all eleven fields, and hashing folds them in that
 * same order.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;


namespace Cyvavio.Cozmo
{


	public class PathMotionProfile {
		/// <summary>
		/// Declared first but read, written and passed last; if fields move, keep Pack, Unpack, the
		/// constructor and Initialize in the same wire order.
		/// </summary>
		private bool _isCustom;
		/// <summary>
		/// These initializers are the values a default-constructed profile carries. The Stream and
		/// BinaryReader constructors also run them before Unpack replaces every one.
		/// </summary>
		private float _speed_mmps = 100f;
		private float _accel_mmps2 = 200f;
		private float _decel_mmps2 = 500f;
		private float _pointTurnSpeed_rad_per_sec = 2f;
		private float _pointTurnAccel_rad_per_sec2 = 10f;
		private float _pointTurnDecel_rad_per_sec2 = 10f;
		private float _dockSpeed_mmps = 60f;
		private float _dockAccel_mmps2 = 200f;
		private float _dockDecel_mmps2 = 500f;
		private float _reverseSpeed_mmps = 80f;

		public PathMotionProfile(){
			// default constructor
		}

		/// <summary>
		/// Takes isCustom last to follow the wire order rather than the declaration order.
		/// </summary>
		public PathMotionProfile(float speed_mmps, float accel_mmps2, float decel_mmps2, float pointTurnSpeed_rad_per_sec, float pointTurnAccel_rad_per_sec2, float pointTurnDecel_rad_per_sec2, float dockSpeed_mmps, float dockAccel_mmps2, float dockDecel_mmps2, float reverseSpeed_mmps, bool isCustom) {
			this.speed_mmps = speed_mmps;
			this.accel_mmps2 = accel_mmps2;
			this.decel_mmps2 = decel_mmps2;
			this.pointTurnSpeed_rad_per_sec = pointTurnSpeed_rad_per_sec;
			this.pointTurnAccel_rad_per_sec2 = pointTurnAccel_rad_per_sec2;
			this.pointTurnDecel_rad_per_sec2 = pointTurnDecel_rad_per_sec2;
			this.dockSpeed_mmps = dockSpeed_mmps;
			this.dockAccel_mmps2 = dockAccel_mmps2;
			this.dockDecel_mmps2 = dockDecel_mmps2;
			this.reverseSpeed_mmps = reverseSpeed_mmps;
			this.isCustom = isCustom;
		}

		/// <summary>
		/// Reads 41 bytes from the stream's current position; a stream with fewer bytes left makes
		/// this constructor throw EndOfStreamException.
		/// </summary>
		public PathMotionProfile(Stream stream) {
			Unpack(stream);
		}

		public PathMotionProfile(BinaryReader reader) {
			Unpack (reader);
		}

		public float speed_mmps { get { return _speed_mmps; } set { _speed_mmps = value; } }
		public float accel_mmps2 { get { return _accel_mmps2; } set { _accel_mmps2 = value; } }
		public float decel_mmps2 { get { return _decel_mmps2; } set { _decel_mmps2 = value; } }
		public float pointTurnSpeed_rad_per_sec { get { return _pointTurnSpeed_rad_per_sec; } set { _pointTurnSpeed_rad_per_sec = value; } }
		public float pointTurnAccel_rad_per_sec2 { get { return _pointTurnAccel_rad_per_sec2; } set { _pointTurnAccel_rad_per_sec2 = value; } }
		public float pointTurnDecel_rad_per_sec2 { get { return _pointTurnDecel_rad_per_sec2; } set { _pointTurnDecel_rad_per_sec2 = value; } }
		public float dockSpeed_mmps { get { return _dockSpeed_mmps; } set { _dockSpeed_mmps = value; } }
		public float dockAccel_mmps2 { get { return _dockAccel_mmps2; } set { _dockAccel_mmps2 = value; } }
		public float dockDecel_mmps2 { get { return _dockDecel_mmps2; } set { _dockDecel_mmps2 = value; } }
		public float reverseSpeed_mmps { get { return _reverseSpeed_mmps; } set { _reverseSpeed_mmps = value; } }
		public bool isCustom { get { return _isCustom; } set { _isCustom = value; } }

		// -- public methods -- //

		public PathMotionProfile Initialize(float speed_mmps, float accel_mmps2, float decel_mmps2, float pointTurnSpeed_rad_per_sec, float pointTurnAccel_rad_per_sec2, float pointTurnDecel_rad_per_sec2, float dockSpeed_mmps, float dockAccel_mmps2, float dockDecel_mmps2, float reverseSpeed_mmps, bool isCustom){
			this.speed_mmps = speed_mmps;
			this.accel_mmps2 = accel_mmps2;
			this.decel_mmps2 = decel_mmps2;
			this.pointTurnSpeed_rad_per_sec = pointTurnSpeed_rad_per_sec;
			this.pointTurnAccel_rad_per_sec2 = pointTurnAccel_rad_per_sec2;
			this.pointTurnDecel_rad_per_sec2 = pointTurnDecel_rad_per_sec2;
			this.dockSpeed_mmps = dockSpeed_mmps;
			this.dockAccel_mmps2 = dockAccel_mmps2;
			this.dockDecel_mmps2 = dockDecel_mmps2;
			this.reverseSpeed_mmps = reverseSpeed_mmps;
			this.isCustom = isCustom;
			return this;
		}

		public void Unpack (Stream stream) {
			BinaryReader reader = new BinaryReader(stream);
			Unpack (reader);
		}

		/// <summary>
		/// Reads ten 4-byte floats and then one bool byte; this must mirror Pack exactly, because
		/// the record carries no field markers.
		/// </summary>
		public void Unpack (BinaryReader reader) {
			_speed_mmps = reader.ReadSingle();
			_accel_mmps2 = reader.ReadSingle();
			_decel_mmps2 = reader.ReadSingle();
			_pointTurnSpeed_rad_per_sec = reader.ReadSingle();
			_pointTurnAccel_rad_per_sec2 = reader.ReadSingle();
			_pointTurnDecel_rad_per_sec2 = reader.ReadSingle();
			_dockSpeed_mmps = reader.ReadSingle();
			_dockAccel_mmps2 = reader.ReadSingle();
			_dockDecel_mmps2 = reader.ReadSingle();
			_reverseSpeed_mmps = reader.ReadSingle();
			_isCustom = reader.ReadBoolean();
		}

		public void Pack (Stream stream) {
			BinaryWriter writer = new BinaryWriter(stream);
			Pack (writer);
		}

		/// <summary>
		/// Example: with the default speed of 100f, the first four bytes written are 00 00 C8 42,
		/// the little-endian IEEE single for 100.
		/// </summary>
		public void Pack (BinaryWriter writer) {
			writer.Write (_speed_mmps);
			writer.Write (_accel_mmps2);
			writer.Write (_decel_mmps2);
			writer.Write (_pointTurnSpeed_rad_per_sec);
			writer.Write (_pointTurnAccel_rad_per_sec2);
			writer.Write (_pointTurnDecel_rad_per_sec2);
			writer.Write (_dockSpeed_mmps);
			writer.Write (_dockAccel_mmps2);
			writer.Write (_dockDecel_mmps2);
			writer.Write (_reverseSpeed_mmps);
			writer.Write (_isCustom);
		}

		/// <summary>
		/// Ten floats at 4 bytes each plus one bool byte gives 41.
		/// </summary>
		public int Size { get { return 41; } }
	

public static bool ArrayEquals<T>( IList<T> a1, IList<T> a2 ) {
    if( ReferenceEquals(a1,a2) )
        return true;

    if( ReferenceEquals(a1,null) || ReferenceEquals(a2,null) )
        return false;

    if( a1.Count != a2.Count )
        return false;

    for( int i=0; i<a1.Count; ++i ) {
        if( !a1[i].Equals(a2[i]) )
            return false;
    }

    return true;
}

        /// <summary>
        /// Two null references are equal; a null and a non-null never are.
        /// </summary>
        public static bool operator == (PathMotionProfile a, PathMotionProfile b) {
            if( ReferenceEquals(a,null) ) 
                return ReferenceEquals(b,null);
            return a.Equals(b);
        }

        public static bool operator != (PathMotionProfile a, PathMotionProfile b) {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as PathMotionProfile);
        }

        /// <summary>
        /// All eleven fields must match. The floats use float.Equals, so NaN matches NaN, and any
        /// rounding difference in a single limit makes two profiles unequal.
        /// </summary>
        public bool Equals(PathMotionProfile p)
        {
            if (ReferenceEquals(p, null))
            {
                return false;
            }

            return _speed_mmps.Equals(p._speed_mmps) && 
_accel_mmps2.Equals(p._accel_mmps2) && 
_decel_mmps2.Equals(p._decel_mmps2) && 
_pointTurnSpeed_rad_per_sec.Equals(p._pointTurnSpeed_rad_per_sec) && 
_pointTurnAccel_rad_per_sec2.Equals(p._pointTurnAccel_rad_per_sec2) && 
_pointTurnDecel_rad_per_sec2.Equals(p._pointTurnDecel_rad_per_sec2) && 
_dockSpeed_mmps.Equals(p._dockSpeed_mmps) && 
_dockAccel_mmps2.Equals(p._dockAccel_mmps2) && 
_dockDecel_mmps2.Equals(p._dockDecel_mmps2) && 
_reverseSpeed_mmps.Equals(p._reverseSpeed_mmps) && 
(_isCustom == p._isCustom);
        }

        /// <summary>
        /// Applies the 17/23 fold to all eleven fields in wire order. Because every field has a
        /// public setter, changing a profile after it is used as a dictionary key changes its hash.
        /// </summary>
        public override int GetHashCode()
        {
            int hashcode = 17;
            hashcode = (hashcode * 23) + _speed_mmps.GetHashCode();
            hashcode = (hashcode * 23) + _accel_mmps2.GetHashCode();
            hashcode = (hashcode * 23) + _decel_mmps2.GetHashCode();
            hashcode = (hashcode * 23) + _pointTurnSpeed_rad_per_sec.GetHashCode();
            hashcode = (hashcode * 23) + _pointTurnAccel_rad_per_sec2.GetHashCode();
            hashcode = (hashcode * 23) + _pointTurnDecel_rad_per_sec2.GetHashCode();
            hashcode = (hashcode * 23) + _dockSpeed_mmps.GetHashCode();
            hashcode = (hashcode * 23) + _dockAccel_mmps2.GetHashCode();
            hashcode = (hashcode * 23) + _dockDecel_mmps2.GetHashCode();
            hashcode = (hashcode * 23) + _reverseSpeed_mmps.GetHashCode();
            hashcode = (hashcode * 23) + _isCustom.GetHashCode();
            return hashcode;
        }

    }

}
