using System;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.Audio;
using Cyvavio.Cozmo.Audio.GameEvent;

namespace Cyvavio {
  namespace Cozmo {
    namespace Audio {
      namespace GameEvent {
        // Enumeration based on Dev_Device
        [Flags]
        public enum Dev_Device : UInt32
        {
          /// <summary>
          /// This External_Source ID differs from Dev_Robot.External_Source. A shared name does not
          /// mean a shared value.
          /// </summary>
          External_Source = 3462246304, // Plays external source with 3 high tones to be used to sync multiple GameObjects with the same Sample-Accurate source. Starting of cozmo asserts if there is no data.
          Invalid = 0, // Default Null ID
          Tone_Generator = 2415524415, // Plays white noise on GameObject
        }
      }
    }
  } // namespace Cyvavio.Cozmo
} // namespace Cyvavio
