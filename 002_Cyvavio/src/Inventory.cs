using System.Collections.Generic;

/// <summary>
/// Item amounts by item id, saved with the player profile.
/// </summary>
public class Inventory {
  public Dictionary<string, int> Items = new Dictionary<string, int>();

  public int GetItemAmount(string itemId) {
    int amount;
    return Items.TryGetValue(itemId, out amount) ? amount : 0;
  }

  public void AddItemAmount(string itemId, int amount) {
    Items[itemId] = GetItemAmount(itemId) + amount;
    DataPersistence.DataPersistenceManager.Instance.Save();
  }

  public bool CanRemoveItemAmount(string itemId, int amount) {
    return GetItemAmount(itemId) >= amount;
  }
}
