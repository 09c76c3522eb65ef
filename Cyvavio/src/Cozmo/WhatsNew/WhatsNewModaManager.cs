/*
 * Shows feature announcement modals whose date window and determinants pass, using two JSON lists
 * read once from the streaming assets folder when the singleton is first built. ShowWhatsNewModal
 * opens one feature's modal on request. ShowDueWhatsNewModals queues every active, unseen feature
 * and opens them one at a time: each close records the feature as seen, saves the profile and
 * loads the next. When the queue runs out, the caller's callback runs.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Cozmo.UI;
using Cozmo;
using Cozmo.Needs;
using Cozmo.Needs.UI;
using Cozmo.Util;
using DataPersistence;

namespace Cozmo.WhatsNew {
  /// <summary>
  /// StringEnumConverter makes these enums read and write as their member names in JSON, not as
  /// numbers.
  /// </summary>
  [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
  public enum Platform {
    Android,
    iOS
  }

  [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
  public enum DeterminantComparisonMethod {
    LowerThan,
    BiggerThan
  }

  [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
  public enum WhatsNewModalType {
    /// This modal message is a announcement for a store item.
    CodeLabFeature,
    /// This modal is text only sans title.
    TextOnly,
    Promotional,
    Video,
    EmailCollection
  }

  /// <summary>
  /// Opens a feature's What's New modal when its dates and determinants pass. The data list and the
  /// modal type to view map ship under Assets/WhatsNew.
  /// </summary>
  public class WhatsNewModalManager {
    private const string kDataFolder = "WhatsNew";
    private const string kWhatsNewDataFile = "WhatsNewData.json";
    private const string kPrefabDataFile = "WhatsNewModalPrefabData.json";

    private static WhatsNewModalManager _Instance;

    /// <summary>
    /// The first get runs the constructor, and so both file reads; every later get returns that
    /// same object.
    /// </summary>
    public static WhatsNewModalManager Instance {
      get {
        if (_Instance == null) {
          _Instance = new WhatsNewModalManager();
        }
        return _Instance;
      }
    }

    public static string DeepLink { get; set; }

    public static bool HasDeepLink { get { return !string.IsNullOrEmpty(DeepLink); } }

    /// <summary>
    /// The app language in "en_us" form.
    /// </summary>
    public static string CurrentLocale { get { return Localization.GetLanguage().Replace('-', '_').ToLowerInvariant(); } }

    private readonly List<BaseWhatsNewData> _WhatsNewData;
    private readonly List<WhatsNewModalPrefabData> _PrefabData;
    /// <summary>
    /// The queue is rebuilt on each ShowDueWhatsNewModals call, and the callback is stored until
    /// that queue empties.
    /// </summary>
    private Queue<BaseWhatsNewData> _DueData;
    private System.Action _DueModalsClosed;

    /// <summary>
    /// TypeNameHandling.Auto lets a "$type" entry in the JSON choose which BaseWhatsNewData
    /// subclass each list item becomes.
    /// </summary>
    private WhatsNewModalManager() {
      // Fields of [Serializable] types are read like Unity does, so GameObjectDataLink's private ones fill.
      JsonSerializerSettings settings = new JsonSerializerSettings {
        TypeNameHandling = TypeNameHandling.Auto,
        ContractResolver = new DefaultContractResolver { IgnoreSerializableAttribute = false }
      };
      _WhatsNewData = JsonConvert.DeserializeObject<List<BaseWhatsNewData>>(ReadDataFile(kWhatsNewDataFile), settings);
      _PrefabData = JsonConvert.DeserializeObject<List<WhatsNewModalPrefabData>>(ReadDataFile(kPrefabDataFile), settings);
    }

    private static string ReadDataFile(string fileName) {
      // For example, it reads streamingAssetsPath/WhatsNew/WhatsNewData.json. A missing file
      // throws, and the exception leaves the Instance getter.
      return File.ReadAllText(Path.Combine(Application.streamingAssetsPath, kDataFolder, fileName));
    }

    public void ShowWhatsNewModal(string featureId) {
      // Find returns the first match, so with duplicate FeatureIDs only the first is considered.
      // Seen state is neither checked nor recorded here, because the null handler means no close
      // hook is attached.
      BaseWhatsNewData data = _WhatsNewData.Find(x => x.FeatureID == featureId);
      if (data == null || !IsDataActive(data)) {
        Log("WhatsNewModalManager.ShowWhatsNewModal Nothing to show for Feature Id : " + featureId);
        return;
      }
      LoadModal(data, null);
    }

    /// <summary>
    /// Opens the due modals not seen yet, by start date and then type, each once the last one closes;
    /// then calls dueModalsClosed.
    /// </summary>
    public void ShowDueWhatsNewModals(System.Action dueModalsClosed) {
      _DueModalsClosed = dueModalsClosed;
      Dictionary<string, Date> seen = DataPersistenceManager.Instance.Data.DefaultProfile.WhatsNewFeaturesSeen;
      // Activity is tested once, here, and not again at display time. Items with the same start
      // date are ordered by the type comparer.
      _DueData = new Queue<BaseWhatsNewData>(_WhatsNewData.Where(x => IsDataActive(x) && !seen.ContainsKey(x.FeatureID))
        .OrderBy(x => x, Comparer<BaseWhatsNewData>.Create(BaseWhatsNewData.CompareDataByStartDate))
        .ThenBy(x => x, Comparer<BaseWhatsNewData>.Create(BaseWhatsNewData.CompareDataByType)));
      // When nothing is due, the callback runs straight away, within this call.
      ShowNextDueModal();
    }

    private void ShowNextDueModal() {
      if (_DueData.Count > 0) {
        LoadModal(_DueData.Dequeue(), HandleDueModalLoaded);
      }
      else {
        _DueModalsClosed();
      }
    }

    private void LoadModal(BaseWhatsNewData data, WhatsNewModalLoader.WhatsNewModalLoadedHandler handler) {
      // When no prefab entry matches the modal type, null is passed on to the loader.
      WhatsNewModalPrefabData prefabData = _PrefabData.Find(x => x.Type == data.ModalType);
      new WhatsNewModalLoader(prefabData != null ? prefabData.PrefabData : null, data, handler).LoadWhatsNewModal();
    }

    private void HandleDueModalLoaded(WhatsNewModalLoader loader, BaseWhatsNewModal whatsNewModal) {
      // When the loader hands back no modal, the next item is loaded at once. Without this step
      // the chain would stop and dueModalsClosed would never run.
      if (whatsNewModal == null) {
        ShowNextDueModal();
      }
      else {
        // The lambda reads the data from this loader, so the item marked as seen is the one this
        // modal was built from.
        whatsNewModal.OnWhatsNewModalClosed += (modal, dateOpened) => HandleWhatsNewModalClosed(loader.WhatsNewData, dateOpened);
      }
    }

    /// <summary>
    /// Keeps the feature as seen in the saved profile, then opens the next due modal.
    /// </summary>
    private void HandleWhatsNewModalClosed(BaseWhatsNewData data, Date dateOpened) {
      Log("WhatsNewModalManager.HandleWhatsNewModalClosed Seen Feature Id : " + data.FeatureID);
      // The indexer overwrites any existing entry, so a repeated FeatureID updates its date
      // instead of throwing.
      DataPersistenceManager.Instance.Data.DefaultProfile.WhatsNewFeaturesSeen[data.FeatureID] = dateOpened;
      DataPersistenceManager.Instance.Save();
      ShowNextDueModal();
    }

    private static bool IsDataActive(BaseWhatsNewData data) {
      Date today = DataPersistenceManager.Today;
      // Both ends are inclusive: a day equal to the start or end date still counts as active.
      if (today < SimpleDate.DateFromSimpleDate(data.StartDate) || today > SimpleDate.DateFromSimpleDate(data.EndDate)) {
        return false;
      }
      if (data.HasDeterminants()) {
        // Every determinant must pass, and the first one that fails ends the check.
        foreach (Determinant determinant in data.GetDeterminants()) {
          if (!determinant.CheckCondition()) {
            return false;
          }
        }
      }
      return true;
    }

    public void EmailCollectedFromModal(bool isSuccessful) {
      Log("WhatsNewModalManager.EmailCollectedFromModal Success : " + isSuccessful);
      // Only success sets the flag and saves; a failure is logged and leaves the profile
      // unchanged.
      if (isSuccessful) {
        DataPersistenceManager.Instance.Data.DefaultProfile.IsEmailCollected = true;
        DataPersistenceManager.Instance.Save();
      }
    }

    public static void Log(string message) {
      Debug.Log(message);
    }

    public static void LogObject(object obj, string textIfNull) {
      // Logs the type name followed by the object's JSON, or the given text when the object is
      // null.
      Debug.Log(obj != null ? obj.GetType().Name + " " + JsonConvert.SerializeObject(obj) : textIfNull);
    }
  }
}
