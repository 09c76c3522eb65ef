using Cyvavio.Cozmo;
using Cyvavio.Cozmo.Audio;

namespace Cyvavio {
  namespace Cozmo {
    namespace Audio {
      /// <summary>
      /// Plain byte values 0 to 8 in a single sequence, not flags.
      /// </summary>
      public enum CurveType : byte
      {
        Linear = 0, // CurveType_Linear | ADD_ENUM_ENTRY( CurveType_Linear = 0 )
        SCurve = 1, // CurveType_SCurve | ADD_ENUM_ENTRY( CurveType_SCurve = 1 )
        InversedSCurve = 2, // CurveType_InversedSCurve | ADD_ENUM_ENTRY( CurveType_InversedSCurve = 2 )
        Sine = 3, // CurveType_Sine | ADD_ENUM_ENTRY( CurveType_Sine = 3 )
        /// <summary>
        /// The member name is SineReciprocal while its entry text says SineRecip. Only the number 4
        /// ties them together.
        /// </summary>
        SineReciprocal = 4, // CurveType_SineRecip | ADD_ENUM_ENTRY( CurveType_SineRecip = 4 )
        Exp1 = 5, // CurveType_Exp1 | ADD_ENUM_ENTRY( CurveType_Exp1 = 5 )
        Exp3 = 6, // CurveType_Exp3 | ADD_ENUM_ENTRY( CurveType_Exp3 = 6 )
        Log1 = 7, // CurveType_Log1 | ADD_ENUM_ENTRY( CurveType_Log1 = 7 )
        Log3 = 8, // CurveType_Log3 | ADD_ENUM_ENTRY( CurveType_Log3 = 8 )
      }
    }
  } // namespace Cyvavio.Cozmo
} // namespace Cyvavio
