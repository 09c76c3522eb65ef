/*
 * Holds a connection request made of a 16-byte IP address and a one-byte simulated flag, and
 * converts it to and from a fixed 17-byte binary form. Callers fill it through a constructor,
 * Initialize or the properties, then call Pack to write it. The stream and reader constructors
 * call Unpack, which reads the bytes back in the same field order. The ipAddress setter rejects
 * any array that is not exactly 16 bytes long, which lets Pack and Size rely on that length.
 * Equality compares the address byte by byte and then the flag.
 */
using System;
using System.IO;
using Cyvavio.Cozmo.ExternalInterface;
namespace Cyvavio {
	namespace Cozmo {
		namespace ExternalInterface {
			public class ConnectToRobot
			{
				public ConnectToRobot() {
				// Pre-sizing the address to 16 zero bytes lets Pack run on a default instance;
				// with a null array its loop would throw NullReferenceException.
				_ipAddress = new byte[16];
				}
				
				public ConnectToRobot(
				byte[] ipAddress,
				byte isSimulated
				) {
				// Goes through the property setter, so a null or wrongly sized address throws
				// ArgumentException here.
				this.ipAddress = ipAddress;
				this.isSimulated = isSimulated;
				}
				
				public ConnectToRobot(System.IO.Stream stream)
				{
				Unpack(stream);
				}
				
				public ConnectToRobot(System.IO.BinaryReader reader)
				{
				Unpack(reader);
				}
				
				public byte[] ipAddress {
					get { return _ipAddress; }
					// Null and any length other than 16 both throw; the array is stored by
					// reference, so later changes the caller makes to its elements show up in this
					// message.
					set { if(value == null) { throw new System.ArgumentException("ipAddress fixed-length array is null. Must have a length of 16.", "value"); } if(value.Length != 16) { throw new System.ArgumentException("ipAddress fixed-length array is the wrong size. Must have a length of 16.", "value"); } _ipAddress = value; }
				}
				
				byte[] _ipAddress;
				public byte isSimulated {
					get { return _isSimulated; }
					set { _isSimulated = value; }
				}
				
				byte  _isSimulated;
				/// <summary>
				/// Sets both fields through the setters and returns this instance, so one object
				/// can be reset and packed in a single expression.
				/// </summary>
				public ConnectToRobot Initialize(
				byte[] ipAddress,
				byte isSimulated
				)
				{
				this.ipAddress = ipAddress;
				this.isSimulated = isSimulated;
				return this;
				}
				
				public void Unpack(System.IO.Stream stream)
				{
				// The reader is not disposed, so the caller's stream stays open for further reads.
				System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
				Unpack(reader);
				}
				
				/// <summary>
				/// Reads the 16 address bytes and then the flag byte, in the order Pack writes
				/// them; if the stream ends early, ReadByte throws EndOfStreamException and the
				/// fields are left partly filled.
				/// </summary>
				public void Unpack(System.IO.BinaryReader reader)
				{
				// Assigns a fresh array directly rather than through the setter, so no length
				// check runs and any array a caller still holds is left untouched.
				_ipAddress = new byte[16];
				for (int i = 0; i < 16; i++) {
					_ipAddress[i] = reader.ReadByte();
				}
				_isSimulated = reader.ReadByte();
				}
				
				public void Pack(System.IO.Stream stream)
				{
				System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
				Pack(writer);
				}
				
				/// <summary>
				/// Writes the address as 16 raw bytes with no length prefix, then the flag, 17
				/// bytes in all.
				/// </summary>
				public void Pack(System.IO.BinaryWriter writer)
				{
				for (int i = 0; i < 16; i++) {
					writer.Write(_ipAddress[i]);
				}
				writer.Write(_isSimulated);
				}
				
				public int Size {
					get {
						int size = 0;
						// Sixteen one-byte address entries plus one flag byte: 16 + 1 = 17,
						// matching what Pack writes.
						size += (1 * 16);
						size += 1;
						return size;
					}
				}
				
				/// <summary>
				/// Returns true for the same reference or two nulls, and false if only one is null
				/// or the counts differ. Otherwise it compares element by element with Equals, so
				/// {1,2} and {1,2} held in different arrays are equal.
				/// </summary>
				public static bool ArrayEquals<T>(System.Collections.Generic.IList<T> a1, System.Collections.Generic.IList<T> a2)
				{
				    if (object.ReferenceEquals(a1, a2)) {
				        return true;
				    }
				
				    if (object.ReferenceEquals(a1, null) || object.ReferenceEquals(a2, null)) {
				        return false;
				    }
				
				    if (a1.Count != a2.Count) {
				        return false;
				    }
				
				    for (int i = 0; i < a1.Count; i++) {
				        if (!a1[i].Equals(a2[i])) {
				            return false;
				        }
				    }
				
				    return true;
				}
				
				/// <summary>
				/// A null left operand is handled here so Equals is never called on null; null ==
				/// null gives true.
				/// </summary>
				public static bool operator ==(ConnectToRobot a, ConnectToRobot b)
				{
				    if (object.ReferenceEquals(a, null)) {
				    	return object.ReferenceEquals(b, null);
				    }
				    return a.Equals(b);
				}
				
				public static bool operator !=(ConnectToRobot a, ConnectToRobot b)
				{
				    return !(a==b);
				}

				public override bool Equals(object obj)
				{
				    // The as cast turns any object that is not a ConnectToRobot into null, which
				    // the typed overload reports as unequal.
				    return Equals(obj as ConnectToRobot);
				}
				
				public bool Equals(ConnectToRobot p)
				{
				    if (object.ReferenceEquals(p, null)) {
				    	return false;
				    }
				    // Compares the address contents rather than the array references, so two
				    // messages unpacked from the same bytes are equal.
				    return (ArrayEquals(_ipAddress, p._ipAddress) && _isSimulated.Equals(p._isSimulated));
				}
				
				public override int GetHashCode()
				{
				    // Only the flag feeds the hash; equal messages have equal flags and so still
				    // hash alike, while messages that differ only in address share a hash.
				    int hash = 17;
				    hash = hash * 23 + _isSimulated.GetHashCode();
				    return hash;
				}
				
			} // end class ConnectToRobot
	} // end namespace ExternalInterface
} // end namespace Cozmo
} // end namespace Cyvavio
