/// <summary>
/// Names the play, tune-up and feed meters, plus a NONE value.
/// </summary>
public enum NeedsMeterId {
  PLAY,
  TUNE_UP,
  FEED,
  NONE
}
