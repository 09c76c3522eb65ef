/*
 * A ScrollRect that re-raises drag start and drag end as public events. It also ends a drag when
 * the pointer leaves the rect while any modal is open.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Cozmo.UI {
  public class CozmoScrollRect : ScrollRect, IPointerExitHandler, IEventSystemHandler {
    [HideInInspector]
    public event System.Action<PointerEventData> OnBeginDragEvent;
    [HideInInspector]
    public event System.Action<PointerEventData> OnEndDragEvent;

    public override void OnBeginDrag(PointerEventData eventData) {
      base.OnBeginDrag(eventData);
      if (OnBeginDragEvent != null) {
        OnBeginDragEvent(eventData);
      }
    }

    public override void OnEndDrag(PointerEventData eventData) {
      base.OnEndDrag(eventData);
      if (OnEndDragEvent != null) {
        OnEndDragEvent(eventData);
      }
    }

    /// <summary>
    /// Checks the UIManager instance first, so this does nothing when no instance exists. When it
    /// acts, it ends the drag and raises OnEndDragEvent even though no real end-drag arrived, so
    /// listeners can see a second end event if the normal one follows.
    /// </summary>
    public void OnPointerExit(PointerEventData eventData) {
      // Fix for bug where OnEndDrag is not correctly fired because dragging outside 

      if (UIManager.Instance && UIManager.Instance.AreAnyModalsOpen) {
        base.OnEndDrag(eventData);
        if (OnEndDragEvent != null) {
          OnEndDragEvent(eventData);
        }
      }
    }
  }
}
