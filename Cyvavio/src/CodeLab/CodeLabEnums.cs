/*
 * Declares enums for code-lab actions, alignment, animation tracks, grammar layout and project
 * kinds, plus a parameterless void callback delegate.
 */
namespace CodeLab {
public enum ActionType : int {
    Drive = 0,
    Head = 1,
    Lift = 2,
    Say = 3,
    Anim = 4,
    /// <summary>
    /// Count is 5, the number of actions Drive to Anim; All, at 6, lies past it.
    /// </summary>
    Count = 5,
    All = 6,
};
public enum AlignmentX : int {
    Left = 0,
    Center = 1,
    Right = 2,
};
public enum AlignmentY : int {
    Top = 0,
    Center = 1,
    Bottom = 2,
};
public enum AnimTrack : int {
    Wheels = 0,
    Lift = 1,
    Head = 2,
    Count = 3,
};
public enum GrammarMode : int {
    None = 0,
    Horizontal = 1,
    Vertical = 2,
};
public enum ProjectType : int {
    User = 0,
    Sample = 1,
    Featured = 2,
};
public delegate void ScratchBlockUpdate();

} // end namespace CodeLab
