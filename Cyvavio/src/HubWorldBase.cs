using System.Collections;
using UnityEngine;
using Cozmo.Needs.Activities.UI;
using Cozmo.Needs.UI;
using Cozmo.UI;
using Cozmo.WhatsNew;
using CozmoPerforms;
using Cyvavio.Core.UI.Automation;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;

/// <summary>
/// The hub the app idles in while the robot is in freeplay. It shows the needs hub at start and
/// starts the C# tricks: a spark from the engine (HardSparkStartedByEngine) or StartCSharpTrick for
/// one the user sparked.
/// </summary>
public class HubWorldBase : MonoBehaviour {
  public static HubWorldBase Instance { get; private set; }

  [SerializeField]
  private NeedsHubView _NeedsHubViewPrefab;
  [SerializeField]
  private CozmoPerformsGame _CozmoPerformsGamePrefab;
  [SerializeField]
  private CozmoPerformsGameConfig _CozmoPerformsGameConfig;

  public NeedsHubView NeedsHubView { get; private set; }

  private bool _FreeplayActive = true;
  private CodeLabCSharpCreator _CurrentTrick;

  private void Awake() {
    Instance = this;
    Automation.SaveStartTime();
    RobotEngineManager.Instance.AddCallback<HardSparkStartedByEngine>(HandleHardSparkStartedByEngine);
  }

  private void Start() {
    NeedsHubView = UIManager.CreateUIElement(_NeedsHubViewPrefab, UIManager.Instance.transform).GetComponent<NeedsHubView>();
    NeedsHubView.OnShow(HandleNeedsHubShown);
  }

  private void HandleNeedsHubShown() {
    Automation.SaveDuration();
    WhatsNewModalManager.Instance.ShowDueWhatsNewModals(() => StartCoroutine(FollowWhatsNewLink()));
    foreach (ActivityCard card in NeedsHubView.CarouselScroll.ActivityCardList) {
      if (card.GetComponentInChildren<CozmoPerformsScrollingCardBackground>() != null) {
        card.GetComponent<CozmoButton>().onClick.AddListener(StartCozmoPerforms);
      }
    }
  }

  /// <summary>
  /// Once the last modal has closed, a What's New link to a screen the hub opens is followed once;
  /// any other stays stored.
  /// </summary>
  private IEnumerator FollowWhatsNewLink() {
    while (UIManager.Instance.AreAnyModalsOpen) {
      yield return null;
    }
    if (WhatsNewModalManager.DeepLink == UnlockId.CozmoPerforms.ToString()) {
      WhatsNewModalManager.DeepLink = null;
      StartCozmoPerforms();
    }
  }

  /// <summary>
  /// The Performs card opens the game as a minigame: its view under the UI root, started with its
  /// config. The game has no way out, so the hub stays as it is beneath it.
  /// </summary>
  private void StartCozmoPerforms() {
    UIManager.CreateUIElement(_CozmoPerformsGamePrefab, UIManager.Instance.transform).GetComponent<CozmoPerformsGame>().InitializeMinigame(_CozmoPerformsGameConfig);
  }

  private void OnDestroy() {
    RobotEngineManager.Instance.RemoveCallback<HardSparkStartedByEngine>(HandleHardSparkStartedByEngine);
    if (Instance == this) {
      Instance = null;
    }
  }

  /// <summary>
  /// Freeplay runs on the engine; after a stop the hub asks it to go on from idle.
  /// </summary>
  public void StartFreeplay() {
    if (!_FreeplayActive) {
      _FreeplayActive = true;
      RobotEngineManager.Instance.SendToEngine(new ContinueFreeplayFromIdle());
    }
  }

  public void StopFreeplay() {
    _FreeplayActive = false;
  }

  /// <summary>
  /// Adds the trick component its data names (FireTruckCSharpData -> FireTruckCSharp), then Init
  /// and Prepare.
  /// </summary>
  public CodeLabCSharpCreator StartCSharpTrick(UnlockableInfo info, bool sparkedByUser) {
    string trickName = info.AppSparkableData.GetType().Name;
    System.Type trickType = typeof(CodeLabCSharpCreator).Assembly.GetType(trickName.Substring(0, trickName.Length - "Data".Length));
    _CurrentTrick = (CodeLabCSharpCreator)gameObject.AddComponent(trickType);
    _CurrentTrick.OnCozmoCSharpTrickEnded += HandleCSharpTrickEnded;
    _CurrentTrick.Init(info);
    _CurrentTrick.Prepare(sparkedByUser);
    return _CurrentTrick;
  }

  private void HandleHardSparkStartedByEngine(HardSparkStartedByEngine message) {
    UnlockableInfo info = UnlockablesManager.Instance.GetUnlockableInfo(message.sparkStarted, true);
    if (info != null && info.AppSparkableData is CodeLabCSharpData) {
      StartCSharpTrick(info, false);
    }
  }

  /// <summary>
  /// A trick the engine sparked may reward sparks; the component goes when its run ends.
  /// </summary>
  private void HandleCSharpTrickEnded(HardSparkEndedByEngine message) {
    if (message.success && !_CurrentTrick.SparkedByUser) {
      _CurrentTrick.HandleCSharpSparkReward();
    }
    Destroy(_CurrentTrick);
    _CurrentTrick = null;
  }
}
