using Cyvavio.Cozmo;
using Cyvavio.Cozmo.Audio;
using Cyvavio.Cozmo.Audio.GameEvent;

namespace Cyvavio {
  namespace Cozmo {
    namespace Audio {
      namespace GameEvent {
        // Enumeration based on EventGroupType
        public enum EventGroupType : uint
        {
          /// <summary>
          /// No explicit values: the members take 0 to 8 in declared order. Inserting or reordering
          /// entries changes every later number. Coz_App, as 0, is also the default value.
          /// </summary>
          Coz_App, // EventGroupType_Coz_App | ADD_ENUM_ENTRY( EventGroupType_Coz_App )
          Dev_Device, // EventGroupType_Dev_Device | ADD_ENUM_ENTRY( EventGroupType_Dev_Device )
          Dev_Robot, // EventGroupType_Dev_Robot | ADD_ENUM_ENTRY( EventGroupType_Dev_Robot )
          GenericEvent, // EventGroupType_GenericEvent | ADD_ENUM_ENTRY( EventGroupType_GenericEvent )
          Music, // EventGroupType_Music | ADD_ENUM_ENTRY( EventGroupType_Music )
          Robot_Sfx, // EventGroupType_Robot_Sfx | ADD_ENUM_ENTRY( EventGroupType_Robot_Sfx )
          Robot_Vo, // EventGroupType_Robot_Vo | ADD_ENUM_ENTRY( EventGroupType_Robot_Vo )
          Sfx, // EventGroupType_Sfx | ADD_ENUM_ENTRY( EventGroupType_Sfx )
          Ui, // EventGroupType_Ui | ADD_ENUM_ENTRY( EventGroupType_Ui )
        }
      }
    }
  } // namespace Cyvavio.Cozmo
} // namespace Cyvavio
