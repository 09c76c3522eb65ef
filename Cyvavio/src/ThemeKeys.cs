/// <summary>
/// Holds string keys as compile-time constants, grouped by nested static classes into Cozmo.Button,
/// Cozmo.Image and Cozmo.TextMeshPro, so code refers to a key as ThemeKeys.Cozmo.Image.kSparkIcon
/// rather than writing the literal. Because these are const, the C# compiler copies each value into
/// every place that uses it. After a value changes, assemblies that use it must be rebuilt to see
/// the new string.
/// </summary>
public static class ThemeKeys {
  /// <summary>
  /// Only a container for the three key groups; it holds no keys itself, so a new group goes here
  /// as another nested static class.
  /// </summary>
  public static class Cozmo {
    /// <summary>
    /// Many keys here have a related Image key that appends _Background, for example
    /// kCozmoButtonBack "CozmoButton_Back" beside Image.kCozmoButtonBackBackground
    /// "CozmoButton_Back_Background".
    /// </summary>
    public static class Button {
      /// <summary>
      /// A name here is k plus the value with underscores dropped, so "CozmoButton_Primary_Blue"
      /// becomes kCozmoButtonPrimaryBlue; following this when adding a key lets a reader recover
      /// the string from the name.
      /// </summary>
      public const string kCozmoButtonBack = "CozmoButton_Back";
      public const string kCozmoButtonCalibrate = "CozmoButton_Calibrate";
      public const string kCozmoButtonClose = "CozmoButton_Close";
      /// <summary>
      /// Image has a constant of the same name whose value is "CozmoButton_Close_LiteBackground";
      /// the two strings differ, so qualify this name with Button or Image when using it.
      /// </summary>
      public const string kCozmoButtonCloseLiteBackground = "CozmoButton_CloseLiteBackground";
      public const string kCozmoButtonPlayPattern = "CozmoButton_PlayPattern";
      /// <summary>
      /// Blue, Gold, Grey and Red primary variants; Image holds one background key for each of the
      /// four, such as kCozmoButtonPrimaryBlueBackground.
      /// </summary>
      public const string kCozmoButtonPrimaryBlue = "CozmoButton_Primary_Blue";
      public const string kCozmoButtonPrimaryGold = "CozmoButton_Primary_Gold";
      public const string kCozmoButtonPrimaryGrey = "CozmoButton_Primary_Grey";
      public const string kCozmoButtonPrimaryRed = "CozmoButton_Primary_Red";
      public const string kCozmoButtonRepairArrow = "CozmoButton_RepairArrow";
      public const string kCozmoButtonRepairPart = "CozmoButton_RepairPart";
      public const string kCozmoButtonReplay = "CozmoButton_Replay";
      public const string kCozmoButtonTrash = "CozmoButton_Trash";
      /// <summary>
      /// LEGACY keys carry the LEGACY_ prefix in the value as well as in the name, so they are
      /// distinct strings from the unprefixed Primary keys and cannot collide with them.
      /// </summary>
      public const string kLEGACYCozmoButtonLink = "LEGACY_CozmoButton_Link";
      public const string kLEGACYCozmoButtonPrimary = "LEGACY_CozmoButton_Primary";
      public const string kLEGACYCozmoButtonSecondary = "LEGACY_CozmoButton_Secondary";
      public const string kLEGACYCozmoButtonTertiary = "LEGACY_CozmoButton_Tertiary";
    }

    /// <summary>
    /// Some keys here come in state pairs (On/Off, Locked/Unlocked, Dimmed/Normal) whose values
    /// differ only in the last part, so code choosing one by state needs both keys to exist.
    /// </summary>
    public static class Image {
      public const string kAnnouncementBanner = "Announcement_Banner";
      public const string kAppBackground = "App_Background";
      public const string kAppSoftOverlayBackground = "App_SoftOverlay_Background";
      public const string kAppTextureTiledBackground = "App_Texture_TiledBackground";
      public const string kBackgroundVignetteDark = "Background_Vignette_Dark";
      public const string kCaratSelectionBar = "Carat_SelectionBar";
      public const string kCellLabelBackgroundYellow = "Cell_Label_Background_Yellow";
      public const string kCheckboxCheckmark = "Checkbox_Checkmark";
      public const string kCheckboxEmpty = "Checkbox_Empty";
      public const string kCheckboxX = "Checkbox_X";
      public const string kCozmoButtonArrowPrevious = "CozmoButton_Arrow_Previous";
      public const string kCozmoButtonBackBackground = "CozmoButton_Back_Background";
      public const string kCozmoButtonCalibrateBackground = "CozmoButton_Calibrate_Background";
      /// <summary>
      /// Calibrate has both a Background key and a Glow key; it is the only button with a Glow
      /// entry in this class.
      /// </summary>
      public const string kCozmoButtonCalibrateGlow = "CozmoButton_Calibrate_Glow";
      public const string kCozmoButtonCloseBackground = "CozmoButton_Close_Background";
      public const string kCozmoButtonCloseLiteBackground = "CozmoButton_Close_LiteBackground";
      public const string kCozmoButtonHitRegion = "CozmoButton_HitRegion";
      public const string kCozmoButtonInvisibleHitZone = "CozmoButton_InvisibleHitZone";
      public const string kCozmoButtonPrimaryBlueBackground = "CozmoButton_Primary_BlueBackground";
      public const string kCozmoButtonPrimaryGoldBackground = "CozmoButton_Primary_GoldBackground";
      public const string kCozmoButtonPrimaryGreyBackground = "CozmoButton_Primary_GreyBackground";
      /// <summary>
      /// A single Mask key, with no colour in its name, sits beside the four coloured Primary
      /// background keys.
      /// </summary>
      public const string kCozmoButtonPrimaryMask = "CozmoButton_Primary_Mask";
      public const string kCozmoButtonPrimaryRedBackground = "CozmoButton_Primary_RedBackground";
      public const string kCozmoButtonRepairArrowBackground = "CozmoButton_RepairArrow_Background";
      public const string kCozmoButtonRepairPartBackground = "CozmoButton_RepairPart_Background";
      public const string kCozmoButtonReplayBackground = "CozmoButton_Replay_Background";
      /// <summary>
      /// TextMeshPro has a matching Locked/Unlocked pair for the song titles.
      /// </summary>
      public const string kCozmoSingsSongIconLocked = "CozmoSings_SongIcon_Locked";
      public const string kCozmoSingsSongIconUnlocked = "CozmoSings_SongIcon_Unlocked";
      public const string kEmptySlot = "Empty_Slot";
      public const string kFrameCardBackground = "Frame_Card_Background";
      public const string kFrameCardEdging = "Frame_Card_Edging";
      public const string kFrameMinigameWinner = "Frame_Minigame_Winner";
      public const string kFrameModalDark = "Frame_Modal_Dark";
      public const string kFrameModalDarkGutter = "Frame_Modal_Dark_Gutter";
      public const string kFramePlayerBackground = "Frame_Player_Background";
      public const string kFrameTextfield = "Frame_Textfield";
      public const string kIconCheckmarkLarge = "Icon_Checkmark_Large";
      public const string kIconXLarge = "Icon_X_Large";
      public const string kImageArrowCurvedLeft = "Image_Arrow_CurvedLeft";
      public const string kImageArrowCurvedRight = "Image_Arrow_CurvedRight";
      public const string kImageArrowStraight = "Image_Arrow_Straight";
      /// <summary>
      /// LEGACY backgrounds for Primary, Secondary and Tertiary, matching the three LEGACY button
      /// keys in Button.
      /// </summary>
      public const string kLEGACYImageCozmoButtonPrimaryBackground = "LEGACY_Image_CozmoButton_PrimaryBackground";
      public const string kLEGACYImageCozmoButtonSecondaryBackground = "LEGACY_Image_CozmoButton_SecondaryBackground";
      public const string kLEGACYImageCozmoButtonTertiaryBackground = "LEGACY_Image_CozmoButton_TertiaryBackground";
      public const string kMarkerLivesOff = "Marker_Lives_Off";
      public const string kMarkerLivesOn = "Marker_Lives_On";
      public const string kMinigameShelfBackground = "Minigame_Shelf_Background";
      public const string kNavHubButtonDimmed = "NavHub_Button_Dimmed";
      public const string kNavHubButtonNormal = "NavHub_Button_Normal";
      public const string kNavHubContainerBGDimmed = "NavHub_Container_BG_Dimmed";
      public const string kNavHubContainerBGNormal = "NavHub_Container_BG_Normal";
      public const string kSparkIcon = "Spark_Icon";
      public const string kSparkIconDim = "Spark_Icon_Dim";
      public const string kSpinnerInner = "Spinner_Inner";
      public const string kSpinnerMiddle = "Spinner_Middle";
      public const string kSpinnerOuter = "Spinner_Outer";
    }

    /// <summary>
    /// Size variants are separate keys that add a suffix: "Card_Description_Text" also has _Large
    /// and _Medium forms, and "General_Description_Text_Large_Blue" places a colour after the size.
    /// </summary>
    public static class TextMeshPro {
      public const string kCardDescriptionText = "Card_Description_Text";
      public const string kCardDescriptionTextLarge = "Card_Description_Text_Large";
      public const string kCardDescriptionTextMedium = "Card_Description_Text_Medium";
      public const string kCardHeaderText = "Card_Header_Text";
      public const string kCellHeaderText = "Cell_Header_Text";
      public const string kCozmoButtonPrimaryText = "CozmoButton_Primary_Text";
      public const string kCozmoButtonQuaternaryText = "CozmoButton_Quaternary_Text";
      public const string kCozmoButtonSecondaryText = "CozmoButton_Secondary_Text";
      public const string kCozmoButtonSmallText = "CozmoButton_Small_Text";
      public const string kCozmoButtonTertiaryText = "CozmoButton_Tertiary_Text";
      public const string kCozmoSingsSongTitleLocked = "CozmoSings_SongTitle_Locked";
      public const string kCozmoSingsSongTitleUnlocked = "CozmoSings_SongTitle_Unlocked";
      public const string kCozmoTextSettingsTitle = "CozmoText_Settings_Title";
      public const string kGeneralDescriptionText = "General_Description_Text";
      public const string kGeneralDescriptionTextLarge = "General_Description_Text_Large";
      public const string kGeneralDescriptionTextLargeBlue = "General_Description_Text_Large_Blue";
      public const string kHelpscreenTextBody = "Helpscreen_Text_Body";
      public const string kHelpscreenTextLarge = "Helpscreen_Text_Large";
      /// <summary>
      /// LEGACY text values start with LEGACY_CozmoText_, so kLEGACYCozmoTextSettingsTitle differs
      /// from kCozmoTextSettingsTitle only by the LEGACY_ prefix in its value.
      /// </summary>
      public const string kLEGACYCozmoTextCozmoButtonPrimaryText = "LEGACY_CozmoText_CozmoButton_PrimaryText";
      public const string kLEGACYCozmoTextCozmoButtonSecondaryText = "LEGACY_CozmoText_CozmoButton_SecondaryText";
      public const string kLEGACYCozmoTextCozmoButtonTertiaryText = "LEGACY_CozmoText_CozmoButton_TertiaryText";
      public const string kLEGACYCozmoTextLinkText = "LEGACY_CozmoText_LinkText";
      public const string kLEGACYCozmoTextNormal = "LEGACY_CozmoText_Normal";
      public const string kLEGACYCozmoTextSettingsTitle = "LEGACY_CozmoText_Settings_Title";
      public const string kLEGACYCozmoTextSmall = "LEGACY_CozmoText_Small";
      public const string kMinigameGameOverText = "Minigame_GameOver_Text";
      public const string kMinigameScoreText = "Minigame_Score_Text";
      public const string kMinigameScoreWinner = "Minigame_Score_Winner";
      public const string kMinigameSlideText = "Minigame_Slide_Text";
      public const string kMinigameStatusText = "Minigame_Status_Text";
      public const string kMinigameTitleText = "Minigame_Title_Text";
      public const string kMinigameWinnerText = "Minigame_Winner_Text";
      public const string kOnboardingDescriptionText = "Onboarding_Description_Text";
      public const string kOnboardingTextLarge = "Onboarding_Text_Large";
      public const string kPageIndicatorText = "Page_Indicator_Text";
      public const string kScreenHeaderText = "Screen_Header_Text";
      public const string kScreenSubtitileTextWhite = "Screen_Subtitile_Text_White";
      public const string kScreenTitleTextWhite = "Screen_Title_Text_White";
      /// <summary>
      /// Spark_Count_ keys come in BtmRow, Large and Small forms, while the spark images are
      /// Image.kSparkIcon and kSparkIconDim.
      /// </summary>
      public const string kSparkCountBtmRowText = "Spark_Count_BtmRow_Text";
      public const string kSparkCountTextLarge = "Spark_Count_Text_Large";
      public const string kSparkCountTextSmall = "Spark_Count_Text_Small";
    }
  }
}
