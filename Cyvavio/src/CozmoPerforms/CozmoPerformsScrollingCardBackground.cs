using UnityEngine;
using UnityEngine.UI;
using Cozmo.Needs.UI;
using DG.Tweening;

namespace CozmoPerforms {
  /// <summary>
  /// Card background made of a grid of icon tiles that scrolls diagonally and, while active, makes
  /// alternating tiles bounce and tilt in turn, with a spotlight fading in over the robot.
  /// </summary>
  public class CozmoPerformsScrollingCardBackground : AnimatedCardBase {
    [SerializeField]
    private CozmoImage _IconInitialInstance;

    [SerializeField]
    private CozmoImage _SpotlightAsset;

    [SerializeField]
    private CozmoImage _CozmoAsset;

    [SerializeField]
    private int _IconColumnCount;

    [SerializeField]
    private int _IconRowCount;

    [SerializeField]
    private Sprite[] _IconArray;

    private static readonly Color _kDimmedCozmoColor = new Color(0.7f, 0.7f, 0.7f, 1.0f);

    private RectTransform _Transform;
    private GridLayoutGroup _Layout;
    private float _xScrollCutoff;
    private float _yScrollCutoff;
    private Sequence[] _IconSequences;
    private Sequence[] _IconRotationSequences;
    private int _TweenIndex;

    private float _ScrollRate;
    private int _FullColumnCount;

    private const float _kScrollRate = 25f;
    private const string _kTimerId = "scroll_timer";

    protected override void Start() {
      base.Start();

      _Transform = this.GetComponent<RectTransform>();
      _Transform.anchoredPosition = new Vector2(100f, 30f);
      _Layout = this.GetComponent<GridLayoutGroup>();
      _ScrollRate = 0f;
      _TweenIndex = 0;

      // The Grid is currently set up to be anchored at the top right corner, and a small margin down from the top.
      // So that it fills exactly four cards, it needs to be twice as wide and twice as tall as the column/row counts specified.
      Vector2 newSize = new Vector2(_IconColumnCount * _Layout.cellSize.x * 2f, _IconRowCount * _Layout.cellSize.y * 2f);
      // Twice the configured columns, because the grid holds two cards side by side; used to turn
      // a flat tile index into a column and row.
      _FullColumnCount = _IconColumnCount * 2;
      _Transform.sizeDelta = newSize;
      // Half the grid size is one card's width and height, so wrapping by it shifts the grid by
      // exactly one card and the tiles line up again.
      _xScrollCutoff = newSize.x / 2f;
      _yScrollCutoff = newSize.y / 2f;

      // It's useful to have a static array of sequences that we reference by index.
      // Each index the sequence reads is based on columns and rows,
      // meaning that multiple indicies will refer to the same sequence.
      // In order to achieve this, we loop through the maximum number of tiles and initialize the extra ones.
      int iconCount = _IconColumnCount * _IconRowCount * 4;
      _IconSequences = new Sequence[iconCount];
      _IconRotationSequences = new Sequence[iconCount];

      // Vector3 literals are narrowed to Vector2 here, so z is dropped; DOScale then receives z =
      // 0 for these two steps.
      Vector2 maxScale = new Vector3(0.8f, 1.2f, 1.0f);
      Vector2 minScale = new Vector3(1.2f, 0.8f, 1.0f);

      Transform parentTransform = _IconInitialInstance.transform.parent;
      for (int i = 0; i < iconCount; i++) {
        CozmoImage icon;
        // The scene's existing tile is reused as tile 0, so only iconCount - 1 copies are created
        // under the same parent.
        if (i == 0) {
          icon = _IconInitialInstance;
        }
        else {
          icon = UIManager.CreateUIElement(_IconInitialInstance, parentTransform).GetComponent<CozmoImage>();
        }

        int iconColumn = i % _FullColumnCount;
        int iconRow = i / _FullColumnCount;
        int textureColumn = iconColumn % _IconColumnCount;
        int textureRow = iconRow % _IconRowCount;
        // The sprite repeats every _IconColumnCount columns and _IconRowCount rows, so each card
        // shows the same pattern; _IconArray needs at least column count × row count sprites.
        int iconIndex = textureRow * _IconColumnCount + textureColumn;
        // Checkerboard parity (0 or 1); it picks the tilt direction here and the bounce group in
        // RunTween.
        int evenColumnOffset = (iconColumn + iconRow) % 2;

        icon.sprite = _IconArray[iconIndex];
        RectTransform rTrans = icon.GetComponent<RectTransform>();

        // This tween queues the scale animations.
        var scaleTween = DOTween.Sequence();
        scaleTween.Append(rTrans.DOScale(maxScale, 0.2f).SetEase(Ease.OutQuad));
        scaleTween.Append(rTrans.DOScale(minScale, 0.2f).SetEase(Ease.InOutQuad));
        scaleTween.Append(rTrans.DOScale(Vector3.one, 0.2f).SetEase(Ease.InQuad));
        // Kept alive so RunTween can Restart the same sequence each cycle instead of building a
        // new one.
        scaleTween.SetAutoKill(false);
        _IconSequences[i] = scaleTween;

        // This tween queues the rotate animations.
        Vector3 tempVector = new Vector3(0f, 0f, (((evenColumnOffset == 0) ? -1 : 1) * 15));
        var rotateTween = DOTween.Sequence();
        rotateTween.Append(rTrans.DORotate(tempVector, 0.05f));
        rotateTween.Append(rTrans.DORotate(Vector3.zero, 0.5f));
        rotateTween.SetAutoKill(false);
        _IconRotationSequences[i] = rotateTween;
      }
    }

    protected override void Update() {
      base.Update();

      Vector2 pos = _Transform.anchoredPosition;
      pos.x += _ScrollRate * Time.deltaTime;
      pos.y += _ScrollRate * Time.deltaTime;
      // The grid starts at x = 100 and only moves right; once it passes 0 it jumps back one card
      // width to keep a seamless loop.
      if (pos.x > 0f) {
        pos.x -= _xScrollCutoff;
      }
      if (pos.y > _yScrollCutoff) {
        pos.y -= _yScrollCutoff;
      }
      _Transform.anchoredPosition = pos;
    }

    protected override void StartInactiveState() {
      TweenScrollRate(0f);

      // Fade out spotlight asset and dim the cozmoAsset.
      _SpotlightAsset.DOFade(0f, 0.3f);
      _CozmoAsset.DOColor(_kDimmedCozmoColor, 0.3f);

      // Stops a pending StartTween/RunTween chain so the bounce loop ends with the inactive state.
      _Timer.Stop(_kTimerId, false);
    }

    protected override void StartActiveState() {
      TweenScrollRate(_kScrollRate);

      // The Spotlight squashes down, then pops back up as it fades in.
      var squashTween = DOTween.Sequence();
      squashTween.Append(_SpotlightAsset.transform.DOScaleX(0.3f, 0.15f));
      squashTween.Append(_SpotlightAsset.transform.DOScaleX(1f, 0.25f).SetEase(Ease.OutBack));
      _SpotlightAsset.DOFade(1.0f, 0.3f).SetDelay(0.15f);
      _CozmoAsset.DOColor(Color.white, 0.3f).SetDelay(0.2f);

      // Bouncing starts after the spotlight pop; the timer id lets StartInactiveState cancel it.
      _Timer.Start(0.3f, StartTween, _kTimerId);
    }

    private void TweenScrollRate(float newRate) {
      // Eases the scroll speed over one second instead of snapping, in both directions.
      DOTween.To(() => _ScrollRate, x => _ScrollRate = x, newRate, 1.0f);
    }

    private void StartTween() {
      // Guard for a callback still firing after the state went inactive, which would otherwise
      // restart the loop.
      if (_State == State.Inactive) {
        return;
      }
      _Timer.Start(0.3f, RunTween, _kTimerId);
    }

    private void RunTween() {
      // Animate using alternating index, so that the tiles jump back and forth.
      for (int i = 0; i < _IconSequences.Length; i++) {
        int iconColumn = i % _FullColumnCount;
        int iconRow = i / _FullColumnCount;
        int evenColumnOffset = (iconColumn + iconRow) % 2;
        if (evenColumnOffset == _TweenIndex) {
          _IconSequences[i].Restart(true);
          _IconRotationSequences[i].Restart(true);
        }
      }
      _TweenIndex = (_TweenIndex + 1) % 2;

      // StartTween then waits another 0.3 s, so each half bounces once every 0.9 s.
      _Timer.Start(0.6f, StartTween, _kTimerId);
    }
  }

}
