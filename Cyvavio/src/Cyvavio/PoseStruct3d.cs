/*
 * Holds seven floats and a 4-byte unsigned originID as a 32-byte binary record, with equality and
 * hashing based on the values. Unpack reads x, y, z, q0, q1, q2 and q3, then originID, and Pack
 * writes them in that same order. The code never normalizes, validates or relates the float
 * values, so they round-trip exactly as given.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;


namespace Cyvavio
{


	public class PoseStruct3d {
		private float _x;
		private float _y;
		private float _z;
		private float _q0;
		private float _q1;
		private float _q2;
		private float _q3;
		/// <summary>
		/// The only integer field; it is compared with == and packed after the seven floats as a
		/// little-endian uint.
		/// </summary>
		private uint _originID;

		public PoseStruct3d(){
			// default constructor
		}

		/// <summary>
		/// Sets each value through its property setter, in the same order Unpack reads them.
		/// </summary>
		public PoseStruct3d(float x, float y, float z, float q0, float q1, float q2, float q3, uint originID) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.q0 = q0;
			this.q1 = q1;
			this.q2 = q2;
			this.q3 = q3;
			this.originID = originID;
		}

		public PoseStruct3d(Stream stream) {
			Unpack(stream);
		}

		public PoseStruct3d(BinaryReader reader) {
			Unpack (reader);
		}

		public float x { get { return _x; } set { _x = value; } }
		public float y { get { return _y; } set { _y = value; } }
		public float z { get { return _z; } set { _z = value; } }
		public float q0 { get { return _q0; } set { _q0 = value; } }
		public float q1 { get { return _q1; } set { _q1 = value; } }
		public float q2 { get { return _q2; } set { _q2 = value; } }
		public float q3 { get { return _q3; } set { _q3 = value; } }
		public uint originID { get { return _originID; } set { _originID = value; } }

		// -- public methods -- //

		public PoseStruct3d Initialize(float x, float y, float z, float q0, float q1, float q2, float q3, uint originID){
			this.x = x;
			this.y = y;
			this.z = z;
			this.q0 = q0;
			this.q1 = q1;
			this.q2 = q2;
			this.q3 = q3;
			this.originID = originID;
			return this;
		}

		public void Unpack (Stream stream) {
			BinaryReader reader = new BinaryReader(stream);
			Unpack (reader);
		}

		/// <summary>
		/// Reads 28 bytes of floats and then 4 bytes of uint. A short stream throws
		/// EndOfStreamException partway through, after the earlier fields have already been
		/// overwritten.
		/// </summary>
		public void Unpack (BinaryReader reader) {
			_x = reader.ReadSingle();
			_y = reader.ReadSingle();
			_z = reader.ReadSingle();
			_q0 = reader.ReadSingle();
			_q1 = reader.ReadSingle();
			_q2 = reader.ReadSingle();
			_q3 = reader.ReadSingle();
			_originID = reader.ReadUInt32();
		}

		public void Pack (Stream stream) {
			BinaryWriter writer = new BinaryWriter(stream);
			Pack (writer);
		}

		/// <summary>
		/// Writes 32 bytes, the floats first and originID last, so Unpack on those bytes restores
		/// an equal pose.
		/// </summary>
		public void Pack (BinaryWriter writer) {
			writer.Write (_x);
			writer.Write (_y);
			writer.Write (_z);
			writer.Write (_q0);
			writer.Write (_q1);
			writer.Write (_q2);
			writer.Write (_q3);
			writer.Write (_originID);
		}

		/// <summary>
		/// Seven floats at 4 bytes each plus 4 bytes for originID gives 32.
		/// </summary>
		public int Size { get { return 32; } }
	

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
        /// Two null references are equal; a null and a non-null never are, and otherwise all eight
        /// fields decide.
        /// </summary>
        public static bool operator == (PoseStruct3d a, PoseStruct3d b) {
            if( ReferenceEquals(a,null) ) 
                return ReferenceEquals(b,null);
            return a.Equals(b);
        }

        public static bool operator != (PoseStruct3d a, PoseStruct3d b) {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as PoseStruct3d);
        }

        /// <summary>
        /// All eight fields must match exactly. float.Equals makes NaN match NaN, and no tolerance
        /// is applied, so two poses that differ only by rounding are unequal.
        /// </summary>
        public bool Equals(PoseStruct3d p)
        {
            if (ReferenceEquals(p, null))
            {
                return false;
            }

            return _x.Equals(p._x) && 
_y.Equals(p._y) && 
_z.Equals(p._z) && 
_q0.Equals(p._q0) && 
_q1.Equals(p._q1) && 
_q2.Equals(p._q2) && 
_q3.Equals(p._q3) && 
(_originID == p._originID);
        }

        /// <summary>
        /// Applies the 17/23 fold to the eight fields in wire order. uint.GetHashCode is the value
        /// read as an int, so an originID of 7 adds 7 at the last step.
        /// </summary>
        public override int GetHashCode()
        {
            int hashcode = 17;
            hashcode = (hashcode * 23) + _x.GetHashCode();
            hashcode = (hashcode * 23) + _y.GetHashCode();
            hashcode = (hashcode * 23) + _z.GetHashCode();
            hashcode = (hashcode * 23) + _q0.GetHashCode();
            hashcode = (hashcode * 23) + _q1.GetHashCode();
            hashcode = (hashcode * 23) + _q2.GetHashCode();
            hashcode = (hashcode * 23) + _q3.GetHashCode();
            hashcode = (hashcode * 23) + _originID.GetHashCode();
            return hashcode;
        }

    }

}
