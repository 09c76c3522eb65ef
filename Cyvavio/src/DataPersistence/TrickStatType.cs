using Newtonsoft.Json;

namespace DataPersistence {
  /// <summary>
  /// Kinds of trick event counted in player stats.
  /// </summary>
  public enum TrickStatType {
    ATTEMPTED, // Start of a game or when starting a trick from an out of game trigger
    COMPLETED, // Completed the trick
    FAILED,    // Failed while performing the trick
    CANCELED   // The trick was aborted by the system
  };
}
