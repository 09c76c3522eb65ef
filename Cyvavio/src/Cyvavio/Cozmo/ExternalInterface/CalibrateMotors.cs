/*
 * Carries two flags, one for the head and one for the lift, as a two-byte message. Pack writes the
 * head flag and then the lift flag as one byte each, and Unpack reads them back in that order.
 * Equality and hashing compare the two flags.
 */
namespace Cyvavio.Cozmo.ExternalInterface
{
	public class CalibrateMotors
	{
		private bool _calibrateHead;
		private bool _calibrateLift;
		
		public CalibrateMotors()
		{
		}
		public CalibrateMotors(bool calibrateHead, bool calibrateLift)
		{
			this.calibrateHead = calibrateHead;
			this.calibrateLift = calibrateLift;
		}
		public CalibrateMotors(System.IO.Stream stream)
		{
			Unpack(stream);
		}
		public CalibrateMotors(System.IO.BinaryReader reader)
		{
			Unpack(reader);
		}
		
		
		public bool calibrateHead
		{
			get { return _calibrateHead; }
			set { _calibrateHead = value; }
		}
		
		public bool calibrateLift
		{
			get { return _calibrateLift; }
			set { _calibrateLift = value; }
		}
		
		public CalibrateMotors Initialize(bool calibrateHead, bool calibrateLift)
		{
			this.calibrateHead = calibrateHead;
			this.calibrateLift = calibrateLift;
			return this;
		}
		
		public void Unpack(System.IO.Stream stream)
		{
			// The reader wraps the caller's stream and is never disposed, so the stream stays open
			// after unpacking.
			System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
			Unpack(reader);
		}
	
		public void Unpack(System.IO.BinaryReader reader)
		{
			// ReadBoolean treats any nonzero byte as true, so a stored 2 unpacks as true and packs
			// again as 1.
			_calibrateHead = reader.ReadBoolean();
			_calibrateLift = reader.ReadBoolean();
		}
		
		public void Pack(System.IO.Stream stream)
		{
			System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
			Pack(writer);
		}
	
		public void Pack(System.IO.BinaryWriter writer)
		{
			writer.Write(_calibrateHead);
			writer.Write(_calibrateLift);
		}
		
		/// <summary>
		/// Always 2, one byte per flag, matching what Pack writes.
		/// </summary>
		public int Size
		{
			get {
				int size = 0;
				size += 1;  // _calibrateHead
				size += 1;  // _calibrateLift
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
		
		public static bool operator ==(CalibrateMotors a, CalibrateMotors b)
		{
			if (System.Object.ReferenceEquals(a, null))
			{
				return System.Object.ReferenceEquals(b, null);
			}
			return a.Equals(b);
		}
		
		public static bool operator !=(CalibrateMotors a, CalibrateMotors b)
		{
			return !(a == b);
		}
		
		public override bool Equals(object obj)
		{
			return Equals(obj as CalibrateMotors);
		}
		
		/// <summary>
		/// Equal only when both flags match; a null argument is never equal.
		/// </summary>
		public bool Equals(CalibrateMotors p)
		{
			if (System.Object.ReferenceEquals(p, null))
			{
				return false;
			}
			return 
			    _calibrateHead.Equals(p._calibrateHead) &&
			    _calibrateLift.Equals(p._calibrateLift);
		}
		
		public override int GetHashCode()
		{
			// Worked example: with head true and lift false, the Boolean hashes are 1 and 0, so 17
			// * 23 + 1 = 392 and 392 * 23 + 0 = 9016.
			int hash = 17;
			hash = hash * 23 + _calibrateHead.GetHashCode();
			hash = hash * 23 + _calibrateLift.GetHashCode();
			return hash;
		}
	}
}
