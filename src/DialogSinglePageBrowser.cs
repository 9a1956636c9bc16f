// Browser for single-page dialogs, overrides scaling calculations with dialog-specific formulae
public class DialogSinglePageBrowser : SinglePageBrowser
{
  public DialogSinglePageBrowser() : base(UIConstants.DIALOG_STYLE)
  {
  }

  public DialogSinglePageBrowser(Style style) : base(style)
  {
  }

  /// <summary>
  /// Margins come from fractions of a baseline length; the right and bottom margins are stored as
  /// the x and y where content stops, not as widths.
  /// </summary>
  public override void SetSize(
    float width,
    float height,
    float leftMarginFraction,
    float topMarginFraction,
    float rightMarginFraction,
    float bottomMarginFraction
  )
  {
    _width = width;
    _height = height;
    _halfWidth = width * 0.5f;
    _halfHeight = height * 0.5f;
    _quarterWidth = width * 0.25f;

    _rect = new UnityEngine.Rect(-_halfWidth, -_halfHeight, _width, _height);

    // Portrait pages double the baseline: for width 600, height 900 and leftMarginFraction 0.05,
    // the left margin is 1200 × 0.05 = 60.
    float baseline = width;
    if (height > width)
    {
      baseline = 2f * width;
    }

    _defaultLeftMargin = baseline * leftMarginFraction;
    _defaultTopMargin = baseline * topMarginFraction;
    _defaultRightMargin = width - (baseline * rightMarginFraction);
    _defaultBottomMargin = height - (baseline * bottomMarginFraction);
    _defaultImagePadding = width * 0.005f;

    _pageIndicatorAreaHeight = baseline * bottomMarginFraction;
  }

  public override void CalculateLineBreakSize()
  {
    base.CalculateLineBreakSize();
    // Quarters the values the base calculation produced, so it must run after
    // base.CalculateLineBreakSize.
    _defaultParagraphBreakSize *= 0.25f;
    _defaultImagePadding *= 0.25f;
  }
}
