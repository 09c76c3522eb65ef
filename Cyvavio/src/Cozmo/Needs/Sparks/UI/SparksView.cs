using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using Cozmo.UI;
using Cozmo.WhatsNew;
using Cyvavio.Core.UI.Automation;
using DataPersistence;
using Newtonsoft.Json;

namespace Cozmo.Needs.Sparks.UI {
  /// <summary>
  /// The play slide, opened from the hub: a play card per shown entry of the card data (not
  /// invisible, inside its dates) and a spark cell per C# trick. The cards follow the spark count.
  /// Only the spark_a_trick card has a screen in this version; the others log their DAS event.
  /// </summary>
  public class SparksView : BaseModal {
    private const string kDasEventViewController = "sparks_view";

    [SerializeField]
    private TextAsset _PlayCardData;
    [SerializeField]
    private PlayCard _PlayCardPrefab;
    [SerializeField]
    private SparkCell _SparkCellPrefab;
    [SerializeField]
    private RectTransform _PlayCardContainer;
    [SerializeField]
    private RectTransform _SparkCellContainer;

    private readonly List<PlayCard> _PlayCards = new List<PlayCard>();
    private Inventory _Inventory;

    private void Start() {
      Date today = DataPersistenceManager.Today;
      foreach (PlayCardData data in JsonConvert.DeserializeObject<List<PlayCardData>>(_PlayCardData.text)) {
        if (data.IsInvisible || today < SimpleDate.DateFromSimpleDate(data.StartDate) || today > SimpleDate.DateFromSimpleDate(data.EndDate)) {
          continue;
        }
        PlayCardInfo info = new PlayCardInfo(data);
        info.DasEventButtonName = data.PlayCardType + "_button";
        info.ButtonCallbackAction = data.PlayCardType == PlayCardType.SPARK_A_TRICK ? new UnityAction(HandleSparkATrickPressed) : () => { };
        PlayCard card = UIManager.CreateUIElement(_PlayCardPrefab, _PlayCardContainer).GetComponent<PlayCard>();
        card.Initialize(info, kDasEventViewController);
        card.GetComponent<AutomationIdComponent>().Id = "play_card_" + data.PlayCardType;
        _PlayCards.Add(card);
      }
      foreach (UnlockableInfo trick in UnlockablesManager.Instance.GetCSharpTricks()) {
        UIManager.CreateUIElement(_SparkCellPrefab, _SparkCellContainer).GetComponent<SparkCell>().Initialize(trick, kDasEventViewController);
      }
      _Inventory = DataPersistenceManager.Instance.Data.DefaultProfile.Inventory;
      _Inventory.ItemAmountChanged += HandleItemAmountChanged;
      HandleItemAmountChanged();
    }

    private void OnDestroy() {
      _Inventory.ItemAmountChanged -= HandleItemAmountChanged;
    }

    private void HandleItemAmountChanged() {
      foreach (PlayCard card in _PlayCards) {
        card.HandleUpdateButton();
      }
    }

    /// <summary>
    /// Takes the DoATrick cost in sparks and starts the first C# trick the profile can afford.
    /// </summary>
    private void HandleSparkATrickPressed() {
      UnlockableInfo trick = UnlockablesManager.Instance.GetCSharpTricks().Find(x => _Inventory.CanRemoveItemAmount(x.RequestTrickCostItemId, x.RequestTrickCostAmount));
      _Inventory.RemoveItemAmount(RewardedActionManager.Instance.SparkID, (int)Cyvavio.Cozmo.EnumConcept.GetSparkCosts(Cyvavio.Cozmo.SparkableThings.DoATrick, 1));
      HubWorldBase.Instance.StartCSharpTrick(trick, sparkedByUser: true);
    }
  }
}
