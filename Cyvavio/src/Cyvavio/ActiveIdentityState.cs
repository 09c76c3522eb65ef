using Cyvavio.Cozmo;

namespace Cyvavio {
  namespace Cozmo {
    /// <summary>
    /// Byte-backed. Unidentified is 0, so a default value reads as unidentified.
    /// </summary>
    public enum ActiveIdentityState : byte
    {
      Unidentified = 0, // 0x00
      WaitingForIdentity = 1, // 0x01
      Identified = 2, // 0x02
    }
  } // namespace Cyvavio.Cozmo
} // namespace Cyvavio
