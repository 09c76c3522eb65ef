/*
 * Opens modal prefabs under this object and decides, against the modal opened last, whether a
 * request opens, stacks, force-closes the others, queues or is dropped. _OpenModals is in opening
 * order, so its last entry is the top. When a modal closes, HandleModalClosed destroys it and,
 * once nothing is open, opens the best queued request. The static entry points go through
 * Instance, so Awake must have run first.
 */
using System;
using System.Collections.Generic;
using Cozmo.UI;
using UnityEngine;

/// <summary>
/// Holds the UI root and main camera, and opens modals by priority: a modal asked for while a
/// higher or equal one is open follows its LowPriorityAction, one that outranks the top modal
/// its HighPriorityAction. Queued modals open, highest first, once no modal is open.
/// </summary>
public class UIManager : MonoBehaviour {
  private class ModalRequest {
    public BaseModal Prefab;
    public ModalPriorityData PriorityData;
    public Action<BaseModal> OnCreated;
  }

  [SerializeField]
  private Camera _MainCamera;

  private readonly List<BaseModal> _OpenModals = new List<BaseModal>();
  private readonly List<ModalRequest> _QueuedModals = new List<ModalRequest>();

  public static UIManager Instance { get; private set; }

  public Camera MainCamera { get { return _MainCamera; } }

  public bool AreAnyModalsOpen { get { return _OpenModals.Count > 0; } }

  private void Awake() {
    Instance = this;
  }

  private void OnDestroy() {
    if (Instance == this) {
      Instance = null;
    }
  }

  public static GameObject CreateUIElement(GameObject prefab, Transform parent) {
    return Instantiate(prefab, parent, false);
  }

  public static GameObject CreateUIElement(Component prefab, Transform parent) {
    return CreateUIElement(prefab.gameObject, parent);
  }

  public static void OpenModal(BaseModal prefab, ModalPriorityData priorityData, Action<BaseModal> onCreated) {
    // A null priority falls back to a default ModalPriorityData.
    ModalRequest request = new ModalRequest { Prefab = prefab, PriorityData = priorityData ?? new ModalPriorityData(), OnCreated = onCreated };
    Instance.RequestModal(request);
  }

  /// <summary>
  /// Called by a modal once its close animation ends.
  /// </summary>
  public static void HandleModalClosed(BaseModal modal) {
    Destroy(modal.gameObject);
    if (Instance != null) {
      Instance._OpenModals.Remove(modal);
      Instance.OpenNextQueued();
    }
  }

  private void RequestModal(ModalRequest request) {
    if (_OpenModals.Count == 0) {
      Open(request);
      return;
    }
    BaseModal topModal = _OpenModals[_OpenModals.Count - 1];
    // Equal priority counts as low. For example, a priority 2 request over an open priority 2
    // modal is queued, or dropped for any other LowPriorityAction.
    if (request.PriorityData.Priority <= topModal.PriorityData.Priority) {
      if (request.PriorityData.LowPriorityAction == LowPriorityModalAction.Queue) {
        _QueuedModals.Add(request);
      }
      return;
    }
    switch (request.PriorityData.HighPriorityAction) {
    case HighPriorityModalAction.Queue:
      _QueuedModals.Add(request);
      break;
    case HighPriorityModalAction.Stack:
      Open(request);
      break;
    case HighPriorityModalAction.ForceCloseOthersAndOpen:
      // Iterates a copy so the list can change as modals close. The new modal opens at once, so as
      // each old one finishes closing, HandleModalClosed finds a modal open and leaves the queue
      // waiting.
      foreach (BaseModal modal in _OpenModals.ToArray()) {
        modal.CloseDialog();
      }
      Open(request);
      break;
    }
  }

  private void OpenNextQueued() {
    // While a stacked modal is still open below, closing the top one opens nothing from the queue.
    if (_OpenModals.Count > 0 || _QueuedModals.Count == 0) {
      return;
    }
    ModalRequest next = _QueuedModals[0];
    // The strict > keeps the earliest queued among equals; for example, queued priorities 1, 3, 3
    // open the first 3.
    foreach (ModalRequest request in _QueuedModals) {
      if (request.PriorityData.Priority > next.PriorityData.Priority) {
        next = request;
      }
    }
    _QueuedModals.Remove(next);
    Open(next);
  }

  private void Open(ModalRequest request) {
    BaseModal modal = Instantiate(request.Prefab, transform, false);
    // Stored on the instance so later requests compare against it as the top modal.
    modal.PriorityData = request.PriorityData;
    _OpenModals.Add(modal);
    modal.OpenDialog();
    if (request.OnCreated != null) {
      request.OnCreated(modal);
    }
  }
}
