using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Runs a coroutine for a plain class on a hidden object, then calls onDone.
/// </summary>
public class CoroutineProxy : MonoBehaviour {
  private static CoroutineProxy _Instance;

  public static Coroutine StartCoroutineProxy(IEnumerator routine, Action onDone) {
    if (_Instance == null) {
      _Instance = new GameObject("CoroutineProxy").AddComponent<CoroutineProxy>();
    }
    return _Instance.StartCoroutine(_Instance.Run(routine, onDone));
  }

  private IEnumerator Run(IEnumerator routine, Action onDone) {
    yield return routine;
    if (onDone != null) {
      onDone();
    }
  }
}
