/// <summary>
/// Lifecycle of a scripted step, from not started through running to a final outcome.
/// </summary>
public enum Result {
  // Not running yet
  NOT_RUNNING,
  // Currently in the update loop
  RUNNING,
  // Ended with success
  SUCCESS,
  // Ended with fail
  FAIL
}
