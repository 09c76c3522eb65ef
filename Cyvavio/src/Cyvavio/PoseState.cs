namespace Cyvavio {
  /// <summary>
  /// Stored as a byte, so there are at most 256 states. Known and Dirty take the implicit values 1
  /// and 2.
  /// </summary>
  public enum PoseState : byte {
    Invalid = 0,     // Pose is invalid
    Known,
    Dirty
  };
}
