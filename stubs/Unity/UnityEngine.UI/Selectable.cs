// Stand-in for Unity (UnityEngine.UI Selectable, Button, Slider): pointer handling, onClick, float value.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI {
  public class Selectable : UIBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler {
    [SerializeField] bool m_Interactable = true;
    [SerializeField] Graphic m_TargetGraphic;

    public bool interactable { get { return m_Interactable; } set { m_Interactable = value; } }
    public Graphic targetGraphic { get { return m_TargetGraphic; } set { m_TargetGraphic = value; } }

    /// <summary>
    /// Only the flag counts in this stub; Unity's Selectable also returns false when an enclosing
    /// CanvasGroup blocks interaction.
    /// </summary>
    public virtual bool IsInteractable() {
      return m_Interactable;
    }

    public virtual void OnPointerDown(PointerEventData eventData) {
      if (eventData.button == PointerEventData.InputButton.Left && IsInteractable() && EventSystem.current != null) {
        EventSystem.current.SetSelectedGameObject(gameObject, eventData);
      }
    }

    /// <summary>
    /// These handlers do nothing in this stub; Unity uses them to change selection state and apply
    /// transitions such as a color tint on the target graphic.
    /// </summary>
    public virtual void OnPointerUp(PointerEventData eventData) { }
    public virtual void OnPointerEnter(PointerEventData eventData) { }
    public virtual void OnPointerExit(PointerEventData eventData) { }
  }

  public class Button : Selectable, IPointerClickHandler {
    [Serializable]
    public class ButtonClickedEvent : UnityEvent { }

    [SerializeField] ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

    public ButtonClickedEvent onClick { get { return m_OnClick; } set { m_OnClick = value; } }

    public virtual void OnPointerClick(PointerEventData eventData) {
      if (eventData.button == PointerEventData.InputButton.Left && IsActive() && IsInteractable()) {
        m_OnClick.Invoke();
      }
    }
  }

  public class Slider : Selectable {
    [Serializable]
    public class SliderEvent : UnityEvent<float> { }

    [SerializeField] float m_MinValue;
    [SerializeField] float m_MaxValue = 1f;
    [SerializeField] bool m_WholeNumbers;
    [SerializeField] protected float m_Value;
    [SerializeField] SliderEvent m_OnValueChanged = new SliderEvent();

    public float minValue { get { return m_MinValue; } set { m_MinValue = value; Set(m_Value, false); } }
    public float maxValue { get { return m_MaxValue; } set { m_MaxValue = value; Set(m_Value, false); } }
    public bool wholeNumbers { get { return m_WholeNumbers; } set { m_WholeNumbers = value; Set(m_Value, false); } }
    public SliderEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
    public virtual float value { get { return m_Value; } set { Set(value, true); } }

    public float normalizedValue {
      get { return Mathf.Approximately(m_MinValue, m_MaxValue) ? 0f : (m_Value - m_MinValue) / (m_MaxValue - m_MinValue); }
      set { this.value = m_MinValue + (m_MaxValue - m_MinValue) * Mathf.Clamp01(value); }
    }

    public virtual void SetValueWithoutNotify(float input) {
      Set(input, false);
    }

    protected virtual void Set(float input, bool sendCallback) {
      float v = Mathf.Clamp(input, m_MinValue, m_MaxValue);
      if (m_WholeNumbers) {
        v = Mathf.Round(v);
      }
      if (v == m_Value) {
        return;
      }
      m_Value = v;
      if (sendCallback) {
        m_OnValueChanged.Invoke(v);
      }
    }

    internal override string ScreenText() {
      return "Slider " + m_Value.ToString("R", System.Globalization.CultureInfo.InvariantCulture);
    }
  }
}
