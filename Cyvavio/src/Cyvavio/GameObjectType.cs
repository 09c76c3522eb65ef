using System;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.Audio;

namespace Cyvavio {
  namespace Cozmo {
    namespace Audio {
      // Enumeration based on GameObjectType
      public enum GameObjectType : UInt32
      {
        /// <summary>
        /// Invalid is 0, so an unset value reads as invalid.
        /// </summary>
        Invalid = 0, // Default invalid object type
        Default = 1, // Default GameObject ID (optional)
        UI = 2, // UI Audio Manager GameObject ID
        SFX = 3, // SFX Audio Manager GameObject ID
        Aria = 4, // Vo Audio Manager GameObject ID
        Cozmo_OnDevice = 5, // Cozmo/Simulation Core GameObject ID
        /// <summary>
        /// The four emission devices take 6 to 9 in order, so device n is CozmoBus_1 + (n − 1).
        /// </summary>
        CozmoBus_1 = 6, // Hardware Emission Device 1
        CozmoBus_2 = 7, // Hardware Emission Device 2
        CozmoBus_3 = 8, // Hardware Emission Device 3
        CozmoBus_4 = 9, // Hardware Emission Device 4
        /// <summary>
        /// End is one past the last real type. It is a bound, not an object.
        /// </summary>
        End = 10, // ADD_ENUM_ENTRY( End = 10 )
      }
    }
  } // namespace Cyvavio.Cozmo
} // namespace Cyvavio
