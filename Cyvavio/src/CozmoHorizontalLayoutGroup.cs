using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs in edit mode too, so the row lays itself out while editing the scene.
/// </summary>
[ExecuteInEditMode]
public class CozmoHorizontalLayoutGroup : MonoBehaviour {

  [SerializeField]
  private Padding _Padding;

  [SerializeField]
  private float _Spacing;

  private float _TotalWidth;
  private float _TotalHeight;
  private float _MaxHeight;

  private RectTransform _RectTransform;

  private List<CozmoLayoutElement> _Elements;

  [SerializeField]
  private bool _FitWithContent = true;

  private void Awake() {
    _RectTransform = GetComponent<RectTransform>();
    _Elements = new List<CozmoLayoutElement>();
  }

  /// <summary>
  /// Rebuilds every frame: gather children, resize the container, then place them; placing relies
  /// on _MaxHeight from the resize step.
  /// </summary>
  private void Update() {
    UpdateElements();
    FitWithContent();
    UpdateContentPosition();
  }

  /// <summary>
  ///   Clears the elements list and retrieves all the CozmoUiContainerElements
  ///   in childs.
  /// </summary>
  private void UpdateElements() {
    _Elements.Clear();
    foreach (Transform child in transform) {
      var element = child.GetComponent<CozmoLayoutElement>();
      // Inactive children are skipped, so they take no width or spacing.
      if (element && element.gameObject.activeInHierarchy) {
        _Elements.Add(child.GetComponent<CozmoLayoutElement>());
      }
    }
  }

  /// <summary>
  ///   Fit the container with his contents,
  ///   calculating their totalsize.
  /// </summary>
  private void FitWithContent() {
    // With fitting off, _MaxHeight keeps its last value (zero if never fitted), which still drives
    // vertical centring below.
    if (!_FitWithContent) return;
    _TotalWidth = 0f;
    _TotalHeight = 0f;
    _MaxHeight = 0f;
    for (int i = 0; i < _Elements.Count; i++) {
      CozmoLayoutElement element = _Elements[i];

      float width = element.SizeDelta.x;
      float height = element.SizeDelta.y;

      // Adding element width to the total width
      _TotalWidth += width;

      // Adding spacing between elements on all except the last one
      if (i != _Elements.Count - 1) {
        _TotalWidth += _Spacing;
      }

      // Finding the biggest height
      if (height > _MaxHeight) {
        _MaxHeight = height;
      }
    }

    // Adding padding to the sizes
    _TotalWidth += _Padding.left;
    _TotalWidth += _Padding.right;
    _TotalHeight += _MaxHeight;
    _TotalHeight += _Padding.bottom;
    _TotalHeight += _Padding.top;

    _RectTransform.sizeDelta = new Vector2(_TotalWidth, _TotalHeight);
  }

  /// <summary>
  ///   Updates the contents position based on the newly calculated
  ///   totalsize and the elements size and position.
  /// </summary>
  private void UpdateContentPosition() {
    // Positions start at the left and bottom padding, measured as anchored positions.
    Vector2 contentPosition = new Vector2(_Padding.left, _Padding.bottom);
    for (int i = 0; i < _Elements.Count; i++) {
      CozmoLayoutElement element = _Elements[i];

      // Calculating the height in case of an element being
      // bigger then the max height, using pivot center to centralize
      float height = (_MaxHeight - element.SizeDelta.y) * 0.5f;

      contentPosition.y = _Padding.bottom + height;
      element.AnchoredPosition = contentPosition;
      contentPosition.x += element.SizeDelta.x;
      if (i != _Elements.Count - 1) {
        contentPosition.x += _Spacing;
      }
    }
  }

  [System.Serializable]
  private struct Padding {
    public float left;
    public float right;
    public float top;
    public float bottom;
  }
}
