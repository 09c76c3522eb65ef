// Stand-in for Unity (UnityEngine.UI): ScrollRect, dragging its content inside its viewport; inertia stops at the edges.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI {
  public class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IEventSystemHandler {
    [Serializable]
    public class ScrollRectEvent : UnityEvent<Vector2> {
    }

    private const float kStopSpeed = 1f;

    [SerializeField]
    private RectTransform m_Content;
    [SerializeField]
    private RectTransform m_Viewport;
    [SerializeField]
    private bool m_Horizontal = true;
    [SerializeField]
    private bool m_Vertical = true;
    [SerializeField]
    private bool m_Inertia = true;
    [SerializeField]
    private float m_DecelerationRate = 0.135f;
    [SerializeField]
    private ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();

    private Vector2 _Velocity;
    private bool _Dragging;

    public RectTransform content { get { return m_Content; } set { m_Content = value; } }
    public RectTransform viewport { get { return m_Viewport; } set { m_Viewport = value; } }
    public bool horizontal { get { return m_Horizontal; } set { m_Horizontal = value; } }
    public bool vertical { get { return m_Vertical; } set { m_Vertical = value; } }
    public bool inertia { get { return m_Inertia; } set { m_Inertia = value; } }
    public float decelerationRate { get { return m_DecelerationRate; } set { m_DecelerationRate = value; } }
    public ScrollRectEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
    public Vector2 velocity { get { return _Velocity; } set { _Velocity = value; } }

    private RectTransform ViewRect {
      get { return m_Viewport != null ? m_Viewport : (RectTransform)transform; }
    }

    // 0 shows the content's left (bottom) edge, 1 its right (top) edge; content is placed by anchoredPosition.
    public float horizontalNormalizedPosition {
      get {
        float range = m_Content.sizeDelta.x - ViewRect.sizeDelta.x;
        return range <= 0f ? 0f : -m_Content.anchoredPosition.x / range;
      }
      set { SetNormalized(0, value); }
    }

    public float verticalNormalizedPosition {
      get {
        float range = m_Content.sizeDelta.y - ViewRect.sizeDelta.y;
        return range <= 0f ? 0f : -m_Content.anchoredPosition.y / range;
      }
      set { SetNormalized(1, value); }
    }

    public Vector2 normalizedPosition {
      get { return new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition); }
    }

    private void SetNormalized(int axis, float value) {
      Vector2 pos = m_Content.anchoredPosition;
      float range = Mathf.Max(0f, axis == 0 ? m_Content.sizeDelta.x - ViewRect.sizeDelta.x
        : m_Content.sizeDelta.y - ViewRect.sizeDelta.y);
      if (axis == 0) {
        pos.x = -value * range;
      } else {
        pos.y = -value * range;
      }
      MoveContent(pos);
    }

    private void MoveContent(Vector2 pos) {
      if (pos == m_Content.anchoredPosition) {
        return;
      }
      m_Content.anchoredPosition = pos;
      m_OnValueChanged.Invoke(normalizedPosition);
    }

    /// <summary>
    /// This stub starts a drag for any button; Unity's ScrollRect ignores drags that are not made
    /// with the left button or that come while it is not active.
    /// </summary>
    public virtual void OnBeginDrag(PointerEventData eventData) {
      _Dragging = true;
      _Velocity = Vector2.zero;
    }

    /// <summary>
    /// The content moves by the raw pointer delta, with no clamp or elastic pull during the drag;
    /// in this stub the edges are enforced only afterwards, by the inertia step in LateUpdate.
    /// </summary>
    public virtual void OnDrag(PointerEventData eventData) {
      if (!_Dragging || m_Content == null) {
        return;
      }
      Vector2 delta = new Vector2(m_Horizontal ? eventData.delta.x : 0f, m_Vertical ? eventData.delta.y : 0f);
      MoveContent(m_Content.anchoredPosition + delta);
      if (Time.deltaTime > 0f) {
        _Velocity = new Vector2(delta.x / Time.deltaTime, delta.y / Time.deltaTime);
      }
    }

    public virtual void OnEndDrag(PointerEventData eventData) {
      _Dragging = false;
    }

    protected virtual void LateUpdate() {
      if (_Dragging || m_Content == null || _Velocity == Vector2.zero) {
        return;
      }
      float dt = Time.deltaTime;
      if (!m_Inertia) {
        _Velocity = Vector2.zero;
        return;
      }
      _Velocity = _Velocity * (float)Math.Pow(m_DecelerationRate, dt);
      if (Mathf.Abs(_Velocity.x) < kStopSpeed && Mathf.Abs(_Velocity.y) < kStopSpeed) {
        _Velocity = Vector2.zero;
      }
      Vector2 pos = m_Content.anchoredPosition + _Velocity * dt;
      Vector2 min = new Vector2(Mathf.Min(0f, ViewRect.sizeDelta.x - m_Content.sizeDelta.x),
        Mathf.Min(0f, ViewRect.sizeDelta.y - m_Content.sizeDelta.y));
      if (pos.x < min.x || pos.x > 0f) {
        pos.x = Mathf.Clamp(pos.x, min.x, 0f);
        _Velocity.x = 0f;
      }
      if (pos.y < min.y || pos.y > 0f) {
        pos.y = Mathf.Clamp(pos.y, min.y, 0f);
        _Velocity.y = 0f;
      }
      MoveContent(pos);
    }
  }
}
