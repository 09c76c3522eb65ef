/*
 * Lets a message be unpacked from a raw stream by wrapping it in a BinaryReader and delegating.
 */
using System.IO;
namespace Cyvavio
{
namespace Cozmo
{
namespace ExternalInterface
{
  public partial class MessageGameToEngine
  {
    public void Unpack(System.IO.Stream stream)
    {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      Unpack(reader);
    }
  }
}
}
}
