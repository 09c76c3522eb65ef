using System;
using Cyvavio.Cozmo;

namespace Cyvavio {
  namespace Cozmo {
    // Enumeration based on ActiveObjectType
    [Flags]
    public enum ActiveObjectType : ushort
    {
      /// <summary>
      /// Only this entry has high byte 0xEE; every other entry has high byte 0xFF.
      /// </summary>
      OBJECT_OTA_FAIL = 0xEE00, // 60,928 : 0xEE00 | 1110 1110 0000 0000| OBJECT_OTA_FAIL | ADD_ENUM_ENTRY( OBJECT_OTA_FAIL = 0xEE00) 
      OBJECT_CHARGER = 0xFF00, // 65,280 : 0xFF00 | 1111 1111 0000 0000| OBJECT_CHARGER | ADD_ENUM_ENTRY( OBJECT_CHARGER = 0xFF00) 
      /// <summary>
      /// The cubes share the charger's high byte 0xFF, and the low byte numbers them 1 to 3. For
      /// example, 0xFF02 is cube 2.
      /// </summary>
      OBJECT_CUBE1 = 0xFF01, // 65,281 : 0xFF01 | 1111 1111 0000 0001| OBJECT_CUBE1 | ADD_ENUM_ENTRY( OBJECT_CUBE1 = 0xFF01) 
      OBJECT_CUBE2 = 0xFF02, // 65,282 : 0xFF02 | 1111 1111 0000 0010| OBJECT_CUBE2 | ADD_ENUM_ENTRY( OBJECT_CUBE2 = 0xFF02) 
      OBJECT_CUBE3 = 0xFF03, // 65,283 : 0xFF03 | 1111 1111 0000 0011| OBJECT_CUBE3 | ADD_ENUM_ENTRY( OBJECT_CUBE3 = 0xFF03) 
      /// <summary>
      /// All 16 bits are set. A default value of 0 matches no member.
      /// </summary>
      OBJECT_UNKNOWN = 0xFFFF, // 65,535 : 0xFFFF | 1111 1111 1111 1111| OBJECT_UNKNOWN | ADD_ENUM_ENTRY( OBJECT_UNKNOWN = 0xFFFF) 
    }
  } // namespace Cyvavio.Cozmo
} // namespace Cyvavio
