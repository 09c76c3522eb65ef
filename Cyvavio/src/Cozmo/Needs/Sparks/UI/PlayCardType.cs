namespace Cozmo.Needs.Sparks.UI {
  /// <summary>
  /// The string values identify card types, so changing one breaks any data that uses the old
  /// string.
  /// </summary>
  public static class PlayCardType {
    // The new Explore
    public const string LIST_TRICKS_AND_GAMES = "list_tricks_and_games";
    // Spark a trick card
    public const string SPARK_A_TRICK = "spark_a_trick";
    // Spark a game card
    public const string SPARK_A_GAME = "spark_a_game";
    // All Tricks
    public const string SHOW_MORE = "show_more";
    // The old Explore
    public const string LIST_TRICKS_AND_GAMES_OLD = "list_tricks_and_games_old";
    // Code Lab
    public const string CODE_LAB = "code_lab";
    // Games (Yes or No)
    public const string MORE_GAMES = "more_games";
    // Classic Game Card
    public const string CLASSIC_GAME = "classic_game";
  }
}
