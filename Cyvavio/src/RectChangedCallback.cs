/*
 * Relays Unity's rect-dimension-change message to the assigned Action and does nothing when none
 * is set.
 */
using UnityEngine;
using System;

public class RectChangedCallback : MonoBehaviour {

  public Action OnRectChanged;

  void OnRectTransformDimensionsChange() {
    if (OnRectChanged != null) {
      OnRectChanged();
    }
  }
}
