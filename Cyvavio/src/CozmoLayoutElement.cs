/*
 * Wraps the object's RectTransform so a layout group can read and set its anchored position and
 * size. Awake replaces any serialized reference with the object's own component.
 */
using UnityEngine;

public class CozmoLayoutElement : MonoBehaviour {

  [SerializeField]
  private RectTransform _RectTransform;

  private void Awake() {
    _RectTransform = GetComponent<RectTransform>();
  }

  public RectTransform RectTransform { get { return _RectTransform; } }

  public Vector3 AnchoredPosition {
    get { return RectTransform.anchoredPosition; }
    set { RectTransform.anchoredPosition = value; }
  }

  public Vector2 SizeDelta {
    get { return RectTransform.sizeDelta; }
    set { RectTransform.sizeDelta = value; }
  }
}
