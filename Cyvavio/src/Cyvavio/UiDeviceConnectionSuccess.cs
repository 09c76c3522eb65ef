/*
 * Carries a report of a successful UI device connection: a connection type, a 32-bit device ID and
 * six text fields. Pack writes the type as one byte and the ID as four little-endian bytes. Each
 * string then follows as a one-byte length and its UTF-8 bytes. Unpack reads the fields back in
 * exactly that order, and Size adds up the same parts. The string setters cap each value at 255
 * UTF-8 bytes so its length fits the prefix byte, and equality checks every field while the hash
 * uses only the type and the ID.
 */
using System;
using System.IO;
using Cyvavio.Cozmo.ExternalInterface;
namespace Cyvavio {
	namespace Cozmo {
		namespace ExternalInterface {
			public class UiDeviceConnectionSuccess
			{
				public UiDeviceConnectionSuccess() {
				}
				
				public UiDeviceConnectionSuccess(
				UiConnectionType connectionType,
				uint deviceID,
				string buildVersion,
				string sdkModuleVersion,
				string pythonVersion,
				string pythonImplementation,
				string osVersion,
				string cpuVersion
				) {
				// Assigning through the properties applies the 255-byte check, so an oversized
				// string makes the constructor throw ArgumentException.
				this.connectionType = connectionType;
				this.deviceID = deviceID;
				this.buildVersion = buildVersion;
				this.sdkModuleVersion = sdkModuleVersion;
				this.pythonVersion = pythonVersion;
				this.pythonImplementation = pythonImplementation;
				this.osVersion = osVersion;
				this.cpuVersion = cpuVersion;
				}
				
				public UiDeviceConnectionSuccess(System.IO.Stream stream)
				{
				Unpack(stream);
				}
				
				public UiDeviceConnectionSuccess(System.IO.BinaryReader reader)
				{
				Unpack(reader);
				}
				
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
					// Null and empty skip the check. The limit counts UTF-8 bytes, not characters,
					// so 128 two-byte characters (256 bytes) are rejected while 255 ASCII
					// characters pass.
					set { if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 0xFF) { throw new System.ArgumentException("buildVersion string is too long. Must decode to less than or equal to 255 bytes.", "value"); } _buildVersion = value; }
				}
				
				string _buildVersion;
				public string sdkModuleVersion {
					get { return _sdkModuleVersion; }
					set { if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 0xFF) { throw new System.ArgumentException("sdkModuleVersion string is too long. Must decode to less than or equal to 255 bytes.", "value"); } _sdkModuleVersion = value; }
				}
				
				string _sdkModuleVersion;
				public string pythonVersion {
					get { return _pythonVersion; }
					set { if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 0xFF) { throw new System.ArgumentException("pythonVersion string is too long. Must decode to less than or equal to 255 bytes.", "value"); } _pythonVersion = value; }
				}
				
				string _pythonVersion;
				public string pythonImplementation {
					get { return _pythonImplementation; }
					set { if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 0xFF) { throw new System.ArgumentException("pythonImplementation string is too long. Must decode to less than or equal to 255 bytes.", "value"); } _pythonImplementation = value; }
				}
				
				string _pythonImplementation;
				public string osVersion {
					get { return _osVersion; }
					set { if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 0xFF) { throw new System.ArgumentException("osVersion string is too long. Must decode to less than or equal to 255 bytes.", "value"); } _osVersion = value; }
				}
				
				string _osVersion;
				public string cpuVersion {
					get { return _cpuVersion; }
					set { if (!string.IsNullOrEmpty(value) && System.Text.Encoding.UTF8.GetByteCount(value) > 0xFF) { throw new System.ArgumentException("cpuVersion string is too long. Must decode to less than or equal to 255 bytes.", "value"); } _cpuVersion = value; }
				}
				
				string _cpuVersion;
				/// <summary>
				/// Sets every field through the setters, so a throw partway through leaves the
				/// earlier fields already changed; on success it returns this instance.
				/// </summary>
				public UiDeviceConnectionSuccess Initialize(
				UiConnectionType connectionType,
				uint deviceID,
				string buildVersion,
				string sdkModuleVersion,
				string pythonVersion,
				string pythonImplementation,
				string osVersion,
				string cpuVersion
				)
				{
				this.connectionType = connectionType;
				this.deviceID = deviceID;
				this.buildVersion = buildVersion;
				this.sdkModuleVersion = sdkModuleVersion;
				this.pythonVersion = pythonVersion;
				this.pythonImplementation = pythonImplementation;
				this.osVersion = osVersion;
				this.cpuVersion = cpuVersion;
				return this;
				}
				
				public void Unpack(System.IO.Stream stream)
				{
				// The reader is not disposed, so the stream stays usable after unpacking.
				System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
				Unpack(reader);
				}
				
				public void Unpack(System.IO.BinaryReader reader)
				{
				// Reads straight into the backing fields and skips the setters; since each length
				// is a single byte, no string read here can exceed 255 bytes.
				_connectionType = (UiConnectionType)reader.ReadByte();
				_deviceID = reader.ReadUInt32();
				{
					// The prefix gives a length from 0 to 255, and 0 yields an empty string, never
					// null. If the stream ends early, ReadBytes returns fewer bytes and those are
					// decoded as they are.
					int numbytes = reader.ReadByte();
					byte[] bytes = reader.ReadBytes(numbytes);
					_buildVersion = System.Text.Encoding.UTF8.GetString(bytes);
				}
				{
					int numbytes = reader.ReadByte();
					byte[] bytes = reader.ReadBytes(numbytes);
					_sdkModuleVersion = System.Text.Encoding.UTF8.GetString(bytes);
				}
				{
					int numbytes = reader.ReadByte();
					byte[] bytes = reader.ReadBytes(numbytes);
					_pythonVersion = System.Text.Encoding.UTF8.GetString(bytes);
				}
				{
					int numbytes = reader.ReadByte();
					byte[] bytes = reader.ReadBytes(numbytes);
					_pythonImplementation = System.Text.Encoding.UTF8.GetString(bytes);
				}
				{
					int numbytes = reader.ReadByte();
					byte[] bytes = reader.ReadBytes(numbytes);
					_osVersion = System.Text.Encoding.UTF8.GetString(bytes);
				}
				{
					int numbytes = reader.ReadByte();
					byte[] bytes = reader.ReadBytes(numbytes);
					_cpuVersion = System.Text.Encoding.UTF8.GetString(bytes);
				}
				}
				
				public void Pack(System.IO.Stream stream)
				{
				System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
				Pack(writer);
				}
				
				public void Pack(System.IO.BinaryWriter writer)
				{
				writer.Write((byte)_connectionType);
				// BinaryWriter writes the uint as four little-endian bytes, so 258 goes out as 02
				// 01 00 00.
				writer.Write(_deviceID);
				// A null string is written as a zero length with no bytes, so after a round trip
				// it comes back empty and the copy no longer equals the original under
				// string.Equals.
				if (_buildVersion != null) {
					byte[] buildVersionData = System.Text.Encoding.UTF8.GetBytes(_buildVersion);
					// The cast keeps only the low 8 bits; the setter's 255-byte cap means the full
					// length fits. Write(byte[]) adds no prefix of its own, unlike Write(string).
					writer.Write((byte)buildVersionData.Length);
					writer.Write(buildVersionData);
				}
				else {
					writer.Write((byte)0);
				}
				if (_sdkModuleVersion != null) {
					byte[] sdkModuleVersionData = System.Text.Encoding.UTF8.GetBytes(_sdkModuleVersion);
					// Same length-then-bytes layout as buildVersion, and it relies on the same
					// 255-byte cap from the setter.
					writer.Write((byte)sdkModuleVersionData.Length);
					writer.Write(sdkModuleVersionData);
				}
				else {
					writer.Write((byte)0);
				}
				if (_pythonVersion != null) {
					byte[] pythonVersionData = System.Text.Encoding.UTF8.GetBytes(_pythonVersion);
					writer.Write((byte)pythonVersionData.Length);
					writer.Write(pythonVersionData);
				}
				else {
					writer.Write((byte)0);
				}
				if (_pythonImplementation != null) {
					byte[] pythonImplementationData = System.Text.Encoding.UTF8.GetBytes(_pythonImplementation);
					writer.Write((byte)pythonImplementationData.Length);
					writer.Write(pythonImplementationData);
				}
				else {
					writer.Write((byte)0);
				}
				if (_osVersion != null) {
					byte[] osVersionData = System.Text.Encoding.UTF8.GetBytes(_osVersion);
					writer.Write((byte)osVersionData.Length);
					writer.Write(osVersionData);
				}
				else {
					writer.Write((byte)0);
				}
				if (_cpuVersion != null) {
					byte[] cpuVersionData = System.Text.Encoding.UTF8.GetBytes(_cpuVersion);
					writer.Write((byte)cpuVersionData.Length);
					writer.Write(cpuVersionData);
				}
				else {
					writer.Write((byte)0);
				}
				}
				
				public int Size {
					get {
						// Counts 1 type byte, 4 ID bytes and, for each of the six strings, 1
						// length byte plus its UTF-8 byte count. With all strings null that is 1 +
						// 4 + 6 = 11 bytes, and setting buildVersion to "abc" adds 3 to make 14.
						int size = 0;
						size += 1;
						size += 4;
						size += 1; // for size of buildVersion
						if (buildVersion != null) {
							size += System.Text.Encoding.UTF8.GetByteCount(buildVersion);
						}
						size += 1; // for size of sdkModuleVersion
						if (sdkModuleVersion != null) {
							size += System.Text.Encoding.UTF8.GetByteCount(sdkModuleVersion);
						}
						size += 1; // for size of pythonVersion
						if (pythonVersion != null) {
							size += System.Text.Encoding.UTF8.GetByteCount(pythonVersion);
						}
						size += 1; // for size of pythonImplementation
						if (pythonImplementation != null) {
							size += System.Text.Encoding.UTF8.GetByteCount(pythonImplementation);
						}
						size += 1; // for size of osVersion
						if (osVersion != null) {
							size += System.Text.Encoding.UTF8.GetByteCount(osVersion);
						}
						size += 1; // for size of cpuVersion
						if (cpuVersion != null) {
							size += System.Text.Encoding.UTF8.GetByteCount(cpuVersion);
						}
						return size;
					}
				}
				
				/// <summary>
				/// Reference, null and count checks come first, then an element-by-element Equals;
				/// lists of different lengths are unequal without comparing any element.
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
				
				public static bool operator ==(UiDeviceConnectionSuccess a, UiDeviceConnectionSuccess b)
				{
				    // Null on the left is handled here so Equals is never called on null; null ==
				    // null is true.
				    if (object.ReferenceEquals(a, null)) {
				    	return object.ReferenceEquals(b, null);
				    }
				    return a.Equals(b);
				}
				
				public static bool operator !=(UiDeviceConnectionSuccess a, UiDeviceConnectionSuccess b)
				{
				    return !(a==b);
				}

				public override bool Equals(object obj)
				{
				    // The as cast maps any other type to null, which the typed overload treats as
				    // unequal.
				    return Equals(obj as UiDeviceConnectionSuccess);
				}
				
				public bool Equals(UiDeviceConnectionSuccess p)
				{
				    if (object.ReferenceEquals(p, null)) {
				    	return false;
				    }
				    // Strings compare ordinally and null matches only null, so a null field and an
				    // empty one are different.
				    return (_connectionType.Equals(p._connectionType) && _deviceID.Equals(p._deviceID) && string.Equals(_buildVersion, p._buildVersion) && string.Equals(_sdkModuleVersion, p._sdkModuleVersion) && string.Equals(_pythonVersion, p._pythonVersion) && string.Equals(_pythonImplementation, p._pythonImplementation) && string.Equals(_osVersion, p._osVersion) && string.Equals(_cpuVersion, p._cpuVersion));
				}
				
				public override int GetHashCode()
				{
				    // Only the type and the ID feed the hash; messages equal in every field still
				    // hash alike, while those differing only in text share a hash.
				    int hash = 17;
				    hash = hash * 23 + _connectionType.GetHashCode();
				    hash = hash * 23 + _deviceID.GetHashCode();
				    return hash;
				}
				
			} // end class UiDeviceConnectionSuccess
	} // end namespace ExternalInterface
} // end namespace Cozmo
} // end namespace Cyvavio
