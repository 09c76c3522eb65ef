/*
 * Holds three float levels and converts them to and from a 12-byte binary record, with equality
 * and hashing based on the values. Unpack reads energy, repair and play in that order as 4-byte
 * little-endian floats. Pack writes them back in the same order, and the two methods must stay in
 * step.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;


namespace Cyvavio.Cozmo
{



	public class NeedsLevels {
		private float _energy;
		private float _repair;
		private float _play;

		public NeedsLevels(){
			// default constructor
		}

		public NeedsLevels(float energy, float repair, float play) {
			this.energy = energy;
			this.repair = repair;
			this.play = play;
		}

		public NeedsLevels(Stream stream) {
			Unpack(stream);
		}

		public NeedsLevels(BinaryReader reader) {
			Unpack (reader);
		}

		public float energy { get { return _energy; } set { _energy = value; } }
		public float repair { get { return _repair; } set { _repair = value; } }
		public float play { get { return _play; } set { _play = value; } }

		// -- public methods -- //

		public NeedsLevels Initialize(float energy, float repair, float play){
			this.energy = energy;
			this.repair = repair;
			this.play = play;
			return this;
		}

		public void Unpack (Stream stream) {
			BinaryReader reader = new BinaryReader(stream);
			Unpack (reader);
		}

		/// <summary>
		/// If the stream ends before all 12 bytes are read, EndOfStreamException is thrown after
		/// any earlier fields have already been overwritten.
		/// </summary>
		public void Unpack (BinaryReader reader) {
			_energy = reader.ReadSingle();
			_repair = reader.ReadSingle();
			_play = reader.ReadSingle();
		}

		public void Pack (Stream stream) {
			BinaryWriter writer = new BinaryWriter(stream);
			Pack (writer);
		}

		public void Pack (BinaryWriter writer) {
			writer.Write (_energy);
			writer.Write (_repair);
			writer.Write (_play);
		}

		/// <summary>
		/// Four bytes for each of the three floats.
		/// </summary>
		public int Size { get { return 12; } }
	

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

        public static bool operator == (NeedsLevels a, NeedsLevels b) {
            if( ReferenceEquals(a,null) ) 
                return ReferenceEquals(b,null);
            return a.Equals(b);
        }

        public static bool operator != (NeedsLevels a, NeedsLevels b) {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as NeedsLevels);
        }

        /// <summary>
        /// Floats are compared with float.Equals rather than ==, so two NaN levels count as equal
        /// and 0 equals -0. No tolerance is applied, so values that differ only by rounding are
        /// unequal.
        /// </summary>
        public bool Equals(NeedsLevels p)
        {
            if (ReferenceEquals(p, null))
            {
                return false;
            }

            return _energy.Equals(p._energy) && 
_repair.Equals(p._repair) && 
_play.Equals(p._play);
        }

        /// <summary>
        /// Uses the same 17-then-times-23 fold as the other message classes, over each float's own
        /// hash in wire order.
        /// </summary>
        public override int GetHashCode()
        {
            int hashcode = 17;
            hashcode = (hashcode * 23) + _energy.GetHashCode();
            hashcode = (hashcode * 23) + _repair.GetHashCode();
            hashcode = (hashcode * 23) + _play.GetHashCode();
            return hashcode;
        }

    }

}
