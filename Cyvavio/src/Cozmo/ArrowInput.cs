namespace Cozmo {
namespace Repair {
namespace UI {
/// <summary>
/// Up is 0, so a default value reads as Up.
/// </summary>
public enum ArrowInput : int {
    Up = 0,
    Down = 1,
};

} // end namespace UI
} // end namespace Repair
} // end namespace Cozmo
