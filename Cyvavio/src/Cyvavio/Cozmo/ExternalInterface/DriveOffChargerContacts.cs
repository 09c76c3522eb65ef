/*
 * Carries no data: each Pack and Unpack overload writes or reads nothing and Size is 0, so this
 * message adds no bytes to a stream.
 */
namespace Cyvavio.Cozmo.ExternalInterface
{
	public class DriveOffChargerContacts
	{
		
		public DriveOffChargerContacts()
		{
		}
		public DriveOffChargerContacts(System.IO.Stream stream)
		{
			Unpack(stream);
		}
		public DriveOffChargerContacts(System.IO.BinaryReader reader)
		{
			Unpack(reader);
		}
		
		
		public void Unpack(System.IO.Stream stream)
		{
		}
	
		public void Unpack(System.IO.BinaryReader reader)
		{
		}
		
		public void Pack(System.IO.Stream stream)
		{
		}
	
		public void Pack(System.IO.BinaryWriter writer)
		{
		}
		
		public int Size
		{
			get {
				int size = 0;
				return size;
			}
		}
	}
}
