// Stand-in for TextMeshPro (TMPro): text graphics (the six types in 002's TMProTypes.cs are not repeated here).
using UnityEngine;
using UnityEngine.UI;

namespace TMPro {
  /// <summary>
  /// Only nine alignments, numbered 0 to 8 here, whereas TextMeshPro's enum has many more members
  /// with flag-based values, so stored numbers do not match.
  /// </summary>
  public enum TextAlignmentOptions { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

  /// <summary>
  /// Not abstract in this stub, unlike TextMeshPro's TMP_Text, so it can be added as a component
  /// itself.
  /// </summary>
  public class TMP_Text : MaskableGraphic {
    [SerializeField]
    private string m_text = "";
    [SerializeField]
    private float m_fontSize = 36f;
    [SerializeField]
    private TextAlignmentOptions m_textAlignment = TextAlignmentOptions.TopLeft;

    public virtual string text {
      get { return m_text; }
      set { m_text = value ?? ""; }
    }

    public float fontSize {
      get { return m_fontSize; }
      set { m_fontSize = value; }
    }

    public TextAlignmentOptions alignment {
      get { return m_textAlignment; }
      set { m_textAlignment = value; }
    }

    public void SetText(string value) {
      text = value;
    }

    internal override string ScreenText() {
      return base.ScreenText() + " \"" + m_text + "\"";
    }
  }

  public class TextMeshProUGUI : TMP_Text {
  }

  public class TMP_InputField : Selectable {
    public class SubmitEvent : UnityEngine.Events.UnityEvent<string> {
    }

    public class OnChangeEvent : UnityEngine.Events.UnityEvent<string> {
    }

    [SerializeField]
    private TMP_Text m_TextComponent;
    [SerializeField]
    private int m_CharacterLimit;
    [SerializeField]
    private string m_Text = "";
    [SerializeField]
    private OnChangeEvent m_OnValueChanged = new OnChangeEvent();
    [SerializeField]
    private SubmitEvent m_OnEndEdit = new SubmitEvent();

    public TMP_Text textComponent {
      get { return m_TextComponent; }
      set { m_TextComponent = value; }
    }

    public int characterLimit {
      get { return m_CharacterLimit; }
      set { m_CharacterLimit = value; }
    }

    public OnChangeEvent onValueChanged {
      get { return m_OnValueChanged; }
      set { m_OnValueChanged = value; }
    }

    public SubmitEvent onEndEdit {
      get { return m_OnEndEdit; }
      set { m_OnEndEdit = value; }
    }

    // Setting the text (from code or typing) trims to characterLimit, shows it and raises onValueChanged.
    public string text {
      get { return m_Text; }
      set {
        string v = value ?? "";
        if (m_CharacterLimit > 0 && v.Length > m_CharacterLimit) {
          v = v.Substring(0, m_CharacterLimit);
        }
        if (v == m_Text) {
          return;
        }
        m_Text = v;
        if (m_TextComponent != null) {
          m_TextComponent.text = v;
        }
        m_OnValueChanged.Invoke(v);
      }
    }
  }
}
