using Cyvavio.Cozmo;
using Cyvavio.Cozmo.Audio;

namespace Cyvavio {
  namespace Cozmo {
    namespace Audio {
      /// <summary>
      /// Invalid, 0, is the default. Only EventFailed (1) and Starvation (2) name actual errors.
      /// </summary>
      public enum CallbackErrorType : byte
      {
        Invalid = 0, // AudioCallbackErrorType_Invalid ADD_ENUM_ENTRY( AudioCallbackErrorType_Invalid = 0 )
        EventFailed = 1, // AudioCallbackErrorType_EventFailed ADD_ENUM_ENTRY( AudioCallbackErrorType_EventFailed = 1 )
        Starvation = 2, // AudioCallbackErrorType_Starvation ADD_ENUM_ENTRY( AudioCallbackErrorType_Starvation = 2 )
      }
    }
  } // namespace Cyvavio.Cozmo
} // namespace Cyvavio
