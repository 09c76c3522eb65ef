/*
 * Defines the serializable records that describe "What's New" modals and the modal components that
 * display them. Data objects carry localization keys, start and end dates, tint colors as int
 * arrays, closing actions and lists of Determinant conditions. A modal receives its data through
 * InitializeWhatsNewModal; each override calls the base version first, then casts to its own data
 * type and logs an error and returns if the cast fails. The base modal copies tint colors onto its
 * own gradient material and, each frame, ties the gradient alpha to the fade animation. Closing
 * raises OnWhatsNewModalClosed with the opening date, while the main buttons may store a deep link
 * on WhatsNewModalManager and raise OnMainButtonPressed.
 */
using DataPersistence;
using Cyvavio.Assets;
using Cyvavio.Cozmo;
using Cozmo.UI;
using Cozmo.Util;
using Cozmo.Util.Segmentation;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using UnityEngine;


namespace Cozmo.WhatsNew {

  #region BaseWhatsNewData

  /// <summary>
  /// Root record shared by every modal type. Its fields are plain public members so a serializer
  /// can fill them. The virtual getters give defaults that subclasses override: no determinants,
  /// and a gray-to-black gradient.
  /// </summary>
  [Serializable]
  public class BaseWhatsNewData {
    public WhatsNewModalType ModalType;
    public string FeatureID;
    public SimpleDate StartDate;
    public SimpleDate EndDate;
    public string TitleKey;
    public string DescriptionKey;
    public IList<WhatsNewClosingAction> ClosingActions;

    public BaseWhatsNewData() { }

    /// <summary>
    /// True only when GetDeterminants returns a non-null list with at least one entry.
    /// GetDeterminants is called twice here, so an override should return the same list both times.
    /// </summary>
    public virtual bool HasDeterminants() {
      return GetDeterminants() != null && GetDeterminants().Count > 0;
    }

    public virtual IList<Determinant> GetDeterminants() {
      return null;
    }

    public virtual Color GetGradientLeftColor() {
      return Color.gray;
    }

    public virtual Color GetGradientRightColor() {
      return Color.black;
    }

    /// <summary>
    /// Builds the color with ColorUtil.CreateColor, then formats only RGB with Unity's
    /// ColorUtility, so alpha is dropped. For example, a color with r=1, g=0, b=0 yields "#FF0000".
    /// </summary>
    public static string GetColorHtml(int[] rgbValues) {
      Color htmlColor = ColorUtil.CreateColor(rgbValues);
      return "#" + ColorUtility.ToHtmlStringRGB(htmlColor);
    }

    /// <summary>
    /// Comparison for sorting by StartDate in ascending order, after converting each SimpleDate to
    /// a Date. Equal dates return 0, and List.Sort does not keep the input order of equal items.
    /// </summary>
    public static int CompareDataByStartDate(BaseWhatsNewData a, BaseWhatsNewData b) {
      //Compare by start date
      Date aDate = SimpleDate.DateFromSimpleDate(a.StartDate);
      Date bDate = SimpleDate.DateFromSimpleDate(b.StartDate);
      if (aDate < bDate) {
        return -1;
      }
      else if (aDate > bDate) {
        return 1;
      }
      else {
        return 0;
      }
    }

    /// <summary>
    /// Priority comparison: any type other than Video or Promotional sorts first, Promotional next
    /// and Video last. For example, (Video, Promotional) hits the first branch and returns 1, and
    /// (Promotional, TextOnly) returns 1 from the third branch. Two modals of the same type return
    /// 0.
    /// </summary>
    public static int CompareDataByType(BaseWhatsNewData a, BaseWhatsNewData b) {
      if (a.ModalType == WhatsNewModalType.Video && b.ModalType != WhatsNewModalType.Video) {
        return 1;
      }
      else if (b.ModalType == WhatsNewModalType.Video && a.ModalType != WhatsNewModalType.Video) {
        return -1;
      }
      else if (a.ModalType == WhatsNewModalType.Promotional && b.ModalType != WhatsNewModalType.Promotional) {
        return 1;
      }
      else if (b.ModalType == WhatsNewModalType.Promotional && a.ModalType != WhatsNewModalType.Promotional) {
        return -1;
      }
      else {
        return 0;
      }
    }
  }

  #endregion

  #region BaseWhatsNewModal 

  /// <summary>
  /// Base modal component. InitializeWhatsNewModal must run before Update can use the gradient,
  /// because _GradientMaterial is created there. The events let an owner learn when the modal
  /// closed and when its main button was pressed.
  /// </summary>
  public class BaseWhatsNewModal : BaseModal {
    /// <summary>
    /// Receives the modal itself and the DateOpened value recorded at initialization.
    /// </summary>
    public delegate void WhatsNewModalClosedHandler(BaseWhatsNewModal whatsNewModal, Date dateOpened);

    public event WhatsNewModalClosedHandler OnWhatsNewModalClosed;

    public delegate void MainButtonPressedHandler();

    public event MainButtonPressedHandler OnMainButtonPressed;

    [SerializeField]
    protected CozmoText _TitleLabel;
    [SerializeField]
    protected CozmoText _DescriptionLabel;
    [SerializeField]
    protected CozmoImage _LeftGradientCapImage;
    [SerializeField]
    protected CozmoImage _RightGradientCapImage;
    [SerializeField]
    private CozmoImage _GradientImage;
    /// <summary>
    /// Per-instance copy of the gradient image's material, so color writes to it do not reach other
    /// images that share the original material.
    /// </summary>
    private Material _GradientMaterial;
    /// <summary>
    /// Shader property names that receive the left and right tint colors.
    /// </summary>
    private const string _LeftColorProperty = "_LeftColor";
    private const string _RightColorProperty = "_RightColor";
    public Date DateOpened { get; private set; }
    /// <summary>
    /// Set by SetHasGradient. It guards both gradient setup and Update, since the gradient methods
    /// dereference all three images.
    /// </summary>
    private bool _HasGradiant;

    #region initialization

    /// <summary>
    /// Steps run in this order: record today's date, set the labels, build the gradient, subscribe
    /// the close handler, then set DAS extra data. Subclasses may replace _DASEventExtraData after
    /// this returns. The handler is added on each call and removed once in OnDestroy, so the method
    /// is called once per instance.
    /// </summary>
    public virtual void InitializeWhatsNewModal(BaseWhatsNewData data) {
      WhatsNewModalManager.Log("BaseWhatsNewModal.InitializeWhatsNewModal Called.");
      WhatsNewModalManager.LogObject(data, "N/A");

      DateOpened = DataPersistenceManager.Today;
      SetTitle(data);
      SetDescription(data);
      InitializeGradientBackgroud(data);
      ModalClosedWithCloseButtonOrOutside += HandleModalClosedWithCloseButtonOrOutside;
      _DASEventExtraData = DASEventDialogName + "," + data.FeatureID;
    }

    protected virtual void SetTitle(BaseWhatsNewData data) {
      _TitleLabel.text = Localization.Get(data.TitleKey);
    }

    protected virtual void SetDescription(BaseWhatsNewData data) {
      _DescriptionLabel.text = Localization.Get(data.DescriptionKey);
    }

    /// <summary>
    /// Copies the material before writing colors into it. Both caps start at alpha 0.5 with the
    /// data's tints; Update then moves the alpha while the modal animates.
    /// </summary>
    protected virtual void InitializeGradientBackgroud(BaseWhatsNewData data) {
      SetHasGradient();
      if (_HasGradiant) {
        _GradientMaterial = new Material(_GradientImage.material);
        _GradientImage.material = _GradientMaterial;
        SetGradientColor(_LeftGradientCapImage, data.GetGradientLeftColor(), 0.5f, _LeftColorProperty);
        SetGradientColor(_RightGradientCapImage, data.GetGradientRightColor(), 0.5f, _RightColorProperty);
      }
    }

    /// <summary>
    /// The gradient needs all three images. If any one is unassigned, gradient setup and per-frame
    /// updates are skipped entirely.
    /// </summary>
    private void SetHasGradient() {
      _HasGradiant = _LeftGradientCapImage != null && _RightGradientCapImage != null && _GradientImage != null;
    }

    #endregion

    #region update

    protected virtual void Update() {
      if (_HasGradiant) {
        HandleGradientColor();
      }
    }

    /// <summary>
    /// While animating, the alpha is the square of _AlphaController.alpha, so the gradient trails
    /// the fade; for example 0.5 gives 0.25. Once the animation stops, the alpha snaps to 1. The
    /// left cap alone serves as the check, and the float.Epsilon tolerance means only an exact 1
    /// skips the write. The caps' current colors are reused, so only alpha changes.
    /// </summary>
    protected virtual void HandleGradientColor() {
      if (IsAnimating) {
        float gradientAlpha = _AlphaController.alpha * _AlphaController.alpha;
        SetGradientColor(_LeftGradientCapImage, _LeftGradientCapImage.color, gradientAlpha, _LeftColorProperty);
        SetGradientColor(_RightGradientCapImage, _RightGradientCapImage.color, gradientAlpha, _RightColorProperty);
      }
      else if (!VectorUtil.IsNear(_LeftGradientCapImage.color.a, 1f, float.Epsilon)) {
        SetGradientColor(_LeftGradientCapImage, _LeftGradientCapImage.color, 1f, _LeftColorProperty);
        SetGradientColor(_RightGradientCapImage, _RightGradientCapImage.color, 1f, _RightColorProperty);
      }
    }

    /// <summary>
    /// Lets outside callers set any tint and alpha on a cap. It depends on
    /// InitializeGradientBackgroud having created _GradientMaterial.
    /// </summary>
    public void OverrideGradientColor(CozmoImage image, Color colorToUse, float alpha, string colorProperty) {
      SetGradientColor(image, colorToUse, alpha, colorProperty);
    }

    /// <summary>
    /// Color is a struct, so setting alpha changes only the local copy. The cap image gets the full
    /// color. The gradient image is set to white with the same alpha so the material's own colors
    /// show unmodified. The color is then pushed into the named shader property.
    /// </summary>
    private void SetGradientColor(CozmoImage targetImage, Color targetColor, float targetAlpha, string materialProperty) {
      targetColor.a = targetAlpha;
      targetImage.color = targetColor;
      _GradientImage.color = new Color(1, 1, 1, targetAlpha);
      _GradientMaterial.SetColor(materialProperty, targetColor);
    }

    #endregion

    protected virtual void OnDestroy() {
      ModalClosedWithCloseButtonOrOutside -= HandleModalClosedWithCloseButtonOrOutside;
    }

    protected virtual void HandleModalClosedWithCloseButtonOrOutside() {
      HandleWhatsNewModalClosed();
    }

    /// <summary>
    /// Raised from the close-button/outside handler and from HandleOkayButtonPressed. The null
    /// check skips the call when no listener is subscribed.
    /// </summary>
    protected virtual void HandleWhatsNewModalClosed() {
      if (OnWhatsNewModalClosed != null) {
        OnWhatsNewModalClosed(this, DateOpened);
      }
    }

    protected virtual void RaiseMainButtonPressed() {
      if (OnMainButtonPressed != null) {
        OnMainButtonPressed();
      }
    }

    /// <summary>
    /// Runs each closing action in list order. A null list does nothing.
    /// </summary>
    protected virtual void TriggerClosingActions(BaseWhatsNewData data) {
      if (data.ClosingActions == null) {
        return;
      }
      for (int i = 0; i < data.ClosingActions.Count; i++) {
        data.ClosingActions[i].PerformAction();
      }
    }

    /// <summary>
    /// Raises the closed event before CloseDialog, so listeners run while the dialog is still open.
    /// </summary>
    protected virtual void HandleOkayButtonPressed() {
      HandleWhatsNewModalClosed();
      CloseDialog();
    }
  }

  #endregion

  #region WhatsNewClosingActions

  /// <summary>
  /// OptIn means only members marked [JsonProperty] are serialized. The base action does nothing
  /// when performed.
  /// </summary>
  [Serializable]
  [JsonObject(MemberSerialization.OptIn)]
  public class WhatsNewClosingAction {

    public WhatsNewClosingAction() { }

    public virtual void PerformAction() {

    }
  }

  [Serializable]
  public class WhatsNewTriggerPopupClosingAction : WhatsNewClosingAction {

    [JsonProperty]
    public string FeatureID;

    public WhatsNewTriggerPopupClosingAction() { }

    /// <summary>
    /// Chains into another modal by asking the manager singleton to show the one with this
    /// FeatureID.
    /// </summary>
    public override void PerformAction() {
      WhatsNewModalManager.Instance.ShowWhatsNewModal(FeatureID);
    }
  }

  #endregion

  #region CodeLabWhatsNewData and CodeLabWhatsNewModal

  /// <summary>
  /// Code Lab variant. Its gradient comes from the two tint arrays, and CodeLabData controls the
  /// link button and the project to open.
  /// </summary>
  [Serializable]
  public class CodeLabWhatsNewData : ImageBaseWhatsNewData {
    public string DASEventFeatureID;
    public int[] LeftTintColor;
    public int[] RightTintColor;
    public CodeLabData CodeLabData;

    public CodeLabWhatsNewData() { }

    public override Color GetGradientLeftColor() {
      return ColorUtil.CreateColor(LeftTintColor);
    }

    public override Color GetGradientRightColor() {
      return ColorUtil.CreateColor(RightTintColor);
    }

    /// <summary>
    /// Normalizes 0–255 components to 0–1. Missing entries default to 1, alpha is always 1, and
    /// entries past the third are ignored. For example, {255, 128} gives {1, 0.502, 1, 1}, and null
    /// gives all 1s.
    /// </summary>
    public static float[] GetFloatArray(int[] rgbValues) {
      float[] colorValues = new float[] { 1, 1, 1, 1 };
      if (rgbValues != null) {
        if (rgbValues.Length >= 1) {
          colorValues[0] = rgbValues[0] / 255.0f;
        }
        if (rgbValues.Length >= 2) {
          colorValues[1] = rgbValues[1] / 255.0f;
        }
        if (rgbValues.Length >= 3) {
          colorValues[2] = rgbValues[2] / 255.0f;
        }
      }
      return colorValues;
    }
  }

  public class CodeLabWhatsNewModal : ImageBaseWhatsNewModal {
    [SerializeField]
    private CozmoButton _OkayButton;
    [SerializeField]
    private CozmoButton _CodeLabButton;
    private Guid _CodeLabProject;

    /// <summary>
    /// If the data is the wrong type, base initialization has still run. CodeLabData is
    /// dereferenced without a check. The link button shows only when the data asks for it and the
    /// unlockable's OS is supported.
    /// </summary>
    public override void InitializeWhatsNewModal(BaseWhatsNewData data) {
      base.InitializeWhatsNewModal(data);
      if (!(data is CodeLabWhatsNewData)) {
        Debug.LogError("CodeLabWhatsNewModal.InitializeWhatsNewModal Invalid data type was expecting CodeLabWhatsNewData");
        return;
      }
      var codeLabData = (CodeLabWhatsNewData)data;
      // Replaces the base value. For example, a DASEventFeatureID of "x" with ShowButton true
      // gives "x,1".
      _DASEventExtraData = codeLabData.DASEventFeatureID + "," + (codeLabData.CodeLabData.ShowButton ? "1" : "0");
      _OkayButton.Initialize(HandleOkayButtonPressed, "ignore_button", DASEventDialogName + "," + _DASEventExtraData);
      UnlockableInfo info = UnlockablesManager.Instance.GetUnlockableInfo(UnlockId.CodeLabGame, true);
      _CodeLabButton.gameObject.SetActive(codeLabData.CodeLabData.ShowButton && UnlockablesManager.Instance.IsOSSupported(info));
      _CodeLabButton.Initialize(HandleCodeLabButtonPressed, "code_lab_link_button", DASEventDialogName + "," + _DASEventExtraData);
      _CodeLabProject = codeLabData.CodeLabData.ProjectGuid;
    }

    /// <summary>
    /// An already pending deep link is kept; the project GUID is stored only when none is set. This
    /// path raises OnMainButtonPressed rather than HandleWhatsNewModalClosed before closing.
    /// </summary>
    private void HandleCodeLabButtonPressed() {
      if (!WhatsNewModalManager.HasDeepLink) {
        WhatsNewModalManager.DeepLink = _CodeLabProject.ToString();
      }
      RaiseMainButtonPressed();
      CloseDialog();
    }
  }

  #endregion

  #region Determinants

  /// <summary>
  /// Base condition that is always false. Subclasses override CheckCondition. Each Segmenter-based
  /// check builds a new Segmenter and reads its result at once through GetResult.
  /// </summary>
  [Serializable]
  [JsonObject(MemberSerialization.OptIn)]
  public class Determinant {

    public Determinant() { }

    public virtual bool CheckCondition() {
      return false;
    }

  }

  [Serializable]
  public class DeterminantAge : Determinant {
    [JsonProperty]
    public DeterminantComparisonMethod ComparisonMethod;
    [JsonProperty]
    public int AgeToCompare;

    public DeterminantAge() { }

    /// <summary>
    /// Any ComparisonMethod other than BiggerThan or LowerThan yields false.
    /// </summary>
    public override bool CheckCondition() {
      switch (ComparisonMethod) {
      case DeterminantComparisonMethod.BiggerThan:
        return AgeIsBiggerThan();
      case DeterminantComparisonMethod.LowerThan:
        return AgeIsLowerThan();
      default:
        return false;
      }
    }

    private bool AgeIsBiggerThan() {
      return new Segmenter().IsPlayerAgeOlderThan(AgeToCompare).GetResult();
    }

    private bool AgeIsLowerThan() {
      return new Segmenter().IsPlayerAgeYoungerThan(AgeToCompare).GetResult();
    }
  }

  [Serializable]
  public class DeterminantAppVersion : Determinant {
    [JsonProperty]
    public DeterminantComparisonMethod ComparisonMethod;
    [JsonProperty]
    public string AppVersionToCompare;

    public DeterminantAppVersion() { }

    /// <summary>
    /// The result is the Segmenter's IsAppVersion test on AppVersionToCompare.
    /// </summary>
    public override bool CheckCondition() {
      return new Segmenter().IsAppVersion(AppVersionToCompare).GetResult();
    }
  }

  [Serializable]
  public class DeterminantConnectivity : Determinant {

    public DeterminantConnectivity() { }

    public override bool CheckCondition() {
      return new Segmenter().HadInternetConnection().GetResult();
    }
  }

  [Serializable]
  public class DeterminantEmailCollection : Determinant {

    public DeterminantEmailCollection() { }

    /// <summary>
    /// True while the default profile has no collected email, so the condition holds only until an
    /// email is stored.
    /// </summary>
    public override bool CheckCondition() {
      return !DataPersistenceManager.Instance.Data.DefaultProfile.IsEmailCollected;
    }
  }

  [Serializable]
  public class DeterminantLanguage : Determinant {
    [JsonProperty]
    public IList<string> AcceptedLocals;

    public DeterminantLanguage() { }

    /// <summary>
    /// A null list yields false. The current locale must exactly match an entry through Contains.
    /// </summary>
    public override bool CheckCondition() {
      return AcceptedLocals != null && AcceptedLocals.Contains(WhatsNewModalManager.CurrentLocale);
    }
  }

  [Serializable]
  public class DeterminantNumLaunches : Determinant {
    [JsonProperty]
    public DeterminantComparisonMethod ComparisonMethod;
    [JsonProperty]
    public int NumLaunchesToCompare;

    public DeterminantNumLaunches() { }

    /// <summary>
    /// Follows the same pattern as DeterminantAge, checking launch counts; an unknown method yields
    /// false.
    /// </summary>
    public override bool CheckCondition() {
      switch (ComparisonMethod) {
      case DeterminantComparisonMethod.BiggerThan:
        return NumLaunchesGreaterThan();
      case DeterminantComparisonMethod.LowerThan:
        return NumLaunchesLesserThan();
      default:
        return false;
      }
    }

    private bool NumLaunchesGreaterThan() {
      return new Segmenter().NumLaunchesGreaterThan(NumLaunchesToCompare).GetResult();
    }

    private bool NumLaunchesLesserThan() {
      return new Segmenter().NumLaunchesLesserThan(NumLaunchesToCompare).GetResult();
    }

  }

  [Serializable]
  public class DeterminantOS : Determinant {
    [JsonProperty]
    public Platform Platform;
    [JsonProperty]
    public string OSVersion;

    public DeterminantOS() { }

    /// <summary>
    /// Only Android can pass. "*" matches any Android version. An integer must equal
    /// GetAndroidSDKVersion exactly; for example, "30" passes only when that call returns 30. A
    /// non-integer logs a DAS error and fails, and every other platform falls through to false.
    /// </summary>
    public override bool CheckCondition() {
      switch (Platform) {
      case Platform.Android:
        if (OSVersion.Equals("*")) {
          return true;
        }
        int osVersion;
        if (int.TryParse(OSVersion, out osVersion)) {
          if (osVersion == CozmoBinding.GetAndroidSDKVersion()) {
            return true;
          }
        }
        else {
          DAS.Error("WhatsNewModalManager.DeterminantCheckOS.Error", "Invalid Android version format - must be integer or *, was " + OSVersion);
        }
        break;
      }

      return false;
    }
  }

  [Serializable]
  public class DeterminantTimeSinceFirstBoot : Determinant {
    [JsonProperty]
    public DeterminantComparisonMethod ComparisonMethod;
    [JsonProperty]
    public int TimeSinceFirstBoot;

    public DeterminantTimeSinceFirstBoot() { }

    /// <summary>
    /// BiggerThan asks whether the install date is older than TimeSinceFirstBoot, and LowerThan
    /// whether it is newer. Any other method yields false.
    /// </summary>
    public override bool CheckCondition() {
      switch (ComparisonMethod) {
      case DeterminantComparisonMethod.BiggerThan:
        return IsTimeSinceFirstBootIsBiggerThan();
      case DeterminantComparisonMethod.LowerThan:
        return IsTimeSinceFirstBootIsLowerThan();
      default:
        return false;
      }
    }

    private bool IsTimeSinceFirstBootIsBiggerThan() {
      return new Segmenter().IsInstallDateOlderThan(TimeSinceFirstBoot).GetResult();
    }

    private bool IsTimeSinceFirstBootIsLowerThan() {
      return new Segmenter().IsInstallDateNewerThan(TimeSinceFirstBoot).GetResult();
    }
  }

  #endregion

  #region EmailCollectionWhatsNewData and EmailCollectionWhatsNewModal

  /// <summary>
  /// Email modal data. It adds localization keys for the title, button and input field, button
  /// colors, and the determinants returned by GetDeterminants.
  /// </summary>
  [Serializable]
  public class EmailCollectionWhatsNewData : ImageBaseWhatsNewData {
    public string ModalTitleKey;
    public string ButtonTextKey;
    public string EmailFieldKey;
    public int[] LeftTintColor;
    public int[] RightTintColor;
    public WhatsNewButtonColorData ButtonColorData;
    public IList<Determinant> determinants;

    public EmailCollectionWhatsNewData() { }

    public override Color GetGradientLeftColor() {
      return ColorUtil.CreateColor(LeftTintColor);
    }

    public override Color GetGradientRightColor() {
      return ColorUtil.CreateColor(RightTintColor);
    }

    public override IList<Determinant> GetDeterminants() {
      return determinants;
    }
  }

  /// <summary>
  /// Collects an email address. Text turns dim while the entry is invalid and red after a rejected
  /// submit.
  /// </summary>
  public class EmailCollectionWhatsNewModal : ImageBaseWhatsNewModal {
    [SerializeField]
    private CozmoText _ModalTitleText;
    [SerializeField]
    private WhatsNewModalColoredButton _ColoredButton;
    [SerializeField]
    private TMPro.TMP_InputField _InputField;

    private EmailCollectionWhatsNewData _Data;
    private Color _OriginalColor;
    private Color _InvalidEmailColor;
    /// <summary>
    /// Used both as the input field's limit and in IsValidEmailAddress, which requires a length
    /// strictly below it. An entry that fills the field to the limit therefore fails validation.
    /// </summary>
    private const int _kEmailCharacterLimit = 81;
    /// <summary>
    /// One request object per modal, reused for each submit.
    /// </summary>
    private EmailCollectionRequest _EmailCollectionRequest = new EmailCollectionRequest();

    public override void InitializeWhatsNewModal(BaseWhatsNewData data) {
      base.InitializeWhatsNewModal(data);

      if (!(data is EmailCollectionWhatsNewData)) {
        Debug.LogError("EmailCollectionWhatsNewModal.InitializeWhatsNewModal Invalid data type was expecting PromotionalWhatsNewData");
        return;
      }

      // Kept as a field because CollectEmail and the setup helpers read it after initialization.
      _Data = (EmailCollectionWhatsNewData)data;

      SetModalTitleText();

      SetupColors();

      SetupInputField();

      _ColoredButton.Initialize(_Data.ButtonColorData, Localization.Get(_Data.ButtonTextKey), CollectEmail,
        "promotional_email_button", DASEventDialogName + "," + _Data.FeatureID);
    }

    private void SetModalTitleText() {
      _ModalTitleText.text = Localization.Get(_Data.ModalTitleKey);
    }

    /// <summary>
    /// The invalid color is the original text color with RGB halved and full alpha; for example,
    /// white gives (0.5, 0.5, 0.5, 1). All four components are set because the field starts as all
    /// zeros.
    /// </summary>
    private void SetupColors() {
      _OriginalColor = _InputField.textComponent.color;
      _InvalidEmailColor.r = _OriginalColor.r * 0.5f;
      _InvalidEmailColor.g = _OriginalColor.g * 0.5f;
      _InvalidEmailColor.b = _OriginalColor.b * 0.5f;
      _InvalidEmailColor.a = 1;
    }

    /// <summary>
    /// Pre-fills the field with localized text. The listener re-checks the entry on every edit.
    /// </summary>
    private void SetupInputField() {
      _InputField.characterLimit = _kEmailCharacterLimit;
      _InputField.text = Localization.Get(_Data.EmailFieldKey);
      _InputField.onValueChanged.AddListener(OnInputFieldValueChanged);
    }

    private void OnInputFieldValueChanged(string text) {
      if (IsValidEmailAddress(text)) {
        _InputField.textComponent.color = _OriginalColor;
      }
      else {
        _InputField.textComponent.color = _InvalidEmailColor;
      }
    }

    /// <summary>
    /// A valid address is sent with three subscription flags, with the manager's
    /// EmailCollectedFromModal as the callback. The modal then closes through the okay path, which
    /// also raises the closed event. An invalid address leaves the modal open with red text.
    /// </summary>
    private void CollectEmail() {
      if (IsValidEmailAddress(_InputField.text)) {
        _EmailCollectionRequest.CollectEmail(WhatsNewModalManager.Instance.EmailCollectedFromModal, _InputField.text, "EmailCollectionWhatsNewModal", new EmailCollectionSubscriptions[] {
          EmailCollectionSubscriptions.SubscriberCyvavioEmails,
          EmailCollectionSubscriptions.SubscriberVector,
          EmailCollectionSubscriptions.SubscriberCozmo
        });
        HandleOkayButtonPressed();
      }
      else {
        _InputField.textComponent.color = Color.red;
      }
    }

    /// <summary>
    /// The format check comes first, so the length is read only after StringUtil accepts the
    /// string.
    /// </summary>
    private bool IsValidEmailAddress(string email) {
      return StringUtil.IsEmailAddress(email) && (email.Length < _kEmailCharacterLimit);
    }

  }

  #endregion

  #region ImageBaseWhatsNewData

  /// <summary>
  /// Adds the asset bundle and asset names of the icon loaded by ImageBaseWhatsNewModal.
  /// </summary>
  [Serializable]
  public class ImageBaseWhatsNewData : BaseWhatsNewData {
    public string IconAssetBundleName;
    public string IconAssetName;

    public ImageBaseWhatsNewData() { }
  }

  #endregion

  #region ImageBaseWhatsNewModal

  public class ImageBaseWhatsNewModal : BaseWhatsNewModal {
    [SerializeField]
    protected CozmoImage _IconImage;

    /// <summary>
    /// The icon loads asynchronously, so it appears after initialization returns. The type check
    /// runs only after base initialization.
    /// </summary>
    public override void InitializeWhatsNewModal(BaseWhatsNewData data) {
      base.InitializeWhatsNewModal(data);

      if (!(data is ImageBaseWhatsNewData)) {
        Debug.LogError("ImageBaseWhatsNewModal.InitializeWhatsNewModal Invalid data type was expecting ImageBaseWhatsNewData");
        return;
      }

      ImageBaseWhatsNewData imageBaseData = (ImageBaseWhatsNewData)data;
      AssetBundleManager.Instance.LoadAssetBundleAssetAsync<Sprite>(imageBaseData.IconAssetBundleName, imageBaseData.IconAssetName,
        HandleIconLoaded);
    }

    /// <summary>
    /// A null sprite leaves whatever sprite the image already had.
    /// </summary>
    protected virtual void HandleIconLoaded(Sprite icon) {
      if (icon != null) {
        _IconImage.sprite = icon;
      }
    }

  }

  #endregion

  #region PromotionalWhatsNewData and PromotionalWhatsNewModal

  /// <summary>
  /// Promotional data. DeepLink holds either a URL or an in-app target, and
  /// OnGoToPromotionButtonClicked chooses between them.
  /// </summary>
  [Serializable]
  public class PromotionalWhatsNewData : ImageBaseWhatsNewData {
    public string ModalTitleKey;
    public string ButtonTextKey;
    public string DeepLink;
    public int[] LeftTintColor;
    public int[] RightTintColor;
    public WhatsNewButtonColorData ButtonColorData;
    public IList<Determinant> determinants;

    public PromotionalWhatsNewData() { }

    public override Color GetGradientLeftColor() {
      return ColorUtil.CreateColor(LeftTintColor);
    }

    public override Color GetGradientRightColor() {
      return ColorUtil.CreateColor(RightTintColor);
    }

    public override IList<Determinant> GetDeterminants() {
      return determinants;
    }

  }

  public class PromotionalWhatsNewModal : ImageBaseWhatsNewModal {
    [SerializeField]
    private CozmoText _ModalTitleText;
    [SerializeField]
    private WhatsNewModalColoredButton _ColoredButton;
    private PromotionalWhatsNewData _Data;

    public override void InitializeWhatsNewModal(BaseWhatsNewData data) {
      base.InitializeWhatsNewModal(data);

      if (!(data is PromotionalWhatsNewData)) {
        Debug.LogError("PromotionalWhatsNewModal.InitializeWhatsNewModal Invalid data type was expecting PromotionalWhatsNewData");
        return;
      }

      _Data = (PromotionalWhatsNewData)data;

      SetModalTitleText();

      _ColoredButton.Initialize(_Data.ButtonColorData, Localization.Get(_Data.ButtonTextKey), OnGoToPromotionButtonClicked,
        "promotional_button", DASEventDialogName + "," + _Data.FeatureID);
    }

    /// <summary>
    /// The modal closes first, raising the closed event. A URL is then opened externally. Anything
    /// else is stored as the manager's deep link, replacing any pending one, before
    /// OnMainButtonPressed is raised.
    /// </summary>
    private void OnGoToPromotionButtonClicked() {
      HandleOkayButtonPressed();
      if (StringUtil.IsURL(_Data.DeepLink)) {
        Application.OpenURL(_Data.DeepLink);
      }
      else {
        SetDeepLink();
        RaiseMainButtonPressed();
      }
    }

    private void SetDeepLink() {
      WhatsNewModalManager.DeepLink = _Data.DeepLink;
    }

    private void SetModalTitleText() {
      _ModalTitleText.text = Localization.Get(_Data.ModalTitleKey);
    }

  }

  #endregion

  #region TextOnlyWhatsNewData

  /// <summary>
  /// Carries only determinants. Its gradient uses the base gray and black defaults.
  /// </summary>
  [Serializable]
  public class TextOnlyWhatsNewData : BaseWhatsNewData {
    public IList<Determinant> determinants;

    public TextOnlyWhatsNewData() { }

    public override IList<Determinant> GetDeterminants() {
      return determinants;
    }

  }

  #endregion

  #region VideoWhatsNewData and VideoWhatsNewModal

  /// <summary>
  /// Video modal data, with separate keys, icon and deep link for the state after the video. The
  /// override tint arrays are converted to colors in the same way as the main tints.
  /// </summary>
  [Serializable]
  public class VideoWhatsNewData : ImageBaseWhatsNewData {
    public IList<Determinant> determinants;
    public string ModalTitleKey;
    public string ButtonTextKey;
    public string ModalTitleKey_AfterVideo;
    public string DescriptionKey_AfterVideo;
    public string ButtonTextKey_AfterVideo;
    public string IconAssetName_AfterVideo;
    public int[] LeftTintColor;
    public int[] RightTintColor;
    public int[] OverrideLeftTintColor;
    public int[] OverrideRightTintColor;
    public string DeepLink;
    public WhatsNewButtonColorData ButtonColorData;
    public bool IsVideoSkippable;
    public string VideoPath;

    public VideoWhatsNewData() { }

    public override Color GetGradientLeftColor() {
      return ColorUtil.CreateColor(LeftTintColor);
    }

    public override Color GetGradientRightColor() {
      return ColorUtil.CreateColor(RightTintColor);
    }

    public Color GetOverrideGradientLeftColor() {
      return ColorUtil.CreateColor(OverrideLeftTintColor);
    }

    public Color GetOverrideGradientRightColor() {
      return ColorUtil.CreateColor(OverrideRightTintColor);
    }

    public override IList<Determinant> GetDeterminants() {
      return determinants;
    }
  }

  #endregion
}
