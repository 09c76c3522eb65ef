/// <summary>
/// Holds two modes: LEFT, numbered 0, and RIGHT, numbered 1.
/// </summary>
public enum _SnapMode {
  LEFT = 0,
  RIGHT = 1
}
