/*
 * Holds a fixed-layout binary message made of an unsigned object ID, seven float limits for
 * turning, panning and tilting, and two flags. Values come in through the field constructor,
 * Initialize, the property setters, or Unpack from a stream or reader. Pack writes them back in
 * the exact order Unpack reads them, so the two methods must always change together. Size gives
 * the packed length, and equality and hashing compare every field by value.
 */
using System.Collections.Generic;
using System.IO;


namespace Cyvavio.Cozmo.ExternalInterface
{
    public class TurnTowardsObject
    {
        /// <summary>
        /// Leaves every field at its default, so the ID and all floats are zero and both flags are
        /// false until they are set or unpacked.
        /// </summary>
        public TurnTowardsObject()
        {
        }

        public TurnTowardsObject(uint objectID, float maxTurnAngle_rad, float maxPanSpeed_radPerSec, float panAccel_radPerSec2, float panTolerance_rad, float maxTiltSpeed_radPerSec, float tiltAccel_radPerSec2, float tiltTolerance_rad, bool visuallyVerifyWhenDone, bool headTrackWhenDone)
        {
            this.objectID = objectID;
            this.maxTurnAngle_rad = maxTurnAngle_rad;
            this.maxPanSpeed_radPerSec = maxPanSpeed_radPerSec;
            this.panAccel_radPerSec2 = panAccel_radPerSec2;
            this.panTolerance_rad = panTolerance_rad;
            this.maxTiltSpeed_radPerSec = maxTiltSpeed_radPerSec;
            this.tiltAccel_radPerSec2 = tiltAccel_radPerSec2;
            this.tiltTolerance_rad = tiltTolerance_rad;
            this.visuallyVerifyWhenDone = visuallyVerifyWhenDone;
            this.headTrackWhenDone = headTrackWhenDone;
        }

        /// <summary>
        /// Fills the instance straight from the stream's next bytes, with the same failure
        /// behaviour as Unpack.
        /// </summary>
        public TurnTowardsObject(Stream stream)
        {
            Unpack(stream);
        }

        public TurnTowardsObject(BinaryReader reader)
        {
            Unpack(reader);
        }

        public uint objectID
        {
            get { return _objectID; }
            set { _objectID = value; }
        }

        public float maxTurnAngle_rad
        {
            get { return _maxTurnAngle_rad; }
            set { _maxTurnAngle_rad = value; }
        }

        public float maxPanSpeed_radPerSec
        {
            get { return _maxPanSpeed_radPerSec; }
            set { _maxPanSpeed_radPerSec = value; }
        }

        public float panAccel_radPerSec2
        {
            get { return _panAccel_radPerSec2; }
            set { _panAccel_radPerSec2 = value; }
        }

        public float panTolerance_rad
        {
            get { return _panTolerance_rad; }
            set { _panTolerance_rad = value; }
        }

        public float maxTiltSpeed_radPerSec
        {
            get { return _maxTiltSpeed_radPerSec; }
            set { _maxTiltSpeed_radPerSec = value; }
        }

        public float tiltAccel_radPerSec2
        {
            get { return _tiltAccel_radPerSec2; }
            set { _tiltAccel_radPerSec2 = value; }
        }

        public float tiltTolerance_rad
        {
            get { return _tiltTolerance_rad; }
            set { _tiltTolerance_rad = value; }
        }

        public bool visuallyVerifyWhenDone
        {
            get { return _visuallyVerifyWhenDone; }
            set { _visuallyVerifyWhenDone = value; }
        }

        public bool headTrackWhenDone
        {
            get { return _headTrackWhenDone; }
            set { _headTrackWhenDone = value; }
        }

        /// <summary>
        /// Overwrites all ten fields and returns the same instance, so one object can be reused for
        /// each message and configured inline in a single expression.
        /// </summary>
        public TurnTowardsObject Initialize(uint objectID, float maxTurnAngle_rad, float maxPanSpeed_radPerSec, float panAccel_radPerSec2, float panTolerance_rad, float maxTiltSpeed_radPerSec, float tiltAccel_radPerSec2, float tiltTolerance_rad, bool visuallyVerifyWhenDone, bool headTrackWhenDone)
        {
            this.objectID = objectID;
            this.maxTurnAngle_rad = maxTurnAngle_rad;
            this.maxPanSpeed_radPerSec = maxPanSpeed_radPerSec;
            this.panAccel_radPerSec2 = panAccel_radPerSec2;
            this.panTolerance_rad = panTolerance_rad;
            this.maxTiltSpeed_radPerSec = maxTiltSpeed_radPerSec;
            this.tiltAccel_radPerSec2 = tiltAccel_radPerSec2;
            this.tiltTolerance_rad = tiltTolerance_rad;
            this.visuallyVerifyWhenDone = visuallyVerifyWhenDone;
            this.headTrackWhenDone = headTrackWhenDone;
            return this;
        }

        public void Unpack(Stream stream)
        {
            // The reader is not disposed, so the caller's stream stays open and positioned just
            // past the message.
            var reader = new BinaryReader(stream);
            this.Unpack(reader);
        }

        /// <summary>
        /// Reads the fields in wire order, little-endian, as BinaryReader always does. If the data
        /// ends early, an EndOfStreamException is thrown and the fields read before it keep their
        /// new values. ReadBoolean treats any nonzero byte as true, so a repacked message stores
        /// that flag as 1.
        /// </summary>
        public void Unpack(BinaryReader reader)
        {
            _objectID = reader.ReadUInt32();
            _maxTurnAngle_rad = reader.ReadSingle();
            _maxPanSpeed_radPerSec = reader.ReadSingle();
            _panAccel_radPerSec2 = reader.ReadSingle();
            _panTolerance_rad = reader.ReadSingle();
            _maxTiltSpeed_radPerSec = reader.ReadSingle();
            _tiltAccel_radPerSec2 = reader.ReadSingle();
            _tiltTolerance_rad = reader.ReadSingle();
            _visuallyVerifyWhenDone = reader.ReadBoolean();
            _headTrackWhenDone = reader.ReadBoolean();
        }

        public void Pack(Stream stream)
        {
            // The writer is not disposed, so the stream stays open for further writes after this
            // message.
            var writer = new BinaryWriter(stream);
            Pack(writer);
        }

        /// <summary>
        /// Writes the fields in the same order Unpack reads them, with no header or length prefix.
        /// A receiver can only separate messages by knowing this layout.
        /// </summary>
        public void Pack(BinaryWriter writer)
        {
            writer.Write(_objectID);
            writer.Write(_maxTurnAngle_rad);
            writer.Write(_maxPanSpeed_radPerSec);
            writer.Write(_panAccel_radPerSec2);
            writer.Write(_panTolerance_rad);
            writer.Write(_maxTiltSpeed_radPerSec);
            writer.Write(_tiltAccel_radPerSec2);
            writer.Write(_tiltTolerance_rad);
            writer.Write(_visuallyVerifyWhenDone);
            writer.Write(_headTrackWhenDone);
        }

        /// <summary>
        /// The packed length is the 4-byte ID plus seven 4-byte floats plus two 1-byte bools, which
        /// gives 4 + 28 + 2 = 34. It must be updated by hand whenever a field is added to Pack.
        /// </summary>
        public int Size
        {
            get
            {
                return 34;
            }
        }

        /// <summary>
        /// Compares two lists element by element with Equals. The same reference, including both
        /// null, returns true. Exactly one null or a count mismatch returns false before the loop
        /// runs.
        /// </summary>
        public static bool ArrayEquals<T>(IList<T> a1, IList<T> a2)
        {
            if (ReferenceEquals(a1, a2))
                return true;
            if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
                return false;
            if (a1.Count != a2.Count)
                return false;

            for (int i = 0; i < a1.Count; i++)
            {
                if (!a1[ i ].Equals(a2[ i ]))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// A null left side is handled here because a.Equals would throw on it. A non-null left
        /// side with a null right side reaches Equals, which returns false.
        /// </summary>
        public static bool operator ==(TurnTowardsObject a, TurnTowardsObject b)
        {
            if (ReferenceEquals(a, null))
                return ReferenceEquals(b, null);
            return a.Equals(b);
        }

        public static bool operator !=(TurnTowardsObject a, TurnTowardsObject b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            // The as cast gives null for any other type, so such objects compare unequal instead
            // of throwing.
            return Equals(obj as TurnTowardsObject);
        }

        public bool Equals(TurnTowardsObject p)
        {
            // If parameter is null, return false.
            if (ReferenceEquals(p, null))
            {
                return false;
            }

            // float.Equals, unlike the == operator, treats NaN as equal to NaN, so a message
            // holding NaN still equals itself and stays consistent with GetHashCode.
            return _objectID.Equals(p._objectID) && 
                _maxTurnAngle_rad.Equals(p._maxTurnAngle_rad) && 
                _maxPanSpeed_radPerSec.Equals(p._maxPanSpeed_radPerSec) && 
                _panAccel_radPerSec2.Equals(p._panAccel_radPerSec2) && 
                _panTolerance_rad.Equals(p._panTolerance_rad) && 
                _maxTiltSpeed_radPerSec.Equals(p._maxTiltSpeed_radPerSec) && 
                _tiltAccel_radPerSec2.Equals(p._tiltAccel_radPerSec2) && 
                _tiltTolerance_rad.Equals(p._tiltTolerance_rad) && 
                _visuallyVerifyWhenDone.Equals(p._visuallyVerifyWhenDone) && 
                _headTrackWhenDone.Equals(p._headTrackWhenDone);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-add wrap around on overflow rather than throw,
            // whatever the project's overflow-checking setting is.
            unchecked
            {
                // Seeds with 17 and folds each field in as result * 23 + hash, in the same order
                // as Equals. Every field is settable, so changing one after the instance is stored
                // as a dictionary or set key changes its hash and the entry can no longer be
                // found.
                int result = 17;
                result = result * 23 + _objectID.GetHashCode();
                result = result * 23 + _maxTurnAngle_rad.GetHashCode();
                result = result * 23 + _maxPanSpeed_radPerSec.GetHashCode();
                result = result * 23 + _panAccel_radPerSec2.GetHashCode();
                result = result * 23 + _panTolerance_rad.GetHashCode();
                result = result * 23 + _maxTiltSpeed_radPerSec.GetHashCode();
                result = result * 23 + _tiltAccel_radPerSec2.GetHashCode();
                result = result * 23 + _tiltTolerance_rad.GetHashCode();
                result = result * 23 + _visuallyVerifyWhenDone.GetHashCode();
                result = result * 23 + _headTrackWhenDone.GetHashCode();
                return result;
            }
        }

        /// <summary>
        /// Backing fields that Pack and Unpack touch directly. Their declaration order is not the
        /// wire order; the order of the statements in those two methods is.
        /// </summary>
        private uint _objectID;
        private float _maxTurnAngle_rad;
        private float _maxPanSpeed_radPerSec;
        private float _panAccel_radPerSec2;
        private float _panTolerance_rad;
        private float _maxTiltSpeed_radPerSec;
        private float _tiltAccel_radPerSec2;
        private float _tiltTolerance_rad;
        private bool _visuallyVerifyWhenDone;
        private bool _headTrackWhenDone;
    }
}
