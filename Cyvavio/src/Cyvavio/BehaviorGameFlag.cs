using System;
using Cyvavio.Cozmo;

namespace Cyvavio {
  namespace Cozmo {
    // Enumeration based on BehaviorGameFlag
    [Flags]
    public enum BehaviorGameFlag : byte
    {
      /// <summary>
      /// NoGame is zero, so HasFlag(NoGame) is true for every value.
      /// </summary>
      NoGame = 0x00, // 0x00 | 0000 0000 | No Game | ADD_ENUM_ENTRY( NoGame = 0x00 ) 
      SpeedTap = 0x01, // 0x01 | 0000 0001 | SpeedTap | ADD_ENUM_ENTRY( SpeedTap = 0x01 ) 
      /// <summary>
      /// Games combine by OR. For example, SpeedTap | KeepAway is 0x05.
      /// </summary>
      MemoryMatch = 0x02, // 0x02 | 0000 0010 | MemoryMatch | ADD_ENUM_ENTRY( MemoryMatch = 0x02 ) 
      KeepAway = 0x04, // 0x04 | 0000 0100 | Keep Away Game | ADD_ENUM_ENTRY( KeepAway = 0x04 ) 
      /// <summary>
      /// All sets all eight bits, so it also covers bits that no named game uses.
      /// </summary>
      All = 0xFF, // 255 : 0xFF | 1111 1111 | All Games | ADD_ENUM_ENTRY( All = 0xFF ) 
    }
  } // namespace Cyvavio.Cozmo
} // namespace Cyvavio
