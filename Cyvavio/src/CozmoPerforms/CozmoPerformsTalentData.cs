/*
 * Describes one talent and derives what the UI needs from it: localization keys built from the
 * lower-cased talent id, a color looked up by category, and an icon sprite loaded asynchronously
 * from an asset bundle.
 */
using UnityEngine;
using Cozmo.UI;
using Cyvavio.Assets;

namespace CozmoPerforms {
  public class CozmoPerformsTalentData {
    public TalentType Id;
    public TalentCategory Category;
    public string IconAsset;
    public bool Hidden;

    public Sprite LoadedIcon { get; private set; }
    private const string kIconAssetBundle = "cozmo_performs_sprites";

    public string TitleKey {
      get {
        // For example, an id named Sing gives the key cozmoPerforms.talent.sing.title.
        return JoinStringPath("cozmoPerforms.talent", Id.ToString().ToLowerInvariant(), "title");
      }
    }

    public string ActiveKey {
      get {
        return JoinStringPath("cozmoPerforms.talent", Id.ToString().ToLowerInvariant(), "inProgress");
      }
    }

    public void LoadIcon(System.Action loadComplete) {
      AssetBundleManager.Instance.LoadAssetBundleAssetAsync<Sprite>(kIconAssetBundle, IconAsset,
      (Sprite sprite) => {
        // LoadedIcon stays null until this callback runs, so callers should wait for loadComplete
        // before reading it.
        LoadedIcon = sprite;
        if (loadComplete != null) {
          loadComplete.Invoke();
        }
      });
    }
    public Color GetColor() {
      return CozmoPerformsTalentDefinitions.GetColorForCategory(Category);
    }

    private string JoinStringPath(params string[] paths) {
      return string.Join(".", paths);
    }
  }
}
