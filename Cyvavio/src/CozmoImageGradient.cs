using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Gradient effect applied to a CozmoImage.
/// </summary>
public class CozmoImageGradient : BaseMeshEffect {
  [SerializeField]
  private Color _topColor = Color.white;

  [SerializeField]
  private Color _bottomColor = Color.white;

  [SerializeField]
  private CozmoImage _cozmoImage;

  [SerializeField]
  private Material _sourceMat;

  [SerializeField]
  private bool _Exponential;

  [SerializeField]
  [Range(-1.0f, 1.0f)]
  private float _Center;

  // Final destination (copy on write) material.
  private Material _destMat;

  protected override void Start() {
    base.Start();
    if (!_cozmoImage) {
      _cozmoImage = GetComponent<CozmoImage>();
    }

    if (_sourceMat) {
      // Ensure the _sourceMat isn't assigned as the Graphic.material by creating a clone.
      _destMat = new Material(_sourceMat);
      _cozmoImage.material = _destMat;
    }

    UpdateMaterial();
  }

  private bool _isDirty = true;

  /// <summary>
  /// Static reference to non allocating shader property names.
  /// </summary>
  private static readonly int kShaderColorTopID = Shader.PropertyToID("_Color");
  private static readonly int kShaderColorBottomID = Shader.PropertyToID("_Color2");
  private static readonly int kShaderExponentialId = Shader.PropertyToID("_Exponential");
  private static readonly int kShaderCenterId = Shader.PropertyToID("_Center");

  /// <summary>
  /// Update is called every frame, if the MonoBehaviour is enabled.
  /// </summary>
  private void Update() {
    UpdateMaterial();
  }

  /// <summary>
  /// Call this function to set the top Color.
  /// </summary>
  /// <param name="color"></param>
  public void SetTopColor(Color color) {
    _topColor = color;
    _isDirty = true;
  }

  /// <summary>
  /// Call this function to set the bottom Color.
  /// </summary>
  /// <param name="color"></param>
  public void SetBottomColor(Color color) {
    _bottomColor = color;
    _isDirty = true;
  }

  public void SetExponential(bool exponential) {
    _Exponential = exponential;
    _isDirty = true;
  }

  /// <summary>
  /// Update the material properties.
  /// </summary>
  private void UpdateMaterial() {
    if (!_isDirty || !_sourceMat) {
      return;
    }

    _destMat.SetColor(kShaderColorTopID, _topColor);
    _destMat.SetColor(kShaderColorBottomID, _bottomColor);
    _destMat.SetFloat(kShaderExponentialId, _Exponential ? 1 : 0);
    _destMat.SetFloat(kShaderCenterId, _Center);

    _isDirty = false;
  }

#if UNITY_EDITOR

  protected override void OnValidate() {
    base.OnValidate();
    SetTopColor(_topColor);
    SetBottomColor(_bottomColor);
  }

#endif // UNITY_EDITOR

  /// <summary>
  /// Use to modify unity UI meshes.
  /// </summary>
  /// <param name="vh">Vh.</param>
  public override void ModifyMesh(VertexHelper vh) {
    if (!IsActive()) {
      return;
    }

    var vertexTemp = new UIVertex();

    float min = float.MaxValue;
    float max = float.MinValue;

    //First we're going to calculate the bounds of Y axis
    for (int i = 0; i < vh.currentVertCount; ++i) {
        vh.PopulateUIVertex(ref vertexTemp, i);
        float y = vertexTemp.position.y;
        if (y < min) {
            min = y;
        }
        if (y > max) {
            max = y;
        }
    }

    float vertRange = max - min;

    //Then we'll normalize each UV position, storing it on the secondary uvSet, channel X.
    for (int i = 0; i < vh.currentVertCount; i++) {
      vh.PopulateUIVertex(ref vertexTemp, i);
      float y = vertexTemp.position.y;
      float normalizedY = (y - min) / vertRange;
      vertexTemp.uv1 = new Vector2(0, normalizedY);
      vh.SetUIVertex(vertexTemp, i);
    }
  }
}
