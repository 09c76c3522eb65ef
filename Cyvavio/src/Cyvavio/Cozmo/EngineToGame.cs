/*
 * Defines message classes that read and write fixed-size records on binary streams. CliffEvent
 * holds a 4-byte unsigned timestamp, a flags byte and a stop flag. PotentialCliff has no fields
 * and reads or writes nothing. BehaviorStageStruct holds five enum values stored as one byte each.
 * CliffEvent and BehaviorStageStruct are filled by their constructors, property setters or
 * Initialize, or by Unpack reading fields in a fixed order; Pack writes the same fields in that
 * same order, so packing and then unpacking the bytes gives back an equal object. Equality and
 * hashing compare field values, not references.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;


namespace Cyvavio.Cozmo
{


	public class CliffEvent {
		private uint _timestamp;
		private byte _detectedFlags;
		private bool _didStopForCliff;

		public CliffEvent(){
			// default constructor
		}

		/// <summary>
		/// Assigns through the property setters, so the result is the same as calling Initialize
		/// with these arguments.
		/// </summary>
		public CliffEvent(uint timestamp, byte detectedFlags, bool didStopForCliff) {
			this.timestamp = timestamp;
			this.detectedFlags = detectedFlags;
			this.didStopForCliff = didStopForCliff;
		}

		/// <summary>
		/// Reads the six bytes at the stream's current position; a stream with fewer than six bytes
		/// left makes the reader throw EndOfStreamException.
		/// </summary>
		public CliffEvent(Stream stream) {
			Unpack(stream);
		}

		public CliffEvent(BinaryReader reader) {
			Unpack (reader);
		}

		public uint timestamp { get { return _timestamp; } set { _timestamp = value; } }
		public byte detectedFlags { get { return _detectedFlags; } set { _detectedFlags = value; } }
		public bool didStopForCliff { get { return _didStopForCliff; } set { _didStopForCliff = value; } }

		// -- public methods -- //

		public CliffEvent Initialize(uint timestamp, byte detectedFlags, bool didStopForCliff){
			// Overwrites every field and returns this same instance rather than a copy, so any
			// existing reference sees the new values.
			this.timestamp = timestamp;
			this.detectedFlags = detectedFlags;
			this.didStopForCliff = didStopForCliff;
			return this;
		}

		/// <summary>
		/// The new BinaryReader is not disposed, so the stream stays open and its position ends
		/// just past the record.
		/// </summary>
		public void Unpack (Stream stream) {
			BinaryReader reader = new BinaryReader(stream);
			Unpack (reader);
		}

		/// <summary>
		/// Read order must mirror Pack exactly, because the record has no field markers: a
		/// little-endian uint, one flags byte, then one byte where any nonzero value reads as true.
		/// </summary>
		public void Unpack (BinaryReader reader) {
			_timestamp = reader.ReadUInt32();
			_detectedFlags = reader.ReadByte();
			_didStopForCliff = reader.ReadBoolean();
		}

		/// <summary>
		/// The BinaryWriter is not disposed, so the caller keeps ownership of the stream and closes
		/// it.
		/// </summary>
		public void Pack (Stream stream) {
			BinaryWriter writer = new BinaryWriter(stream);
			Pack (writer);
		}

		/// <summary>
		/// Example: timestamp 1000, flags 3 and stop true are written as the bytes E8 03 00 00, 03,
		/// 01.
		/// </summary>
		public void Pack (BinaryWriter writer) {
			writer.Write (_timestamp);
			writer.Write (_detectedFlags);
			writer.Write (_didStopForCliff);
		}

		/// <summary>
		/// A constant 4 + 1 + 1 bytes, which must be kept in step by hand with Pack and Unpack.
		/// </summary>
		public int Size { get { return 6; } }
	

/// <summary>
/// Compares two lists element by element. The same reference, including both null, is equal.
/// Exactly one null is unequal, as are differing counts. Otherwise each pair is compared with a1's
/// element Equals, so a1's elements must be non-null.
/// </summary>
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
        /// A null left operand equals only a null right operand; otherwise the typed Equals
        /// decides, and it returns false for a null right operand.
        /// </summary>
        public static bool operator == (CliffEvent a, CliffEvent b) {
            if( ReferenceEquals(a,null) ) 
                return ReferenceEquals(b,null);
            return a.Equals(b);
        }

        public static bool operator != (CliffEvent a, CliffEvent b) {
            return !(a == b);
        }

        /// <summary>
        /// The as cast turns any argument that is not a CliffEvent into null, which the typed
        /// overload reports as unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as CliffEvent);
        }

        public bool Equals(CliffEvent p)
        {
            if (ReferenceEquals(p, null))
            {
                return false;
            }

            return (_timestamp == p._timestamp) && 
(_detectedFlags == p._detectedFlags) && 
(_didStopForCliff == p._didStopForCliff);
        }

        /// <summary>
        /// Starts at 17 and, for each field, multiplies by 23 and adds the field's hash; overflow
        /// wraps in an unchecked context. Example: timestamp 5, flags 0, no stop gives 17*23+5 =
        /// 396, then 396*23+0 = 9108, then 9108*23+0 = 209484. Because the fields are mutable,
        /// changing an instance while it sits in a hash-based collection changes its hash.
        /// </summary>
        public override int GetHashCode()
        {
            int hashcode = 17;
            hashcode = (hashcode * 23) + _timestamp.GetHashCode();
            hashcode = (hashcode * 23) + _detectedFlags.GetHashCode();
            hashcode = (hashcode * 23) + _didStopForCliff.GetHashCode();
            return hashcode;
        }

    }


	/// <summary>
	/// Carries no data. Pack and Unpack never touch the stream or writer, and Size is 0, so
	/// constructing one from a stream consumes no bytes.
	/// </summary>
	public class PotentialCliff {

		public PotentialCliff(){
			// default constructor
		}

		public PotentialCliff(Stream stream) {
			Unpack(stream);
		}

		public PotentialCliff(BinaryReader reader) {
			Unpack (reader);
		}

		// -- public methods -- //

		public void Unpack (Stream stream) {
		}

		public void Unpack (BinaryReader reader) {
		}

		public void Pack (Stream stream) {
		}

		public void Pack (BinaryWriter writer) {
		}

		public int Size { get { return 0; } }
	}


	public class BehaviorStageStruct {
		/// <summary>
		/// All four stage fields are packed, compared and hashed whatever the tag holds.
		/// </summary>
		private BehaviorStageTag _behaviorStageTag;
		private FeedingStage _currentFeedingStage;
		private GuardDogStage _currentGuardDogStage;
		private PyramidConstructionStage _currentPyramidConstructionStage;
		private WorkoutStage _currentWorkoutStage;

		public BehaviorStageStruct(){
			// default constructor
		}

		public BehaviorStageStruct(BehaviorStageTag behaviorStageTag, FeedingStage currentFeedingStage, GuardDogStage currentGuardDogStage, PyramidConstructionStage currentPyramidConstructionStage, WorkoutStage currentWorkoutStage) {
			this.behaviorStageTag = behaviorStageTag;
			this.currentFeedingStage = currentFeedingStage;
			this.currentGuardDogStage = currentGuardDogStage;
			this.currentPyramidConstructionStage = currentPyramidConstructionStage;
			this.currentWorkoutStage = currentWorkoutStage;
		}

		public BehaviorStageStruct(Stream stream) {
			Unpack(stream);
		}

		public BehaviorStageStruct(BinaryReader reader) {
			Unpack (reader);
		}

		public BehaviorStageTag behaviorStageTag { get { return _behaviorStageTag; } set { _behaviorStageTag = value; } }
		public FeedingStage currentFeedingStage { get { return _currentFeedingStage; } set { _currentFeedingStage = value; } }
		public GuardDogStage currentGuardDogStage { get { return _currentGuardDogStage; } set { _currentGuardDogStage = value; } }
		public PyramidConstructionStage currentPyramidConstructionStage { get { return _currentPyramidConstructionStage; } set { _currentPyramidConstructionStage = value; } }
		public WorkoutStage currentWorkoutStage { get { return _currentWorkoutStage; } set { _currentWorkoutStage = value; } }

		// -- public methods -- //

		public BehaviorStageStruct Initialize(BehaviorStageTag behaviorStageTag, FeedingStage currentFeedingStage, GuardDogStage currentGuardDogStage, PyramidConstructionStage currentPyramidConstructionStage, WorkoutStage currentWorkoutStage){
			this.behaviorStageTag = behaviorStageTag;
			this.currentFeedingStage = currentFeedingStage;
			this.currentGuardDogStage = currentGuardDogStage;
			this.currentPyramidConstructionStage = currentPyramidConstructionStage;
			this.currentWorkoutStage = currentWorkoutStage;
			return this;
		}

		public void Unpack (Stream stream) {
			BinaryReader reader = new BinaryReader(stream);
			Unpack (reader);
		}

		/// <summary>
		/// Each byte is cast straight to its enum with no range check, so a byte that names no
		/// defined member still unpacks and compares as that raw number.
		/// </summary>
		public void Unpack (BinaryReader reader) {
			_behaviorStageTag = (BehaviorStageTag)reader.ReadByte();
			_currentFeedingStage = (FeedingStage)reader.ReadByte();
			_currentGuardDogStage = (GuardDogStage)reader.ReadByte();
			_currentPyramidConstructionStage = (PyramidConstructionStage)reader.ReadByte();
			_currentWorkoutStage = (WorkoutStage)reader.ReadByte();
		}

		public void Pack (Stream stream) {
			BinaryWriter writer = new BinaryWriter(stream);
			Pack (writer);
		}

		/// <summary>
		/// Each enum is narrowed to one byte, so only underlying values from 0 to 255 survive a
		/// round trip. The five bytes match Size and the read order in Unpack.
		/// </summary>
		public void Pack (BinaryWriter writer) {
			writer.Write ((byte)(_behaviorStageTag));
			writer.Write ((byte)(_currentFeedingStage));
			writer.Write ((byte)(_currentGuardDogStage));
			writer.Write ((byte)(_currentPyramidConstructionStage));
			writer.Write ((byte)(_currentWorkoutStage));
		}

		public int Size { get { return 5; } }
	

/// <summary>
/// The same element-wise list comparison as in CliffEvent, declared as a static member of this
/// class.
/// </summary>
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
        public static bool operator == (BehaviorStageStruct a, BehaviorStageStruct b) {
            if( ReferenceEquals(a,null) ) 
                return ReferenceEquals(b,null);
            return a.Equals(b);
        }

        public static bool operator != (BehaviorStageStruct a, BehaviorStageStruct b) {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as BehaviorStageStruct);
        }

        public bool Equals(BehaviorStageStruct p)
        {
            if (ReferenceEquals(p, null))
            {
                return false;
            }

            return (_behaviorStageTag == p._behaviorStageTag) && 
(_currentFeedingStage == p._currentFeedingStage) && 
(_currentGuardDogStage == p._currentGuardDogStage) && 
(_currentPyramidConstructionStage == p._currentPyramidConstructionStage) && 
(_currentWorkoutStage == p._currentWorkoutStage);
        }

        /// <summary>
        /// Uses the same 17-then-times-23 fold over the five enums in wire order, with each enum
        /// hashing by its underlying value.
        /// </summary>
        public override int GetHashCode()
        {
            int hashcode = 17;
            hashcode = (hashcode * 23) + _behaviorStageTag.GetHashCode();
            hashcode = (hashcode * 23) + _currentFeedingStage.GetHashCode();
            hashcode = (hashcode * 23) + _currentGuardDogStage.GetHashCode();
            hashcode = (hashcode * 23) + _currentPyramidConstructionStage.GetHashCode();
            hashcode = (hashcode * 23) + _currentWorkoutStage.GetHashCode();
            return hashcode;
        }

    }

}
