namespace Cozmo {
namespace Needs {
/// <summary>
/// This is a struct, so changing a copy leaves the original unchanged.
/// </summary>
public struct NeedsValue {
    public float Value;
    public Cyvavio.Cozmo.NeedBracketId Bracket;
}

} // end namespace Needs
} // end namespace Cozmo
