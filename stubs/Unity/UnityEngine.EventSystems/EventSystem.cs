// Stand-in for Unity (UnityEngine.EventSystems): EventSystem, event data, handler interfaces, ExecuteEvents, EventTrigger.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.EventSystems {
  public abstract class UIBehaviour : MonoBehaviour {
    protected virtual void Awake() { }
    protected virtual void OnEnable() { }
    protected virtual void Start() { }
    protected virtual void OnDisable() { }
    protected virtual void OnDestroy() { }
    public virtual bool IsActive() { return isActiveAndEnabled; }
  }

  public class EventSystem : UIBehaviour {
    GameObject _Selected;

    public static EventSystem current { get; set; }
    public GameObject currentSelectedGameObject { get { return _Selected; } }
    public GameObject firstSelectedGameObject { get; set; }

    /// <summary>
    /// Only stores the object; Unity's EventSystem also sends deselect to the old selection and
    /// select to the new one, which does not happen in this stub.
    /// </summary>
    public void SetSelectedGameObject(GameObject selected) {
      _Selected = selected;
    }

    /// <summary>
    /// The pointer argument is ignored in this stub, while Unity passes it as the event data of the
    /// deselect and select events.
    /// </summary>
    public void SetSelectedGameObject(GameObject selected, BaseEventData pointer) {
      _Selected = selected;
    }

    protected override void Awake() {
      current = this;
    }

    /// <summary>
    /// Disabling does not clear current in this stub, since there is no OnDisable here; in Unity a
    /// disabled EventSystem stops being current.
    /// </summary>
    protected override void OnEnable() {
      current = this;
    }
  }

  public abstract class AbstractEventData {
    public bool used { get; private set; }
    public virtual void Use() { used = true; }
    public virtual void Reset() { used = false; }
  }

  public class BaseEventData : AbstractEventData {
    public BaseEventData(EventSystem eventSystem) { this.eventSystem = eventSystem; }
    public EventSystem eventSystem { get; private set; }
    public GameObject selectedObject { get; set; }
  }

  public class PointerEventData : BaseEventData {
    public enum InputButton { Left = 0, Right = 1, Middle = 2 }

    public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
    public InputButton button { get; set; }
    public int pointerId { get; set; }
    public Vector2 position { get; set; }
    public Vector2 delta { get; set; }
    public Vector2 pressPosition { get; set; }
    public Vector2 scrollDelta { get; set; }
    public GameObject pointerEnter { get; set; }
    public GameObject pointerPress { get; set; }
    public GameObject rawPointerPress { get; set; }
    public GameObject pointerDrag { get; set; }
    public bool dragging { get; set; }
    public bool eligibleForClick { get; set; }
    public int clickCount { get; set; }
    public float clickTime { get; set; }
  }

  public interface IEventSystemHandler { }
  public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
  public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
  public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
  public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
  public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
  public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData eventData); }
  public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
  public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag(PointerEventData eventData); }
  public interface IScrollHandler : IEventSystemHandler { void OnScroll(PointerEventData eventData); }

  public static class ExecuteEvents {
    public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);

    public static T ValidateEventData<T>(BaseEventData data) where T : class {
      var cast = data as T;
      if (cast == null) {
        throw new ArgumentException(string.Format("Invalid type: {0} passed to event expecting {1}", data.GetType(), typeof(T)));
      }
      return cast;
    }

    public static EventFunction<IPointerEnterHandler> pointerEnterHandler { get; } = (h, d) => h.OnPointerEnter(ValidateEventData<PointerEventData>(d));
    public static EventFunction<IPointerExitHandler> pointerExitHandler { get; } = (h, d) => h.OnPointerExit(ValidateEventData<PointerEventData>(d));
    public static EventFunction<IPointerDownHandler> pointerDownHandler { get; } = (h, d) => h.OnPointerDown(ValidateEventData<PointerEventData>(d));
    public static EventFunction<IPointerUpHandler> pointerUpHandler { get; } = (h, d) => h.OnPointerUp(ValidateEventData<PointerEventData>(d));
    public static EventFunction<IPointerClickHandler> pointerClickHandler { get; } = (h, d) => h.OnPointerClick(ValidateEventData<PointerEventData>(d));
    public static EventFunction<IBeginDragHandler> beginDragHandler { get; } = (h, d) => h.OnBeginDrag(ValidateEventData<PointerEventData>(d));
    public static EventFunction<IDragHandler> dragHandler { get; } = (h, d) => h.OnDrag(ValidateEventData<PointerEventData>(d));
    public static EventFunction<IEndDragHandler> endDragHandler { get; } = (h, d) => h.OnEndDrag(ValidateEventData<PointerEventData>(d));
    public static EventFunction<IScrollHandler> scrollHandler { get; } = (h, d) => h.OnScroll(ValidateEventData<PointerEventData>(d));

    // Calls the functor on every active and enabled component of target implementing T (no bubbling).
    public static bool Execute<T>(GameObject target, BaseEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler {
      if (target == null) {
        return false;
      }
      var handlers = new List<T>();
      foreach (var c in target.GetComponents<Component>()) {
        if (c is T && (!(c is Behaviour) || ((Behaviour)c).isActiveAndEnabled)) {
          handlers.Add((T)(object)c);
        }
      }
      // An exception from one handler stops the loop and reaches the caller in this stub, unlike
      // Unity, which logs it and goes on to the next handler.
      foreach (var h in handlers) {
        functor(h, eventData);
      }
      return handlers.Count > 0;
    }
  }

  public enum EventTriggerType {
    PointerEnter = 0, PointerExit = 1, PointerDown = 2, PointerUp = 3, PointerClick = 4, Drag = 5, Drop = 6, Scroll = 7,
    UpdateSelected = 8, Select = 9, Deselect = 10, Move = 11, InitializePotentialDrag = 12, BeginDrag = 13, EndDrag = 14,
    Submit = 15, Cancel = 16
  }

  /// <summary>
  /// Only the nine pointer, drag and scroll events reach this stub, so entries for Drop, Select,
  /// Deselect, Submit, Cancel and the other remaining types never fire here; Unity's EventTrigger
  /// handles those too.
  /// </summary>
  public class EventTrigger : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler, IPointerUpHandler,
    IPointerClickHandler, IBeginDragHandler, IDragHandler, IEndDragHandler, IScrollHandler {
    [Serializable]
    public class TriggerEvent : UnityEvent<BaseEventData> { }

    [Serializable]
    public class Entry {
      public EventTriggerType eventID = EventTriggerType.PointerClick;
      public TriggerEvent callback = new TriggerEvent();
    }

    [SerializeField] List<Entry> m_Delegates = new List<Entry>();

    public List<Entry> triggers { get { return m_Delegates; } set { m_Delegates = value; } }

    void Execute(EventTriggerType id, BaseEventData eventData) {
      foreach (var entry in new List<Entry>(m_Delegates)) {
        if (entry.eventID == id && entry.callback != null) {
          entry.callback.Invoke(eventData);
        }
      }
    }

    public virtual void OnPointerEnter(PointerEventData eventData) { Execute(EventTriggerType.PointerEnter, eventData); }
    public virtual void OnPointerExit(PointerEventData eventData) { Execute(EventTriggerType.PointerExit, eventData); }
    public virtual void OnPointerDown(PointerEventData eventData) { Execute(EventTriggerType.PointerDown, eventData); }
    public virtual void OnPointerUp(PointerEventData eventData) { Execute(EventTriggerType.PointerUp, eventData); }
    public virtual void OnPointerClick(PointerEventData eventData) { Execute(EventTriggerType.PointerClick, eventData); }
    public virtual void OnBeginDrag(PointerEventData eventData) { Execute(EventTriggerType.BeginDrag, eventData); }
    public virtual void OnDrag(PointerEventData eventData) { Execute(EventTriggerType.Drag, eventData); }
    public virtual void OnEndDrag(PointerEventData eventData) { Execute(EventTriggerType.EndDrag, eventData); }
    public virtual void OnScroll(PointerEventData eventData) { Execute(EventTriggerType.Scroll, eventData); }
  }
}
