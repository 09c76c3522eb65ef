using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;

/// <summary>
/// Reaction sets that a lock turns off. The physical ones (cliff, pickup, charger, treads, ...)
/// stay on: a running trick restarts or stops on them, and Cozmo Performs waits them out.
/// </summary>
public static class ReactionaryBehaviorEnableGroups {
  public const string kCSharpTrickReactionsOffId = "csharp_trick";

  public static readonly AllTriggersConsidered kCSharpTricksTriggers = Affecting(ReactionTrigger.CubeMoved,
    ReactionTrigger.FacePositionUpdated, ReactionTrigger.FistBump, ReactionTrigger.Frustration, ReactionTrigger.Hiccup,
    ReactionTrigger.NoPreDockPoses, ReactionTrigger.ObjectPositionUpdated, ReactionTrigger.PetInitialDetection,
    ReactionTrigger.Sparked);

  public static readonly AllTriggersConsidered kCozmoPerformsTriggers = kCSharpTricksTriggers;

  private static AllTriggersConsidered Affecting(params ReactionTrigger[] triggers) {
    AllTriggersConsidered considered = new AllTriggersConsidered();
    foreach (ReactionTrigger trigger in triggers) {
      considered.triggers[(int)trigger] = true;
    }
    return considered;
  }
}
