/*
 * The plainest modal variant: after the base setup, it only adds the base HandleOkayButtonPressed
 * as a click listener on its okay button.
 */
using UnityEngine;
using Cozmo.UI;
using UnityEngine.UI;
using Cyvavio.Assets;

namespace Cozmo.WhatsNew {
  public class WhatsNewTextOnlyModal : BaseWhatsNewModal {

    [SerializeField]
    private CozmoButton _OkayButton;

    public override void InitializeWhatsNewModal(BaseWhatsNewData data) {
      base.InitializeWhatsNewModal(data);

      // Each call adds one more listener, so the handler runs once per click for each
      // initialization.
      _OkayButton.onClick.AddListener(HandleOkayButtonPressed);
    }
  }
}
