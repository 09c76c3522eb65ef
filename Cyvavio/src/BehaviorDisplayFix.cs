/*
 * Declares a component with one private RectTransform field and no behavior.
 */
using UnityEngine;

public class BehaviorDisplayFix : MonoBehaviour {

  private RectTransform _RectTransform;

}
