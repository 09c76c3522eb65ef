/*
 * Challenge configuration that requires no cubes and one player.
 */
using Cozmo.MinigameWidgets;

namespace CozmoPerforms {
  public class CozmoPerformsGameConfig : ChallengeConfigBase {

    public override int NumCubesRequired() {
      return 0;
    }

    public override int NumPlayersRequired() {
      return 1;
    }
  }
}
