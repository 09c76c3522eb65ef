/*
 * Carries a report that a UI device connected with a mismatched version: a reserved byte, a
 * connection type, a 32-bit device ID and a build version string. Pack writes them in that order
 * as 1, 1 and 4 bytes, followed by a one-byte length and the UTF-8 text. Unpack reads them back in
 * the same order. The buildVersion setter limits the text to 255 UTF-8 bytes so its length fits
 * the prefix byte, and equality covers all four fields while the hash leaves out the string.
 */
using System;
using System.IO;
using Cyvavio.Cozmo.ExternalInterface;
namespace Cyvavio {
	namespace Cozmo {
		namespace ExternalInterface {
			public class UiDeviceConnectionWrongVersion
			{
				public UiDeviceConnectionWrongVersion() {
				}
				
				public UiDeviceConnectionWrongVersion(
				byte reserved,
				UiConnectionType connectionType,
				uint deviceID,
				string buildVersion
				) {
				// The buildVersion assignment goes through the setter, so text longer than 255
				// UTF-8 bytes throws ArgumentException here.
				this.reserved = reserved;
				this.connectionType = connectionType;
				this.deviceID = deviceID;
				this.buildVersion = buildVersion;
				}
				
				public UiDeviceConnectionWrongVersion(System.IO.Stream stream)
				{
				Unpack(stream);
				}
				
				public UiDeviceConnectionWrongVersion(System.IO.BinaryReader reader)
				{
				Unpack(reader);
				}
				
				public byte reserved {
					get { return _reserved; }
					set { _reserved = value; }
				}
				
				byte  _reserved;
				public UiConnectionType connectionType {
					get { return _connectionType; }
					set { _connectionType = value; }
				}
				
				UiConnectionType  _connectionType;
				public uint deviceID {
					get { return _deviceID; }
					set { _deviceID = value; }
				}
				
				uint  _deviceID;
				public string buildVersion {
					get { return _buildVersion; }
					// Null and empty values bypass the byte count; any other value is measured in
					// UTF-8 bytes and rejected above 255.
					set { if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 0xFF) { throw new System.ArgumentException("buildVersion string is too long. Must decode to less than or equal to 255 bytes.", "value"); } _buildVersion = value; }
				}
				
				string _buildVersion;
				/// <summary>
				/// Sets all four fields through the properties and returns this instance; if the
				/// version check throws, the first three fields are already changed.
				/// </summary>
				public UiDeviceConnectionWrongVersion Initialize(
				byte reserved,
				UiConnectionType connectionType,
				uint deviceID,
				string buildVersion
				)
				{
				this.reserved = reserved;
				this.connectionType = connectionType;
				this.deviceID = deviceID;
				this.buildVersion = buildVersion;
				return this;
				}
				
				public void Unpack(System.IO.Stream stream)
				{
				// Leaves the reader undisposed so the caller's stream remains open.
				System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
				Unpack(reader);
				}
				
				public void Unpack(System.IO.BinaryReader reader)
				{
				// The reserved byte comes first on the wire, so it must be read before the type;
				// reading out of order would shift every later field.
				_reserved = reader.ReadByte();
				_connectionType = (UiConnectionType)reader.ReadByte();
				_deviceID = reader.ReadUInt32();
				{
					// A zero prefix yields an empty string rather than null; at most 255 bytes are
					// read.
					int numbytes = reader.ReadByte();
					byte[] bytes = reader.ReadBytes(numbytes);
					_buildVersion = System.Text.Encoding.UTF8.GetString(bytes);
				}
				}
				
				public void Pack(System.IO.Stream stream)
				{
				System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
				Pack(writer);
				}
				
				public void Pack(System.IO.BinaryWriter writer)
				{
				writer.Write(_reserved);
				writer.Write((byte)_connectionType);
				writer.Write(_deviceID);
				// Null is written as a zero length, so it reads back as an empty string and no
				// longer equals the original.
				if (_buildVersion != null) {
					byte[] buildVersionData = System.Text.Encoding.UTF8.GetBytes(_buildVersion);
					// The byte cast keeps the full length because the setter caps the text at 255
					// bytes; the raw bytes follow with no further prefix.
					writer.Write((byte)buildVersionData.Length);
					writer.Write(buildVersionData);
				}
				else {
					writer.Write((byte)0);
				}
				
				}
				
				public int Size {
					get {
						// 1 reserved + 1 type + 4 ID + 1 length byte = 7 with a null or empty
						// version; "abc" adds 3 for 10.
						int size = 0;
						size += 1;
						size += 1;
						size += 4;
						size += 1; // for size of buildVersion
						if (buildVersion != null) {
							size += System.Text.Encoding.UTF8.GetByteCount(buildVersion);
						}
						return size;
					}
				}
				
				/// <summary>
				/// Compares two lists in order with Equals after checking for the same reference,
				/// nulls and differing counts.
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
				
				public static bool operator ==(UiDeviceConnectionWrongVersion a, UiDeviceConnectionWrongVersion b)
				{
				    // Null on the left is answered here, true only when the right side is also
				    // null.
				    if (object.ReferenceEquals(a, null)) {
				    	return object.ReferenceEquals(b, null);
				    }
				    return a.Equals(b);
				}
				
				public static bool operator !=(UiDeviceConnectionWrongVersion a, UiDeviceConnectionWrongVersion b)
				{
				    return !(a==b);
				}

				public override bool Equals(object obj)
				{
				    return Equals(obj as UiDeviceConnectionWrongVersion);
				}
				
				public bool Equals(UiDeviceConnectionWrongVersion p)
				{
				    if (object.ReferenceEquals(p, null)) {
				    	return false;
				    }
				    // All four fields must match, and the string comparison is ordinal with null
				    // equal only to null.
				    return ((_reserved == p._reserved) && _connectionType.Equals(p._connectionType) && _deviceID.Equals(p._deviceID) && string.Equals(_buildVersion, p._buildVersion));
				}
				
				public override int GetHashCode()
				{
				    // Hashes the reserved byte, type and ID but not the string, so messages that
				    // differ only in version share a hash.
				    int hash = 17;
				    hash = hash * 23 + _reserved.GetHashCode();
				    hash = hash * 23 + _connectionType.GetHashCode();
				    hash = hash * 23 + _deviceID.GetHashCode();
				    return hash;
				}
				
			} // end class UiDeviceConnectionWrongVersion
	} // end namespace ExternalInterface
} // end namespace Cozmo
} // end namespace Cyvavio
