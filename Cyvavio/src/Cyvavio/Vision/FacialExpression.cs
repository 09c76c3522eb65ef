namespace Cyvavio.Vision {
/// <summary>
/// Count sizes the five-entry expression arrays.
/// </summary>
public enum FacialExpression : sbyte {
  Count = 5,
}
} // end namespace Cyvavio.Vision
