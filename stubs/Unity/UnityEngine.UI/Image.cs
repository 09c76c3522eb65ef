// Stand-in for Unity (UnityEngine.UI): Image, a graphic showing a sprite.
namespace UnityEngine.UI {
  public class Image : MaskableGraphic {
    public enum Type { Simple, Sliced, Tiled, Filled }

    [SerializeField]
    private Sprite m_Sprite;
    [SerializeField]
    private Type m_Type;
    [SerializeField]
    private bool m_PreserveAspect;
    [SerializeField]
    private float m_FillAmount = 1f;

    /// <summary>
    /// Assigning a sprite only stores it in this stub; Unity also marks the image dirty.
    /// </summary>
    public Sprite sprite {
      get { return m_Sprite; }
      set { m_Sprite = value; }
    }

    public Type type {
      get { return m_Type; }
      set { m_Type = value; }
    }

    public bool preserveAspect {
      get { return m_PreserveAspect; }
      set { m_PreserveAspect = value; }
    }

    public float fillAmount {
      get { return m_FillAmount; }
      set { m_FillAmount = Mathf.Clamp01(value); }
    }

    internal override string ScreenText() {
      return base.ScreenText() + (m_Sprite != null ? " " + m_Sprite.name : "");
    }
  }
}
