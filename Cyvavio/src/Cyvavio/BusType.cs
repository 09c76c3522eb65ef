using System;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.Audio;
using Cyvavio.Cozmo.Audio.Bus;

namespace Cyvavio {
  namespace Cozmo {
    namespace Audio {
      namespace Bus {
        // Enumeration based on BusType
        [Flags]
        public enum BusType : UInt32
        {
          /// <summary>
          /// Members are listed by name, not by value. The IDs are fixed numbers that do not follow
          /// from one another: Robot_Bus_1 to 4 end in 988, 991, 990, 985. Map buses explicitly,
          /// never by offset.
          /// </summary>
          Cozmo_Robot = 1723505802, // Audio bus that contains robot audio streams
          /// <summary>
          /// Invalid is 0 and is also the default value.
          /// </summary>
          Invalid = 0, // Default Null ID
          Master_Audio_Bus = 3803692087, // Master Audio bus that contains audio streams
          Master_Secondary_Bus = 805203703, // Master secondary bus ADD_ENUM_ENTRY( Master_Secondary_Bus = 805203703 )
          Music = 3991942870, // Audio sub-bus that contains music audio streams
          Robot_Bus_1 = 2678428988, // Hardware Emission Device Bus
          Robot_Bus_2 = 2678428991, // Hardware Emission Device Bus
          Robot_Bus_3 = 2678428990, // Hardware Emission Device Bus
          Robot_Bus_4 = 2678428985, // Hardware Emission Device Bus
          Sfx = 393239870, // Audio sub-bus that contains sfx audio streams
          Ui = 1551306167, // Audio sub-bus that contains ui audio streams
          Vo = 1534528548, // Audio sub-bus that contains vo audio streams
        }
      }
    }
  } // namespace Cyvavio.Cozmo
} // namespace Cyvavio
