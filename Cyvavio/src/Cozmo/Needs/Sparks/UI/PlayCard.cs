/*
 * Builds and animates one activity card in a Unity UI. Initialize takes a PlayCardInfo whose
 * defaults were already filled by card type. It loads the icon sprite and widens the card to fit
 * it, wires the button, then applies localized texts, HTML color strings and gradient material
 * copies, and hides the cost, badge and banner parts it has no data for. An optional sheen tween
 * then loops on its own. HandleUpdateButton can be called afterwards to enable the button and tint
 * the cost text by whether the player's inventory covers the spark cost of a trick or game card,
 * and OnDestroy frees the material copies made during Initialize.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;

namespace Cozmo.Needs.Sparks.UI {
  public class PlayCard : MonoBehaviour {

    [SerializeField]
    protected CozmoText _SectionTitleText;
    [SerializeField]
    protected CozmoImage _TintedBorderBackground;
    [SerializeField]
    protected CozmoImage _TintedBackground;
    [SerializeField]
    protected CozmoImage _ActivityIcon;
    [SerializeField]
    protected RectTransform _ActivityIconMask;
    [SerializeField]
    protected CozmoText _ActivityTitleText;
    [SerializeField]
    protected CozmoText _ActivityDescriptionText;
    [SerializeField]
    protected Cozmo.UI.CozmoButton _ActivityButton;

    // UX Flasher
    [SerializeField]
    protected RectTransform _FlashContainer;

    // Badging
    [SerializeField]
    protected GameObject _PopularBanner;
    [SerializeField]
    protected GameObject _BottomBadgeContainer;
    [SerializeField]
    protected CozmoImage _BottomBadgeOutline;
    [SerializeField]
    protected CozmoImage _BottomBadge;
    [SerializeField]
    protected CozmoText _BottomBadgeText;

    [SerializeField]
    protected GameObject _SparksDataContainer;
    [SerializeField]
    protected CozmoText _SparksDataText;

    /// <summary>
    /// Set by Initialize so HandleUpdateButton knows which cost to check; it stays null until then,
    /// which makes HandleUpdateButton return at once.
    /// </summary>
    private string _PlayCardType;

    // Materials
    private Material _BackgroundGradientMaterial;
    private Material _BottomBadgeGradientMaterial;

    // Flash sheen constants
    private const float _FlashContainerHeight = 4500f;
    /// <summary>
    /// Captured in Initialize before the first sheen runs; each loop of RunFlashSheen snaps the
    /// container back to this position.
    /// </summary>
    private Vector3 _FlashContainerOriginPosition;

    /// <summary>
    /// Meant to run once on a fresh instance: it only ever deactivates optional parts, and nothing
    /// in this class turns them back on.
    /// </summary>
    public virtual void Initialize(PlayCardInfo playCardInfo, string dasEventViewController) {

      // Setup data/play card type properties
      _PlayCardType = playCardInfo.data.PlayCardType;

      // ICON IMAGE
      string iconAssetBundleName = Cyvavio.Assets.AssetBundleManager.Instance.RemapVariantName(playCardInfo.data.IconAssetBundleName + ".uhd");
      Sprite iconSprite = Cyvavio.Assets.AssetBundleManager.Instance.LoadAsset<Sprite>(iconAssetBundleName, playCardInfo.data.IconAssetName);
      if (iconSprite != null) {
        _ActivityIcon.sprite = iconSprite;
        // Scales the sprite to the mask height, then sets the card width to the scaled sprite
        // width, at least 715, plus 30. Example: mask height 300 and a sprite 600 px tall give
        // ratio 0.5; a 2000 px wide sprite scales to 1000, giving width 1030, while a 1000 px wide
        // one scales to 500, is raised to 715 and gives 745.
        float maskRatio = _ActivityIconMask.sizeDelta.y / (iconSprite.bounds.size.y * iconSprite.pixelsPerUnit);

        RectTransform myRectTransform = GetComponent<RectTransform>();
        Vector2 sizeDelta = myRectTransform.sizeDelta;
        sizeDelta.x = Mathf.Max(iconSprite.bounds.size.x * iconSprite.pixelsPerUnit * maskRatio, 715f) + 30f;
        myRectTransform.sizeDelta = sizeDelta;
      }
      else {
        // A failed load is only logged; the card keeps its prefab icon and width, and the rest of
        // Initialize still runs.
        DAS.Error("PlayCard.Initialize.AssetLoadError", "Couldn't load asset: " + playCardInfo.data.IconAssetName + " from AssetBundle: " + iconAssetBundleName);
      }

      // ACTIVITY BUTTON
      if (playCardInfo.ButtonCallbackAction != null) {
        string componentDasEventViewController = dasEventViewController;
        if (!string.IsNullOrEmpty(playCardInfo.DasEventExtraData)) {
          componentDasEventViewController += "," + playCardInfo.DasEventExtraData;
        }
        _ActivityButton.Initialize(playCardInfo.ButtonCallbackAction, playCardInfo.DasEventButtonName, componentDasEventViewController);
      }

      // PLAYCARD PROPERTIES
      _SetTextValue(_SectionTitleText, playCardInfo.SectionTitleText, false);
      _SetAssetColor(_TintedBorderBackground, playCardInfo.OutlineColor);
      _SetGradientMaterial(ref _BackgroundGradientMaterial, _TintedBackground, playCardInfo.data.BackgroundColorTop, playCardInfo.data.BackgroundColorBottom);
      _SetTextValue(_ActivityTitleText, playCardInfo.data.TitleTextValue, true);
      _SetAssetColor(_ActivityTitleText, playCardInfo.TitleTextColor);
      _SetTextValue(_ActivityDescriptionText, playCardInfo.data.DescriptionTextValue, false);

      // SPARKS COST CONTAIN
      if (!string.IsNullOrEmpty(playCardInfo.SparksCostText)) {
        _SparksDataText.text = playCardInfo.SparksCostText;
      }
      else {
        _SparksDataContainer.SetActive(false);
      }

      // BOTTOM BADGE
      if (playCardInfo.ShowBottomBadge) {
        _SetTextValue(_BottomBadgeText, playCardInfo.BottomBadgeTextValue, false);
        _SetAssetColor(_BottomBadgeText, playCardInfo.BottomBadgeTextColor);
        _SetAssetColor(_BottomBadgeOutline, playCardInfo.BottomBadgeOutlineColor);
        _SetGradientMaterial(ref _BottomBadgeGradientMaterial, _BottomBadge, playCardInfo.BottomBadgeColorTop, playCardInfo.BottomBadgeColorBottom);
      }
      else {
        _BottomBadgeContainer.gameObject.SetActive(false);
      }

      // POPULAR BANNER
      if (!playCardInfo.data.IsPopular) {
        _PopularBanner.SetActive(false);
      }

      // FLASH SHEEN
      if (playCardInfo.RunFlash) {
        // The origin has to be stored before the first RunFlashSheen call, because that call
        // resets the container to it.
        _FlashContainerOriginPosition = _FlashContainer.localPosition;
        RunFlashSheen();
      }
    }

    /// <summary>
    /// The material copies from _SetGradientMaterial belong to this card alone, so they are
    /// destroyed with it.
    /// </summary>
    private void OnDestroy() {
      // Destroy material instances
      Destroy(_BackgroundGradientMaterial);
      Destroy(_BottomBadgeGradientMaterial);
    }

    /// <summary>
    /// Snaps the container back to the origin, waits 5 s, then moves it down 4500 units over 1 s
    /// with an OutQuad ease; OnComplete calls this method again, so the sheen repeats with no end
    /// condition here.
    /// </summary>
    public void RunFlashSheen() {
      _FlashContainer.localPosition = _FlashContainerOriginPosition;
      _FlashContainer.DOLocalMoveY(_FlashContainerOriginPosition.y - _FlashContainerHeight, 1f).SetEase(Ease.OutQuad).SetDelay(5f).OnComplete(new TweenCallback(RunFlashSheen));
    }

    public void HandleUpdateButton() {
      // Only the two spark card types have a cost, and any other type leaves the button and cost
      // text as they are.
      if ((_PlayCardType != "spark_a_trick") && (_PlayCardType != "spark_a_game")) {
        return;
      }

      Inventory playerInventory = DataPersistence.DataPersistenceManager.Instance.Data.DefaultProfile.Inventory;

      // Affordability asks whether the inventory can give up the cost of one action in this spark
      // item.
      string sparkID = RewardedActionManager.Instance.SparkID;
      switch (_PlayCardType) {
      case "spark_a_trick":
        int doATrickCost = (int)Cyvavio.Cozmo.EnumConcept.GetSparkCosts( Cyvavio.Cozmo.SparkableThings.DoATrick, 1 );
        bool canAffordDoATrick = playerInventory.CanRemoveItemAmount(sparkID, doATrickCost);
        _ActivityButton.Interactable = canAffordDoATrick;
        _SparksDataText.color = (canAffordDoATrick) ? Cozmo.UI.UIColorPalette.GeneralSparkTintColor.CanAffordColor : Cozmo.UI.UIColorPalette.GeneralSparkTintColor.CannotAffordColor;
        break;
      case "spark_a_game":
        int playAGameCost = (int)Cyvavio.Cozmo.EnumConcept.GetSparkCosts( Cyvavio.Cozmo.SparkableThings.PlayAGame, 1 );
        bool canAffordPlayAGame = playerInventory.CanRemoveItemAmount(sparkID, playAGameCost);
        _ActivityButton.Interactable = canAffordPlayAGame;
        _SparksDataText.color = (canAffordPlayAGame) ? Cozmo.UI.UIColorPalette.GeneralSparkTintColor.CanAffordColor : Cozmo.UI.UIColorPalette.GeneralSparkTintColor.CannotAffordColor;
        break;
      }
    }

    /// <summary>
    /// Leaves the image untouched when both colors are empty. Otherwise it copies the image's
    /// current material so color changes affect only this card, writes the top color to _Color and
    /// the bottom color to _Color2, and stores the copy through the ref field so OnDestroy can free
    /// it. A color that fails HTML parsing is logged, and that property keeps the value copied from
    /// the source material.
    /// </summary>
    private void _SetGradientMaterial(ref Material gradientMaterial, CozmoImage image, string colorTop, string colorBottom) {
      bool topColorEmpty = string.IsNullOrEmpty(colorTop);
      bool bottomColorEmpty = string.IsNullOrEmpty(colorBottom);
      if (topColorEmpty && bottomColorEmpty) {
        return;
      }
      gradientMaterial = new Material(image.material);
      if (!topColorEmpty) {
        Color parsedColorTop;
        bool topColorResult = ColorUtility.TryParseHtmlString(colorTop, out parsedColorTop);
        if (topColorResult) {
          gradientMaterial.SetColor("_Color", parsedColorTop);
        }
        else {
          DAS.Error("PlayCard._SetGradientMaterial.ColorParseError", "Couldn't parse top color: " + colorTop);
        }
      }
      if (!bottomColorEmpty) {
        Color parsedColorBottom;
        bool bottomColorResult = ColorUtility.TryParseHtmlString(colorBottom, out parsedColorBottom);
        if (bottomColorResult) {
          gradientMaterial.SetColor("_Color2", parsedColorBottom);
        }
        else {
          DAS.Error("PlayCard._SetGradientMaterial.ColorParseError", "Couldn't parse bottom color: " + colorBottom);
        }
      }
      image.material = gradientMaterial;
    }

    /// <summary>
    /// An empty string keeps the image's current color; an unparsable one is logged and also keeps
    /// it.
    /// </summary>
    private void _SetAssetColor(CozmoImage image, string colorValue) {
      if (string.IsNullOrEmpty(colorValue)) {
        return;
      }
      Color parsedColor;
      bool result = ColorUtility.TryParseHtmlString(colorValue, out parsedColor);
      if (result) {
        image.color = parsedColor;
      }
      else {
        DAS.Error("PlayCard._SetAssetColor.ColorParseError", "Couldn't parse color: " + colorValue);
      }
    }

    /// <summary>
    /// Same rules as the image overload, applied to a text component's color.
    /// </summary>
    private void _SetAssetColor(CozmoText text, string colorValue) {
      if (string.IsNullOrEmpty(colorValue)) {
        return;
      }
      Color parsedColor;
      bool result = ColorUtility.TryParseHtmlString(colorValue, out parsedColor);
      if (result) {
        text.color = parsedColor;
      }
      else {
        DAS.Error("PlayCard._SetAssetColor.ColorParseError", "Couldn't parse color: " + colorValue);
      }
    }

    /// <summary>
    /// An empty key disables the text component rather than showing a blank, and its old text
    /// stays. Otherwise the key is localized, and titles are upper-cased after localization.
    /// </summary>
    private void _SetTextValue(CozmoText text, string localizationValue, bool toUpper) {
      if (string.IsNullOrEmpty(localizationValue)) {
        text.enabled = false;
      }
      else {
        text.text = Localization.Get(localizationValue);
        if (toUpper) {
          text.text = text.text.ToUpper();
        }
      }
    }
  }
}
