/*
 * Keeps per-item totals in a dictionary; adds and removes both rewrite the stored total, save the
 * profile, then notify listeners.
 */
using System.Collections.Generic;

/// <summary>
/// Item amounts by item id, saved with the player profile. ItemAmountChanged follows every change.
/// </summary>
public class Inventory {
  public Dictionary<string, int> Items = new Dictionary<string, int>();

  public event System.Action ItemAmountChanged;

  public int GetItemAmount(string itemId) {
    int amount;
    // An id never added reads as 0 instead of throwing.
    return Items.TryGetValue(itemId, out amount) ? amount : 0;
  }

  public void AddItemAmount(string itemId, int amount) {
    // Nothing clamps here: removing 5 from 3 stores -2, so callers use CanRemoveItemAmount first.
    Items[itemId] = GetItemAmount(itemId) + amount;
    // Save runs before listeners are told.
    DataPersistence.DataPersistenceManager.Instance.Save();
    if (ItemAmountChanged != null) {
      ItemAmountChanged();
    }
  }

  public void RemoveItemAmount(string itemId, int amount) {
    AddItemAmount(itemId, -amount);
  }

  public bool CanRemoveItemAmount(string itemId, int amount) {
    return GetItemAmount(itemId) >= amount;
  }
}
