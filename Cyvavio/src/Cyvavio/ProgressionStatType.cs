using Cyvavio.Cozmo;

namespace Cyvavio {
  namespace Cozmo {
    // Enumeration based on ProgressionStatType
    public enum ProgressionStatType : byte
    {
      Time = 0, // Time | ADD_ENUM_ENTRY( Time = 0 )
      Novelty = 1, // Novelty | ADD_ENUM_ENTRY( Novelty = 1 )
      Excitement = 2, // Excitement | ADD_ENUM_ENTRY( Excitement = 2 )
      /// <summary>
      /// Count equals the number of stats (3) and is not a stat itself.
      /// </summary>
      Count = 3, // Count | ADD_ENUM_ENTRY( Count = 3 )
    }
  } // namespace Cyvavio.Cozmo
} // namespace Cyvavio
