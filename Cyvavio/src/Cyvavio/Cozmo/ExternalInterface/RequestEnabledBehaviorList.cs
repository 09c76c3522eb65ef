/*
 * A message with no fields: `Pack` writes nothing, `Unpack` reads nothing, and `Size` is always 0.
 */
using System.IO;

namespace Cyvavio.Cozmo.ExternalInterface
{
  public class RequestEnabledBehaviorList
  {
    #region Constructors
    
    public RequestEnabledBehaviorList()
    {
    }
    
    /// <summary>
    /// Reads nothing, so the stream's position is left unchanged.
    /// </summary>
    public RequestEnabledBehaviorList(Stream stream)
    {
      Unpack(stream);
    }
    
    public RequestEnabledBehaviorList(BinaryReader reader)
    {
      Unpack(reader);
    }
    #endregion
    
    #region Serialization/Deserialization
    
    public void Unpack(Stream stream)
    {
    }
    
    public void Unpack(BinaryReader reader)
    {
    }
    
    public void Pack(Stream stream)
    {
    }
    
    public void Pack(BinaryWriter writer)
    {
    }
    
    public int Size
    {
      get
      {
        return 0;
      }
    }
    #endregion
  }
}
