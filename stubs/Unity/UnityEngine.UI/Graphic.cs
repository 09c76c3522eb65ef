// Stand-in for Unity (UnityEngine.UI Graphic, MaskableGraphic, Text): a color (and text) that shows on screen.
using UnityEngine.EventSystems;

namespace UnityEngine.UI {
  [RequireComponent(typeof(RectTransform))]
  public abstract class Graphic : UIBehaviour {
    [SerializeField] protected Color m_Color = Color.white;
    [SerializeField] protected Material m_Material;
    [SerializeField] bool m_RaycastTarget = true;

    /// <summary>
    /// Setting the color only stores it in this stub; Unity's Graphic also marks its vertices dirty
    /// so it is redrawn.
    /// </summary>
    public virtual Color color { get { return m_Color; } set { m_Color = value; } }
    public virtual Material material { get { return m_Material; } set { m_Material = value; } }
    public virtual bool raycastTarget { get { return m_RaycastTarget; } set { m_RaycastTarget = value; } }
    public RectTransform rectTransform { get { return transform as RectTransform; } }

    internal override string ScreenText() {
      return GetType().Name + " " + color;
    }
  }

  public abstract class MaskableGraphic : Graphic {
    public bool maskable { get; set; } = true;
  }

  public class Text : MaskableGraphic {
    [SerializeField] protected string m_Text = string.Empty;

    public virtual string text { get { return m_Text; } set { m_Text = value ?? string.Empty; } }

    internal override string ScreenText() {
      return base.ScreenText() + " \"" + m_Text + "\"";
    }
  }
}
