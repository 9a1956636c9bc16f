/*
 * Draws the left half of the two-page title: a tower in the bottom-left corner, the title across
 * the top, a version line below the page and a byline that cycles through three credits. Start
 * builds the children once; HandleUpdate then spawns snowflakes while weather effects are enabled
 * in preferences and drives the byline's fade-in, hold and fade-out.
 */
using UnityEngine;

// Pagelet for the left half of the two-page title page
public class TitleDoublePageLeftPagelet : FContainerPagelet
{
  protected float naturalWidth;
  protected float halfNaturalWidth;
  protected float naturalHeight;
  protected float halfNaturalHeight;
  protected float titleWidth;
  protected float titleHeight;
  protected float illustrationWidth;
  protected float illustrationHeight;
  protected float nextSnowCountdown;

  protected FLabel bylineLabel;
  /// <summary>
  /// Index of the credit shown; -1 before the first, then cycling 0, 1, 2.
  /// </summary>
  protected int bylineRotation = -1;
  /// <summary>
  /// Delay before the first credit; the label is empty until then.
  /// </summary>
  protected float bylineCountdown = 2.1f;

  public TitleDoublePageLeftPagelet() : base(UIConstants.STYLE)
  {
    // 85% of half the game width and 85% of the game height, the same size as the right-hand half.
    naturalWidth = UIConstants.GAME_WIDTH * 0.5f * 0.85f;
    halfNaturalWidth = naturalWidth * 0.5f;
    naturalHeight = UIConstants.GAME_HEIGHT * 0.85f;
    halfNaturalHeight = naturalHeight * 0.5f;
  }

  public override float GetWidth()
  {
    return naturalWidth;
  }

  public override float GetHeight()
  {
    return naturalHeight;
  }

  public override void Start()
  {
    base.Start();
    CreateAndAddChildren();
    bylineLabel.alpha = 0f;
  }
  
  public override void HandleUpdate()
  {
    if (!_isSuspended)
    {
      if (Preferences.IsWeatherEffectsEnabled())
      {
        nextSnowCountdown -= Time.deltaTime;
        if (nextSnowCountdown <= 0)
        {
          float xRandomRange = (UIConstants.GAME_WIDTH + UIConstants.GAME_HEIGHT) * 0.00015f;
          // Three times the velocity multiplier SnowPagelet uses.
          float velocityMultiplier = (UIConstants.GAME_WIDTH + UIConstants.GAME_HEIGHT) * 0.15f;
          SnowManager.INSTANCE.AddSnowflake(xRandomRange, velocityMultiplier);
          nextSnowCountdown = UnityEngine.Random.Range(0.03f, 0.06f);
        }
      }

      bylineCountdown -= Time.deltaTime;
      if (bylineCountdown <= 0)
      {
        bylineRotation++;
        if (bylineRotation > 2)
        {
          bylineRotation = 0;
        }
        // Each credit starts invisible and lasts 10 s, a 30 s full cycle.
        bylineLabel.alpha = 0f;
        bylineCountdown = 10f;
        switch (bylineRotation)
        {
          case 0:
          default:
            bylineLabel.UpdateText("By\nAlex Morgan");
            break;
          case 1:
            bylineLabel.UpdateText("Illustrations\nJordan and Casey Morgan");
            break;
          case 2:
            bylineLabel.UpdateText("Music\nSampleComposer");
            break;
        }
      }
      else if (bylineCountdown < 2f)
      {
        // Fades out over the last two seconds: alpha is 1 at 2 s left, 0.5 at 1.5 s, 0 at 1 s and
        // below 0 after that.
        bylineLabel.alpha = bylineCountdown - 1f;
      }
      else if (bylineCountdown > 9f)
      {
        // Fades in over the first second: at 9.6 s left alpha is 0.4; between 9 and 2 s it keeps
        // its last value.
        bylineLabel.alpha =
          10f - bylineCountdown;
      }
    }
  }

  protected void CreateAndAddChildren()
  {
    FSprite illustrationSprite = new FSprite("tower");
    illustrationWidth = naturalWidth * 0.8f;
    // Height is scaled by the same ratio as width, keeping the tower's aspect ratio at 80% of the
    // page width.
    illustrationHeight =
      illustrationSprite.element.sourceSize.y *
      (illustrationWidth / illustrationSprite.element.sourceSize.x);
    illustrationSprite.anchorX = 0f;
    illustrationSprite.anchorY = 0f;
    illustrationSprite.x = -halfNaturalWidth;
    illustrationSprite.y = -halfNaturalHeight;
    illustrationSprite.scale = illustrationHeight / illustrationSprite.element.sourceSize.y;
    AddChild(illustrationSprite);

    FSprite titleSprite = new FSprite("title");
    titleWidth = naturalWidth;
    titleHeight =
      titleSprite.element.sourceSize.y *
      (titleWidth / titleSprite.element.sourceSize.x) *
      0.8f;
    // The title is drawn at 80% of the page width, and this y puts its top edge on the page top.
    titleSprite.y = halfNaturalHeight - titleHeight * 0.5f;
    titleSprite.scale = titleHeight / titleSprite.element.sourceSize.y;
    AddChild(titleSprite);

    bylineLabel = new FLabel(UIConstants.SHADOW_FONT_NAME, string.Empty);
    // Narrower screens put the byline slightly above centre; wider ones move it right by 30% of
    // the half width.
    if (UIConstants.ASPECT_RATIO < 1.7f)
    {
      bylineLabel.y = halfNaturalHeight * 0.1f;
    }
    else
    {
      bylineLabel.x = halfNaturalWidth * 0.3f;
    }

    bylineLabel.color = UIConstants.STYLE.textColor;
    bylineLabel.scale = UIConstants.STYLE.defaultLabelScale * 0.25f;
    bylineLabel.alpha = 0f;
    AddChild(bylineLabel);

    FLabel label = new FLabel(UIConstants.SHADOW_FONT_NAME,
       "Version " + EighthContinentConstants.VERSION
    );
    label.color = UIConstants.STYLE.textColor;
    label.scale = 0.15f;
    // Sits 10% of the half height beyond the page's bottom edge.
    label.y = -halfNaturalHeight * 1.1f;
    AddChild(label);
  }
}
