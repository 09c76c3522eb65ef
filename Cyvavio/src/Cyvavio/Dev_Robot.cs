using System;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.Audio;
using Cyvavio.Cozmo.Audio.GameEvent;

namespace Cyvavio {
  namespace Cozmo {
    namespace Audio {
      namespace GameEvent {
        // Enumeration based on Dev_Robot
        [Flags]
        public enum Dev_Robot : UInt32
        {
          /// <summary>
          /// Entries are ordered by name. The IDs are fixed and unrelated, so no value can be
          /// derived from a neighbour.
          /// </summary>
          External_Source = 2539447680, // Plays external source with 3 high tones to be used to sync multiple GameObjects with the same Sample-Accurate source. Starting of cozmo asserts if there is no data.
          Freq_Sweep = 2028515806, // Plays freq sweep wav // ADD_ENUM_ENTRY( Freq_Sweep = 2028515806)
          Invalid = 0, // Default Null ID
          Pink_1Sec = 3980968688, // Plays pink noise on robot Speaker for 1 second internally generated (no file loaded)
          Pink_5Sec = 988519260, // Plays pink noise on robot Speaker for 5 seconds internally generated (no file loaded)
          Tone_1760Hz_5Sec = 3488492107, // Plays loud pure tone at 1760Hz on robot speaker and cozmo
          /// <summary>
          /// The 1-second and 5-second versions of the same tone have unrelated IDs, so duration
          /// cannot be switched by adjusting the number.
          /// </summary>
          Tone_1K_1Sec = 4068444155, // Plays pure tone at 1K Hz on robot speaker and Cozmo
          Tone_1K_5Sec = 1034417959, // Plays pure tone at 1K Hz on robot speaker and Cozmo
          Tone_440Hz_5Sec = 1471825745, // Plays pure tone at 440Hz on robot speaker and cozmo
        }
      }
    }
  } // namespace Cyvavio.Cozmo
} // namespace Cyvavio
