using Cyvavio.Cozmo;

namespace Cyvavio {
  namespace Cozmo {
    // Enumeration based on BehaviorGroup
    public enum BehaviorGroup : byte
    {
      /// <summary>
      /// Numbered 0 to 24 without gaps. Inserting an entry renumbers everything after it and moves
      /// Count.
      /// </summary>
      MiniGame = 0, // MiniGame | ADD_ENUM_ENTRY( MiniGame = 0 )
      RequestSpeedTap = 1, // RequestSpeedTap | ADD_ENUM_ENTRY( RequestSpeedTap = 1 )
      RequestMemoryMatch = 2, // RequestMemoryMatch | ADD_ENUM_ENTRY( RequestMemoryMatch = 2 )
      RequestKeepAway = 3, // RequestKeepAway | ADD_ENUM_ENTRY( RequestKeepAway = 3 )
      RequestCubePounce = 4, // RequestCubePounce | ADD_ENUM_ENTRY( RequestCubePounce = 4 )
      RequestFaceEnroll = 5, // RequestFaceEnroll | ADD_ENUM_ENTRY( RequestFaceEnroll = 5 )
      Unlock_CubeRoll = 6, // Unlock_CubeRoll | ADD_ENUM_ENTRY( Unlock_CubeRoll = 6 )
      FP_Hiking = 7, // FP_Hiking | ADD_ENUM_ENTRY( FP_Hiking = 7 )
      FP_PlayWithHumans = 8, // FP_PlayWithHumans | ADD_ENUM_ENTRY( FP_PlayWithHumans = 8 )
      FP_PlayAlone = 9, // FP_PlayAlone | ADD_ENUM_ENTRY( FP_PlayAlone = 9 )
      FP_Socialize = 10, // FP_Socialize | ADD_ENUM_ENTRY( FP_Socialize = 10 )
      FP_NothingToDo = 11, // FP_NothingToDo | ADD_ENUM_ENTRY( FP_NothingToDo = 11 )
      FP_PutDownDispatch = 12, // FP_PutDownDispatch | ADD_ENUM_ENTRY( FP_PutDownDispatch = 12 )
      SetupBuildPyramid = 13, // SetupBuildPyramid | ADD_ENUM_ENTRY( SetupBuildPyramid = 13 )
      BuildPyramid = 14, // BuildPyramid | ADD_ENUM_ENTRY( BuildPyramid = 14 )
      SparksRollBlock = 15, // SparksRollBlock | ADD_ENUM_ENTRY( SparksRollBlock = 15 )
      SparksStackBlock = 16, // SparksStackBlock | ADD_ENUM_ENTRY( SparksStackBlock = 16 )
      SparksPounceOnMotion = 17, // SparksPounceOnMotion | ADD_ENUM_ENTRY( SparksPounceOnMotion = 17 )
      SparksPopAWheelie = 18, // SparksPopAWheelie | ADD_ENUM_ENTRY( SparksPopAWheelie = 18 )
      SparksPickUpCube = 19, // SparksPickUpCube | ADD_ENUM_ENTRY( SparksPickUpCube = 19 )
      SparksKnockOverCubes = 20, // SparksKnockOverCubes | ADD_ENUM_ENTRY( SparksKnockOverCubes = 20 )
      SparksWorkout = 21, // SparksWorkout | ADD_ENUM_ENTRY( SparksWorkout = 21 )
      SparksFistBump = 22, // SparksFistBump | ADD_ENUM_ENTRY( SparksFistBump = 22 )
      MeetCozmo_Socialize = 23, // MeetCozmo_Socialize | ADD_ENUM_ENTRY( MeetCozmo_Socialize = 23 )
      ObjectTapInteraction = 24, // ObjectTapInteraction | ADD_ENUM_ENTRY( ObjectTapInteraction = 24 )
      /// <summary>
      /// Count is the number of groups, not a group. It can serve as an array length or loop bound.
      /// </summary>
      Count = 25, // Count | ADD_ENUM_ENTRY( Count = 25 )
    }
  } // namespace Cyvavio.Cozmo
} // namespace Cyvavio
