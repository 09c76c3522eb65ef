// Stand-in for Unity (UnityEngine): Canvas, CanvasGroup and Camera of a screen-space UI.
using UnityEngine.UI;

namespace UnityEngine {
  public class Canvas : Behaviour {
    // Runs the layout of every active canvas now.
    public static void ForceUpdateCanvases() {
      foreach (Canvas canvas in FindObjectsOfType<Canvas>()) {
        LayoutRebuilder.ForceRebuildLayoutImmediate(canvas.transform as RectTransform);
      }
    }
  }

  public class CanvasGroup : Behaviour {
    [SerializeField]
    private float m_Alpha = 1f;
    [SerializeField]
    private bool m_Interactable = true;
    [SerializeField]
    private bool m_BlocksRaycasts = true;

    public float alpha { get { return m_Alpha; } set { m_Alpha = Mathf.Clamp01(value); } }
    public bool interactable { get { return m_Interactable; } set { m_Interactable = value; } }
    public bool blocksRaycasts { get { return m_BlocksRaycasts; } set { m_BlocksRaycasts = value; } }
  }

  // The UI is drawn in screen space: world positions are screen pixels, so the mapping is the identity.
  public class Camera : Behaviour {
    [SerializeField]
    private bool m_Orthographic = true;
    [SerializeField]
    private float m_OrthographicSize = 5f;

    public bool orthographic { get { return m_Orthographic; } set { m_Orthographic = value; } }
    public float orthographicSize { get { return m_OrthographicSize; } set { m_OrthographicSize = value; } }

    public static Camera main {
      get { return FindObjectOfType<Camera>(); }
    }

    public Vector3 WorldToScreenPoint(Vector3 position) {
      return position;
    }

    public Vector3 ScreenToWorldPoint(Vector3 position) {
      return position;
    }
  }
}
