/*
 * Wraps a single completion flag as a one-byte binary record. Pack writes it as 1 or 0, Unpack
 * reads one byte back, and equality and hashing look only at that flag.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;


namespace Cyvavio.Cozmo
{


	public class OnboardingData {
		private bool _hasCompletedOnboarding;

		public OnboardingData(){
			// default constructor
		}

		/// <summary>
		/// Sets the flag through its property, so the result is the same as calling
		/// Initialize(hasCompletedOnboarding).
		/// </summary>
		public OnboardingData(bool hasCompletedOnboarding) {
			this.hasCompletedOnboarding = hasCompletedOnboarding;
		}

		public OnboardingData(Stream stream) {
			Unpack(stream);
		}

		public OnboardingData(BinaryReader reader) {
			Unpack (reader);
		}

		public bool hasCompletedOnboarding { get { return _hasCompletedOnboarding; } set { _hasCompletedOnboarding = value; } }

		// -- public methods -- //

		public OnboardingData Initialize(bool hasCompletedOnboarding){
			this.hasCompletedOnboarding = hasCompletedOnboarding;
			return this;
		}

		public void Unpack (Stream stream) {
			BinaryReader reader = new BinaryReader(stream);
			Unpack (reader);
		}

		/// <summary>
		/// ReadBoolean treats any nonzero byte as true, so a stored byte of 2 unpacks as true and
		/// packs back as 1.
		/// </summary>
		public void Unpack (BinaryReader reader) {
			_hasCompletedOnboarding = reader.ReadBoolean();
		}

		public void Pack (Stream stream) {
			BinaryWriter writer = new BinaryWriter(stream);
			Pack (writer);
		}

		public void Pack (BinaryWriter writer) {
			writer.Write (_hasCompletedOnboarding);
		}

		/// <summary>
		/// One byte, matching the single read in Unpack and the single write in Pack.
		/// </summary>
		public int Size { get { return 1; } }
	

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
        /// Two null references are equal; a null and a non-null never are, and otherwise the flag
        /// decides.
        /// </summary>
        public static bool operator == (OnboardingData a, OnboardingData b) {
            if( ReferenceEquals(a,null) ) 
                return ReferenceEquals(b,null);
            return a.Equals(b);
        }

        public static bool operator != (OnboardingData a, OnboardingData b) {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as OnboardingData);
        }

        public bool Equals(OnboardingData p)
        {
            if (ReferenceEquals(p, null))
            {
                return false;
            }

            return (_hasCompletedOnboarding == p._hasCompletedOnboarding);
        }

        /// <summary>
        /// Only two results are possible: 17*23 + 0 = 391 for false and 17*23 + 1 = 392 for true.
        /// </summary>
        public override int GetHashCode()
        {
            int hashcode = 17;
            hashcode = (hashcode * 23) + _hasCompletedOnboarding.GetHashCode();
            return hashcode;
        }

    }

}
