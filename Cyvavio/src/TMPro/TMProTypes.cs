/*
 * Declares TextMeshPro caret, masking and distance-transform event enums, plus two interfaces: one
 * for text elements that expose a shared material and a rebuild step, one for tweened values.
 */
namespace TMPro {
public enum CaretPosition : int {
    None = 0,
    Left = 1,
    Right = 2,
};
public enum Compute_DistanceTransform_EventTypes : int {
    Processing = 0,
    Completed = 1,
};
public interface ITextElement {
    UnityEngine.Material sharedMaterial { get; }
    void Rebuild(UnityEngine.UI.CanvasUpdate update);
    int GetInstanceID();
}
/// <summary>
/// Declared internal, so only this assembly can implement it.
/// </summary>
internal interface ITweenValue {
    void TweenValue(float floatPercentage);
    bool ignoreTimeScale { get; }
    float duration { get; }
    bool ValidTarget();
}
public enum MaskingOffsetMode : int {
    Percentage = 0,
    Pixel = 1,
};
public enum MaskingTypes : int {
    MaskOff = 0,
    MaskHard = 1,
    MaskSoft = 2,
};

} // end namespace TMPro
