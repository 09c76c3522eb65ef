/*
 * Turns a playlist payload's talent id into what the robot should run, and gives each talent
 * category a UI colour. The lookups divide the talents between them: SelectBehavior picks nothing,
 * SelectAnimationName gives a named clip for huh and sing, and SelectAnimationTrigger covers the
 * other talents with a trigger or Count. Each lookup reads only payload.Data.Id and keeps no
 * state. GetColorForCategory stands apart and maps a TalentCategory to one of five fixed colours.
 */
using Cyvavio.Cozmo;
using UnityEngine;
using Cozmo.UI;
using Cyvavio.Assets;

namespace CozmoPerforms {
  /// <summary>
  /// Maps talents and categories to robot animations and UI colours.
  /// </summary>
  public static class CozmoPerformsTalentDefinitions {
    /// <summary>
    /// Doubles as the fallback colour that GetColorForCategory returns for unhandled categories.
    /// </summary>
    private static readonly Color kCategoryColorEmotion = new Color(0.97f, 0.82f, 0.18f);
    /// <summary>
    /// Color32 values are 0–255 and convert to 0–1 floats; Emotion alone is given directly in
    /// floats.
    /// </summary>
    private static readonly Color kCategoryColorAction = new Color32(174, 203, 38, 255);
    /// <summary>
    /// As a worked conversion, Action's Color32(174, 203, 38, 255) above becomes roughly (0.68,
    /// 0.80, 0.15, 1.0) as a Color. Changing any of these values changes only what
    /// GetColorForCategory returns for that category.
    /// </summary>
    private static readonly Color kCategoryColorMotion = new Color32(178, 81, 154, 255);
    private static readonly Color kCategoryColorSay = new Color32(129, 113, 234, 255);
    private static readonly Color kCategoryColorRandom = new Color32(248, 137, 48, 255);

    /// <summary>
    /// The out id must be assigned on every path, so Wait is set even though false is returned.
    /// Neither payload nor robot is read.
    /// </summary>
    public static bool SelectBehavior(CozmoPerformsPlaylistPayload payload, IRobot robot, out BehaviorID id) {
      // Always returns false with Wait, so no talent is currently run as a behaviour.
      id = Cyvavio.Cozmo.BehaviorID.Wait;
      return false;
    }

    /// <summary>
    /// Returns an empty string for any talent not listed, which callers can take to mean "use a
    /// trigger instead".
    /// </summary>
    public static string SelectAnimationName(CozmoPerformsPlaylistPayload payload) {
      // Starting from an empty string means unmatched talents pass through the default branch with
      // this value unchanged.
      string animationName = "";

      // payload.Data.Id is read without a null check, so a null payload or Data throws a
      // NullReferenceException here.
      switch (payload.Data.Id) {
      case TalentType.huh:
        animationName = "anim_explorer_huh_01";
        break;
      case TalentType.sing:
        animationName = "anim_cozmosings_80_song_01";
        break;
      // Add like this for triggers that MUST run from code
      default:
        break;
      }

      return animationName;
    }

    /// <summary>
    /// A one-to-one table from talent to trigger. Some talents map to triggers whose names differ
    /// from the talent, such as furious to GuardDogBusted, giggle to MemoryMatchCozmoWinHand and
    /// pounce to PouncePounce, so check the table rather than the names.
    /// </summary>
    public static AnimationTrigger SelectAnimationTrigger(CozmoPerformsPlaylistPayload payload) {
      // Count is the fallback for unhandled talents, so callers can tell there is no valid
      // trigger.
      AnimationTrigger trigger = AnimationTrigger.Count;

      switch (payload.Data.Id) {
      case TalentType.unimpressed:
        trigger = AnimationTrigger.CodeLabBored;
        break;
      case TalentType.chatty:
        trigger = AnimationTrigger.CodeLabChatty;
        break;
      case TalentType.excited:
        trigger = AnimationTrigger.CodeLabExcited;
        break;
      case TalentType.frustrated:
        trigger = AnimationTrigger.CodeLabFrustrated;
        break;
      case TalentType.furious:
        trigger = AnimationTrigger.GuardDogBusted;
        break;
      case TalentType.happy:
        trigger = AnimationTrigger.CodeLabHappy;
        break;
      case TalentType.sad:
        trigger = AnimationTrigger.CodeLabDejected;
        break;
      case TalentType.scared:
        trigger = AnimationTrigger.CodeLabScaredCozmo;
        break;
      case TalentType.surprised:
        trigger = AnimationTrigger.CodeLabSurprise;
        break;
      case TalentType.unsure:
        trigger = AnimationTrigger.CodeLabIDK;
        break;
      case TalentType.agree:
        trigger = AnimationTrigger.VC_Alrighty;
        break;
      case TalentType.cat:
        trigger = AnimationTrigger.CodeLabCat;
        break;
      case TalentType.dance:
        trigger = AnimationTrigger.CodeLabDancingMambo;
        break;
      case TalentType.dog:
        trigger = AnimationTrigger.CodeLabDog;
        break;
      case TalentType.dizzy:
        trigger = AnimationTrigger.CodeLabDizzy;
        break;
      case TalentType.fire_truck:
        trigger = AnimationTrigger.CodeLabFireTruck;
        break;
      case TalentType.ghost:
        trigger = AnimationTrigger.CodeLabGhoul;
        break;
      case TalentType.groan:
        trigger = AnimationTrigger.CodeLabUnhappy;
        break;
      case TalentType.hiccup:
        trigger = AnimationTrigger.CodeLabHiccup;
        break;
      case TalentType.hmm:
        trigger = AnimationTrigger.CodeLabThinking;
        break;
      case TalentType.pounce:
        trigger = AnimationTrigger.PouncePounce;
        break;
      case TalentType.sneeze:
        trigger = AnimationTrigger.CodeLabSneeze;
        break;
      case TalentType.snore:
        trigger = AnimationTrigger.CodeLabSleep;
        break;
      case TalentType.vampire:
        trigger = AnimationTrigger.CodeLabVampire;
        break;
      case TalentType.win:
        trigger = AnimationTrigger.CodeLabWin;
        break;
      case TalentType.zombie:
        trigger = AnimationTrigger.CodeLabZombie;
        break;
      case TalentType.giggle:
        trigger = AnimationTrigger.MemoryMatchCozmoWinHand;
        break;
      case TalentType.badword:
        trigger = AnimationTrigger.CozmoSaysBadWord;
        break;
      case TalentType.cow:
        trigger = AnimationTrigger.CodeLabCow;
        break;
      case TalentType.rooster:
        trigger = AnimationTrigger.CodeLabRooster;
        break;
      case TalentType.frog:
        trigger = AnimationTrigger.CodeLabFrog;
        break;
      case TalentType.sheep:
        trigger = AnimationTrigger.CodeLabSheep;
        break;
      case TalentType.duck:
        trigger = AnimationTrigger.CodeLabDuck;
        break;
      case TalentType.tiger:
        trigger = AnimationTrigger.CodeLabTiger;
        break;
      case TalentType.elephant:
        trigger = AnimationTrigger.CodeLabElephant;
        break;
      case TalentType.chicken:
        trigger = AnimationTrigger.CodeLabChicken;
        break;
      case TalentType.rattle_snake:
        trigger = AnimationTrigger.CodeLabRattleSnake;
        break;
      default:
        // Talents handled in SelectAnimationName (huh, sing) also land here if passed to this
        // method.
        DAS.Error("cozmo_performs","CozmoPerformsTalentDefinitions.SelectAnimationTrigger unhandled TalentType: " + payload.Data.Id.ToString());
        break;
      }
      return trigger;
    }

    /// <summary>
    /// Each case returns at once, so no case falls through and only values outside these five reach
    /// the error below. For example, Say gives Color32(129, 113, 234, 255), which is about (0.51,
    /// 0.44, 0.92, 1.0).
    /// </summary>
    public static Color GetColorForCategory(TalentCategory category) {
      switch (category) {
      case TalentCategory.Emotion: {
          return kCategoryColorEmotion;
        }
      case TalentCategory.Action: {
          return kCategoryColorAction;
        }
      case TalentCategory.Motion: {
          return kCategoryColorMotion;
        }
      case TalentCategory.Say: {
          return kCategoryColorSay;
        }
      case TalentCategory.Random: {
          return kCategoryColorRandom;
        }
      }
      // Unknown categories are logged and fall back to the Emotion colour rather than throwing.
      DAS.Error("CozmoPerformsTalentDefinitions.GetColorForCategory.UnhandledColor", "Category: " + category);
      return kCategoryColorEmotion;
    }
  }
}
