using System;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.Audio;
using Cyvavio.Cozmo.Audio.GameEvent;

namespace Cyvavio {
  namespace Cozmo {
    namespace Audio {
      namespace GameEvent {
        // Enumeration based on Coz_App
        [Flags]
        public enum Coz_App : UInt32
        {
          /// <summary>
          /// The values are fixed IDs compared whole. Invalid, 0, is what an unset field holds.
          /// </summary>
          Enter_Background = 2017190380, // Automatically triggered when the Application has decided to send the app to sleep
          Enter_Foreground = 1225777195, // Automatically triggered when the System is telling the Application to wake-up
          Invalid = 0, // Default Null ID
        }
      }
    }
  } // namespace Cyvavio.Cozmo
} // namespace Cyvavio
