/*
 * Grades a block's connection from High down through Medium and Low, or Disconnected.
 */
namespace Cozmo.BlockPool {
  public enum BlockConnectionStrength {
    High,
    Medium,
    Low,
    Disconnected
  }
}
