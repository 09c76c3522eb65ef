using System;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.Audio;

namespace Cyvavio {
  namespace Cozmo {
    namespace Audio {
      // Enumeration based on AudioCallbackFlag
      [Flags]
      public enum AudioCallbackFlag : byte
      {
        EventNone = 0, // audio callback flag
        EventDuration = 1 << 0, // audio callback flag
        EventMarker = 1 << 1, // audio callback flag
        EventComplete = 1 << 2, // audio callback flag
        /// <summary>
        /// EventAll is 1 | 2 | 4 = 7.
        /// </summary>
        EventAll = EventDuration | EventMarker | EventComplete, // audio callback flag
        /// <summary>
        /// EventError is 255, with every bit set, so a flag test on it also passes for Duration,
        /// Marker and Complete.
        /// </summary>
        EventError = 255, // audio callback flag
      }
    }
  } // namespace Cyvavio.Cozmo
} // namespace Cyvavio
