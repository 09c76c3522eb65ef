/*
 * Data shapes for the needs hub carousel: the starting card index and, per card, a button type, a
 * prefab name, feature gate checks and a hidden flag.
 */
using Cyvavio.Cozmo;
using System.Collections.Generic;

namespace Cozmo.Needs.UI {
  public class NeedsHubCarouselData {
    public int InitialCardIndex;
    public List<NeedsHubCarouselCardData> CardData;
  }

  public class NeedsHubCarouselCardData {
    public NeedsHubCarouselButtonType ButtonType;
    public string PrefabName;
    public CarouselFeatureGateCheck[] FeatureGateChecks;
    public bool IsHidden;
  }

  public class CarouselFeatureGateCheck {
    public FeatureType FeatureGateType;
    public CarouselFeatureGateCheckType CheckType;
  }
}
