/*
 * Carries a UI connection type and a one-byte device ID, and converts them to and from a fixed
 * two-byte binary form. Values enter through the value constructors, Initialize or the properties,
 * or from bytes through the stream and reader constructors, which call Unpack. Pack writes the
 * same two fields in the same order that Unpack reads them, and equality and hashing both use both
 * fields.
 */
using System;
using System.IO;
using Cyvavio.Cozmo.ExternalInterface;
namespace Cyvavio {
	namespace Cozmo {
		namespace ExternalInterface {
			public class ConnectToUiDevice
			{
				/// <summary>
				/// Leaves both fields at their zero defaults, which Pack writes as two zero bytes.
				/// </summary>
				public ConnectToUiDevice() {
				}
				
				public ConnectToUiDevice(
				UiConnectionType connectionType,
				byte deviceID
				) {
				this.connectionType = connectionType;
				this.deviceID = deviceID;
				}
				
				public ConnectToUiDevice(System.IO.Stream stream)
				{
				Unpack(stream);
				}
				
				public ConnectToUiDevice(System.IO.BinaryReader reader)
				{
				Unpack(reader);
				}
				
				public UiConnectionType connectionType {
					get { return _connectionType; }
					set { _connectionType = value; }
				}
				
				UiConnectionType  _connectionType;
				public byte deviceID {
					get { return _deviceID; }
					set { _deviceID = value; }
				}
				
				byte  _deviceID;
				/// <summary>
				/// Sets both fields and returns this instance so the call can be chained, for
				/// example straight into Pack.
				/// </summary>
				public ConnectToUiDevice Initialize(
				UiConnectionType connectionType,
				byte deviceID
				)
				{
				this.connectionType = connectionType;
				this.deviceID = deviceID;
				return this;
				}
				
				public void Unpack(System.IO.Stream stream)
				{
				// The reader is left undisposed, so the stream stays open for whatever is read
				// next.
				System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
				Unpack(reader);
				}
				
				public void Unpack(System.IO.BinaryReader reader)
				{
				// Any byte value is cast to UiConnectionType with no range check, so an unknown
				// value is kept as it is.
				_connectionType = (UiConnectionType)reader.ReadByte();
				_deviceID = reader.ReadByte();
				}
				
				public void Pack(System.IO.Stream stream)
				{
				System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
				Pack(writer);
				}
				
				public void Pack(System.IO.BinaryWriter writer)
				{
				// The type is narrowed to one byte, matching the single byte that Unpack reads
				// back.
				writer.Write((byte)_connectionType);
				writer.Write(_deviceID);
				}
				
				public int Size {
					get {
						// One byte for the connection type plus one for the device ID.
						return 2;
					}
				}
				
				/// <summary>
				/// Same reference or two nulls give true; a single null or different counts give
				/// false; otherwise the elements are compared in order with Equals.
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
				
				public static bool operator ==(ConnectToUiDevice a, ConnectToUiDevice b)
				{
				    // Handling a null left side here keeps Equals from being called on null; two
				    // nulls compare equal.
				    if (object.ReferenceEquals(a, null)) {
				    	return object.ReferenceEquals(b, null);
				    }
				    return a.Equals(b);
				}
				
				public static bool operator !=(ConnectToUiDevice a, ConnectToUiDevice b)
				{
				    return !(a==b);
				}

				public override bool Equals(object obj)
				{
				    return Equals(obj as ConnectToUiDevice);
				}
				
				public bool Equals(ConnectToUiDevice p)
				{
				    if (object.ReferenceEquals(p, null)) {
				    	return false;
				    }
				    // Two messages are equal only when both the connection type and the device ID
				    // match.
				    return (_connectionType.Equals(p._connectionType) && _deviceID.Equals(p._deviceID));
				}
				
				public override int GetHashCode()
				{
				    // Starts at 17 and, for each field, multiplies by 23 and adds that field's
				    // hash, so the order of the fields changes the result.
				    int hash = 17;
				    hash = hash * 23 + _connectionType.GetHashCode();
				    hash = hash * 23 + _deviceID.GetHashCode();
				    return hash;
				}
				
			} // end class ConnectToUiDevice
	} // end namespace ExternalInterface
} // end namespace Cozmo
} // end namespace Cyvavio
