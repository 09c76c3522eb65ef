/*
 * Builds a horizontally scrolling carousel of card buttons from JSON data and keeps the card
 * nearest the screen center focused and enlarged. Initialize loads the card data once into a
 * static cache and prunes hidden cards. It then waits for an asset bundle, instantiates each card
 * prefab and hooks scroll and drag events. Scroll changes refocus the centered card, and a drag
 * end snaps toward a neighbor, delayed by a timer when the fling is fast. The active index is
 * static, so a later instance reopens on the last card that was clicked or focused.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System;
using Cozmo.Needs.Activities.UI;
using Cozmo.UI;
using DG.Tweening;
using Cyvavio.Assets;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization.Formatters;

namespace Cozmo.Needs.UI {
  public class CozmoCarouselButtonManager : MonoBehaviour {
    [SerializeField]
    public Cozmo.UI.CozmoScrollRect ScrollRect;
    [SerializeField]
    private RectTransform _CarouselScrollingContentTransform;

    [SerializeField]
    private TextAsset _CarouselCardData;

    private float _DragOrigin;

    public List<Cozmo.Needs.Activities.UI.ActivityCard> ActivityCardList { get; private set; }

    public CozmoButton GamesButton { get; private set; }
    public CozmoButton TricksButton { get; private set; }
    public CozmoButton FreePlayButton { get; private set; }

    private RectTransform[] _CarouselButtons;
    /// <summary>
    /// Shared by all instances. The first load prunes it in place, so later calls return the
    /// already pruned list without checking feature gates again.
    /// </summary>
    private static NeedsHubCarouselData _LoadedCardData;

    private ButtonPressedDimmer[] _ButtonDimmers = null;
    public ButtonPressedDimmer[] ButtonDimmers {
      get {
        // Built lazily on first read from _CarouselButtons, so it can only be read after the
        // buttons are built. A slot holds no dimmer for a card that lacks that component.
        if (_ButtonDimmers == null) {
          _ButtonDimmers = new ButtonPressedDimmer[_CarouselButtons.Length];
          for (int i = 0; i < ButtonDimmers.Length; i++) {
            _ButtonDimmers[i] = _CarouselButtons[i].gameObject.GetComponent<ButtonPressedDimmer>();
          }
        }
        return _ButtonDimmers;
      }
    }

    /// <summary>
    /// Static so the focused card survives recreating the manager. A value of -1 means none yet,
    /// which BuildCarouselButtons replaces with the data's initial index.
    /// </summary>
    private static int _ActiveButtonIndex = -1;
    public static int ActiveButtonIndex {
      get {
        return _ActiveButtonIndex;
      }
    }

    private RectTransform _ActiveButton;

    private TimerUtil _Timer;

    const float kTweenTime = 0.2f;

    /// <summary>
    /// Scroll velocity above which the snap waits kSnapTimerLength so the fling can carry the
    /// content first.
    /// </summary>
    const float kMinSnapDelayVelocity = 6000f;
    const string kSnapTimerThreadId = "snap_time";
    const float kSnapTimerLength = 0.25f;
    /// <summary>
    /// Minimum change in normalized horizontal position (0 to 1) for a drag to choose a direction.
    /// Smaller drags snap back to the focused card.
    /// </summary>
    const float kMinDragDelta = 0.045f;

    public bool IsSnapAllowed = true;

    private bool _IsScaleAllowed = true;

    readonly Vector3 _kButtonUnfocusedTweenScale = new Vector3(0.8f, 0.8f, 0.8f);

    private bool _IsInitialized = false;

    private const int kOffsetCarouselAmount = 10;

    private const string _kNeedsHubAssetBundleName = "needs_hub_view";

    void Start() {
      _Timer = new TimerUtil();
    }

    public void Initialize(Action completeHandler) {
      // Initialize should only ever be called from NeedsHubView.OnShow, after the asset bundle is loaded.
      // However it is possible due to weirdness with the initial scene transition into the hub for it to be called multiple times.
      // Just return in this case as the hub was already initialized.
      if (_IsInitialized) {
        return;
      }

      _IsInitialized = true;

      // Pruning happens here, before any card prefab is instantiated, so removed cards never get
      // buttons or indices.
      var loadedData = LoadCarouselCardData(pruneHiddenCards: true);

      // Buttons and all ScrollRect handlers exist only once this callback runs. completeHandler is
      // called after they are built.
      AssetBundleManager.Instance.LoadAssetBundleAsync(_kNeedsHubAssetBundleName, (bool success) => {
        BuildCarouselButtons(loadedData);
        if (completeHandler != null) {
          completeHandler();
        }
      });
    }

    private NeedsHubCarouselData LoadCarouselCardData(bool pruneHiddenCards) {
      if (_LoadedCardData != null) {
        return _LoadedCardData;
      }
      string carouselDataText = _CarouselCardData.text;

      try {
        // TypeNameHandling.All lets the JSON name a concrete type for each object, so entries can
        // deserialize to derived types.
        JsonSerializerSettings settings = new JsonSerializerSettings() {
          TypeNameHandling = TypeNameHandling.All,
          TypeNameAssemblyFormat = FormatterAssemblyStyle.Full
        };

        _LoadedCardData = JsonConvert.DeserializeObject<NeedsHubCarouselData>(carouselDataText, settings);
      }
      catch (Exception e) {
        DAS.Error("NeedsHubView.LoadCarouselCardData.JsonFileCorrupt",
                  "Could not load Needs Hub carousl json file: " + e.Message);
      }

      if (pruneHiddenCards) {
        // Walks backward so RemoveAt does not shift entries still to be visited. For example,
        // removing index 3 of 5 leaves indices 0 to 2 where they were.
        for (int i = _LoadedCardData.CardData.Count - 1; i >= 0; i--) {
          var cardData = _LoadedCardData.CardData[i];
          bool isHidden = cardData.IsHidden;

          // A card already flagged hidden stays hidden. Otherwise every gate check runs and any
          // one match hides it, so a single Show check on a disabled feature hides the card even
          // if other checks pass.
          if (!isHidden && cardData.FeatureGateChecks != null) {
            // Custom logic: check if this card should be hidden based on feature gate
            foreach (var featureGateCheck in cardData.FeatureGateChecks) {
              bool isFeatureEnabled = FeatureGate.Instance.IsFeatureEnabled(featureGateCheck.FeatureGateType);

              if (isFeatureEnabled && featureGateCheck.CheckType == CarouselFeatureGateCheckType.Hide) {
                // Hide if this feature's switch is on
                isHidden = true;
              }
              else if (!isFeatureEnabled && featureGateCheck.CheckType == CarouselFeatureGateCheckType.Show) {
                // Hide if this feature's switch is off
                isHidden = true;
              }
            }
          }

          if (isHidden) {
            _LoadedCardData.CardData.RemoveAt(i);
          }
        }
      }

      return _LoadedCardData;
    }

    private void BuildCarouselButtons(NeedsHubCarouselData data) {
      List<RectTransform> buttonTransforms = new List<RectTransform>();

      ActivityCardList = new List<Activities.UI.ActivityCard>();

      for (int i = 0; i < data.CardData.Count; ++i) {

        NeedsHubCarouselCardData cardData = data.CardData[i];

        var cardAsset = AssetBundleManager.Instance.LoadAsset<GameObject>(_kNeedsHubAssetBundleName, cardData.PrefabName);
        var cardObject = UIManager.CreateUIElement(cardAsset, _CarouselScrollingContentTransform);

        var cardButton = cardObject.GetComponent<CozmoButton>();
        // Copied each iteration so every click lambda captures its own index instead of the shared
        // loop variable.
        int currentIndex = i;

        cardButton.onClick.AddListener(() => { _ActiveButtonIndex = currentIndex; });

        var cardTransform = cardObject.GetComponent<RectTransform>();
        // Every card starts unfocused at 0.8 scale, and SearchForCenterButton later enlarges one.
        cardTransform.localScale = _kButtonUnfocusedTweenScale;
        buttonTransforms.Add(cardTransform);

        var animatedCard = cardObject.GetComponentInChildren<AnimatedCardBase>();

        if (animatedCard != null) {
          animatedCard.SetCarouselIndex(i);
        }

        // check for and store ActivityCard
        var activityCard = cardObject.GetComponentInChildren<ActivityCard>();

        if (activityCard != null) {
          ActivityCardList.Add(activityCard);
        }

        // If several cards share a button type, the last one assigned is kept.
        switch (cardData.ButtonType) {
        case NeedsHubCarouselButtonType.Games:
          GamesButton = cardButton;
          break;
        case NeedsHubCarouselButtonType.Tricks:
          TricksButton = cardButton;
          break;
        case NeedsHubCarouselButtonType.FreeTime:
          FreePlayButton = cardButton;
          break;
        }
      }

      // Layout is rebuilt now so card positions are valid before the snap below reads their screen
      // positions.
      LayoutRebuilder.ForceRebuildLayoutImmediate(_CarouselScrollingContentTransform);

      _CarouselButtons = buttonTransforms.ToArray();
      // Keeps an index left by an earlier instance, so the carousel reopens on that card.
      if (_ActiveButtonIndex < 0) {
        _ActiveButtonIndex = data.InitialCardIndex;
      }

      ScrollRect.onValueChanged.AddListener(HandleScrollValueChanged);
      ScrollRect.OnEndDragEvent += HandleDragEnd;
      ScrollRect.OnBeginDragEvent += HandleDragStart;

      // Jumps without tweening, then focuses whichever card is actually nearest the center.
      SnapToIndexAndSetFocus(_ActiveButtonIndex);
    }

    void OnDestroy() {
      // Skip teardown if never initialized, we will crash on ScrollRect access
      if (!_IsInitialized) {
        return;
      }

      ScrollRect.OnEndDragEvent -= HandleDragEnd;
      ScrollRect.onValueChanged.RemoveAllListeners();
    }

    private void HandleDragStart(PointerEventData eventData) {
      TooltipManager.Instance.HideToolTip();
      // Records the start position that HandleDragEnd compares against, and cancels any pending
      // delayed snap from an earlier fling.
      _DragOrigin = ScrollRect.horizontalNormalizedPosition;
      _Timer.Stop(kSnapTimerThreadId);
    }

    private void HandleDragEnd(PointerEventData eventData) {
      float currentPosition = ScrollRect.horizontalNormalizedPosition;
      float delta = currentPosition - _DragOrigin;

      // For example, a drag from 0.50 to 0.53 gives a delta of 0.03, which is under 0.045. The
      // carousel then snaps back to the focused card with no direction.
      if (Mathf.Abs(delta) < kMinDragDelta) {
        TryToSnap(0f);
        return;
      }

      if (UIManager.Instance.AreAnyModalsOpen) {
        return;
      }

      // A fast fling first moves for 0.25 s on inertia. The timer only advances through Update.
      if (Mathf.Abs(ScrollRect.velocity.x) > kMinSnapDelayVelocity) {
        _Timer.Start(kSnapTimerLength, DoTrySnap, kSnapTimerThreadId);
      }
      else {
        DoTrySnap();
      }
    }

    private void HandleScrollValueChanged(Vector2 value) {
      SearchForCenterButton();
    }

    /// <summary>
    /// Picks the card whose screen x is closest to half the screen width. On a tie the earlier card
    /// wins, because the comparison is strict.
    /// </summary>
    private void SearchForCenterButton() {
      RectTransform closestButton = null;
      int closestButtonIndex = -1;
      float smallestDistance = float.MaxValue;

      for (int i = 0; i < _CarouselButtons.Length; ++i) {
        RectTransform currentButton = _CarouselButtons[i];
        Vector3 buttonPosition = UIManager.Instance.MainCamera.WorldToScreenPoint(currentButton.position);
        float distanceToCenter = Mathf.Abs(Screen.width / 2 - buttonPosition.x);

        if (distanceToCenter < smallestDistance) {
          smallestDistance = distanceToCenter;
          closestButton = currentButton;
          closestButtonIndex = i;
        }
      }

      // Only a change of card starts tweens. The old card shrinks to 0.8, and the new one grows to
      // full size or stays at 0.8 when scaling is disallowed.
      if (closestButton != null && closestButton != _ActiveButton) {
        if (_ActiveButton != null) {
          _ActiveButton.DOScale(_kButtonUnfocusedTweenScale, kTweenTime);
        }
        _ActiveButton = closestButton;
        _ActiveButtonIndex = closestButtonIndex;
        TweenActiveButtonToCorrectScale();
      }
    }

    private void TweenActiveButtonToCorrectScale() {
      if (_ActiveButton == null) {
        return;
      }

      Vector3 scale = _kButtonUnfocusedTweenScale;
      if (_IsScaleAllowed) {
        scale = Vector3.one;
      }

      // Scale into
      _ActiveButton.DOScale(scale, kTweenTime);
    }

    public bool IsScaleAllowed {
      get {
        return _IsScaleAllowed;
      }
      set {
        _IsScaleAllowed = value;
        // Re-tweens the focused card right away so it matches the new setting.
        TweenActiveButtonToCorrectScale();
      }
    }

    private void DoTrySnap() {
      // Mathf.Sign returns 1 for zero velocity, so a drag that has stopped counts as a positive
      // direction.
      TryToSnap(Mathf.Sign(ScrollRect.velocity.x));
    }

    private void TryToSnap(float direction) {
      if (!IsSnapAllowed || _ActiveButtonIndex < 0) {
        return;
      }

      int destinationButtonIndex = _ActiveButtonIndex;
      Vector3 activeButtonPosition = UIManager.Instance.MainCamera.WorldToScreenPoint(_ActiveButton.position);

      float screenCenterX = Screen.width / 2;
      // With positive velocity and the focused card right of center, step back one card. The
      // mirror case steps forward. A direction of 0 keeps the current index.
      if (direction > 0 && activeButtonPosition.x > screenCenterX) {
        destinationButtonIndex--;
      } else if (direction < 0 && activeButtonPosition.x < screenCenterX) {
        destinationButtonIndex++;
      }

      // Clamping stops the first and last cards from stepping past the ends.
      destinationButtonIndex = Mathf.Clamp(destinationButtonIndex, 0, _CarouselButtons.Length - 1);
      TweenToButtonIndex(destinationButtonIndex);
    }

    public void TweenToButtonIndex(int index, float normalizedOffset = 0f) {
      _ActiveButtonIndex = index;
      // Cards are treated as evenly spaced, so the index maps linearly to position. For example,
      // index 2 of 5 cards gives 2/4 = 0.5.
      ScrollRect.DOHorizontalNormalizedPos((float)index / (float)(_CarouselButtons.Length - 1) + normalizedOffset, kTweenTime);
    }

    private void SnapToIndexAndSetFocus(int index) {
      _ActiveButtonIndex = index;
      ScrollRect.horizontalNormalizedPosition = (float)index / (float)(_CarouselButtons.Length - 1);
      SearchForCenterButton();
    }

    void Update() {
      // Advances the delayed-snap timer started in HandleDragEnd.
      _Timer.Update(Time.deltaTime);
    }
  }
}
