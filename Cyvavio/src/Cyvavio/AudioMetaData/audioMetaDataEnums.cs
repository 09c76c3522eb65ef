/*
 * Declares uint-backed ids for audio metadata. GameObjectType numbers its entries 1 to 10, between
 * Invalid (0) and End (11), which sits one past the last entry. The App event ids and BusType bus
 * ids are large fixed values rather than a sequence, so editing a value changes the id that the
 * enum member carries.
 */
namespace Cyvavio.AudioMetaData {
  public enum GameObjectType : uint {
    Invalid = 0,

    Default = 1u,
    UI = 2u,
    SFX = 3u,
    CodeLab = 4u,
    Aria = 5u,
    Cozmo_OnDevice = 6u,
    CozmoBus_1 = 7u,
    CozmoBus_2 = 8u,
    CozmoBus_3 = 9u,
    CozmoBus_4 = 10u,

    End = 11u
  };

  namespace GameEvent {
    // New app
    [System.Flags]
    public enum App : uint {
      Invalid,

      Music_Dim_On = 3577443762u,
      Music_Dim_Off = 1721389992u,
      Music_Vc_Mode_On = 708318267u,
      Music_Vc_Mode_Off = 2840054831u
    };
  }

  namespace Bus {
    [System.Flags]
    public enum BusType : uint {
      // Invalid bus id
      Invalid = 0,
      // Robot volume bus
      Cozmo_Robot = 1723505802u,
      Cozmo_Robot_External = 2476517424u,
      Master_Audio_Bus = 3803692087u,
      Music = 3991942870u,
      Music_Codelab = 3829101743u,
      Music_System = 792781730u,
      Priority_Sfx = 2459405053u,
      Robot_Bus_1 = 2678428988u,
      Robot_Bus_2 = 2678428991u,
      Robot_Bus_3 = 2678428990u,
      Robot_Bus_4 = 2678428985u,
      Sfx = 393239870u,
      Ui = 1551306167u,
      Vo = 1534528548u,
      Master_Secondary_Bus = 805203703u
    };
  } // namespace Bus
} // namespace Cyvavio.AudioMetaData
