using System;
using System.Net.Sockets;
using G2U = Cyvavio.Cozmo.ExternalInterface;
using U2G = Cyvavio.Cozmo.ExternalInterface;

namespace Cyvavio {
namespace Cozmo {
namespace ExternalInterface {
public enum ENodeContentTypeEnum : byte {
    Unknown = 0x00,  // Unknown   (e.g. can't see around a corner, max_speed down if moving forward / max_speed up if moving backward)
    ClearOfObstacle,
    ClearOfCliff,
    ObstacleCube,
    ObstacleCharger,
    ObstacleProx,
    Cliff,
    VisionBorder,
};
public enum OnboardingStateEnum : byte {
    Inactive = 0x00,
    ErrorCozmo,
    ErrorCubeMoved,
    ErrorCubeWrongSideUp,
    ErrorFinal,
    WaitForShowCube,
    WaitForOKCubeDiscovered,
    WaitForInspectCube,
    WaitForFinalContinue,
};
public enum RobotAudioOutputSourceCLAD : byte {
    NoDevice = 0x00,
    PlayOnDevice,
    PlayOnRobot,
};
public enum PerfMetricCommandType : byte {
    Reset = 0x00,
    Start,
    Stop,
    Dump,
    DumpAll,
    DumpFiles,
};
/// <summary>
/// The type is a signed int so that the negative backup distance (-20 mm) fits. Units are given in
/// the names.
/// </summary>
public enum SearchForNearbyObjectDefaults : int {
    BackupDistance_mm = -20,
    BackupSpeed_mms = 100,
    HeadAngle_deg = -5,
};
  // Types of note duration, does not change the frequency only how long note is played
public enum SongNoteDuration : byte {
    Whole = 0x00,  // Play whole note
    ThreeQuarter,  // Play dotted half note (3/4 total duration)
    Half,  // Play half note (1/2 total duration)
    Quarter,  // Play quarter note (1/4 total duration)
};
  // Available notes, for note list be ordered to allow for simple music staff representation.
public enum SongNoteType : byte {
    /// <summary>
    /// Notes run in semitone order from C2 (0) to C3_Sharp (13). Rest is 14 and has no pitch, so
    /// keep it after the last note.
    /// </summary>
    C2 = 0x00,  // Lowest Octave C = 65.40Hz
    C2_Sharp,
    D2,
    D2_Sharp,
    E2,
    F2,
    F2_Sharp,
    G2,
    G2_Sharp,
    A2,
    A2_Sharp,
    B2,
    C3,
    C3_Sharp,
    Rest,
};
} // end namespace ExternalInterface
} // end namespace Cozmo
} // end namespace Cyvavio
