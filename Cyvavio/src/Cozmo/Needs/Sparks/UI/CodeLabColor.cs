/*
 * Holds color names as lowercase string constants: red, yellow, orange, purple and green, plus
 * custom.
 */
namespace Cozmo.Needs.Sparks.UI {

  public static class CodeLabColor {
    public const string RED = "red";
    public const string YELLOW = "yellow";
    public const string ORANGE = "orange";
    public const string PURPLE = "purple";
    public const string GREEN = "green";
    public const string CUSTOM = "custom";
  }
}
