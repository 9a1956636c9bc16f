/// <summary>
/// Specialises the turning double-page browser for scrapbook documents: after the base computes
/// line and paragraph break sizes, they are halved. Page backgrounds come from a
/// ScrapbookBrowserBackground preset chosen by the document's rightBackground name.
/// CreateBackgroundContainers applies that preset's style, then builds four single-sprite
/// containers, for the right and left pages and their turning copies, each stretched to half the
/// browser width and its full height. When the preset has no left texture, the left sprites reuse
/// the right texture turned 180 degrees.
/// </summary>
public class ScrapbookTurningDoublePageBrowser : TurningDoublePageBrowser
{
	
	public ScrapbookTurningDoublePageBrowser (Style style) : base(style)
	{
	}
	
	public override void CalculateLineBreakSize ()
	{
		// The base must run first because it sets the two sizes that are then halved; for example,
		// a base line break of 20 becomes 10.
		base.CalculateLineBreakSize ();
		this._defaultLineBreakSize *= 0.5f;
		this._defaultParagraphBreakSize *= 0.5f;
	}

    public override void CreateBackgroundContainers()
    {
        // One lookup by rightBackground decides both pages. GetByName yields DEFAULT for unknown
        // or null names, so a preset is always found. SetStyle switches the browser to the
        // preset's style before any background sprite is made.
        ScrapbookBrowserBackground scrapbookBrowserBackground = ScrapbookBrowserBackground.GetByName(_document.rightBackground);
        SetStyle(scrapbookBrowserBackground.style);
        
        _backgroundRightContainer = new FContainer();
        FSprite spriteRight = new FSprite(scrapbookBrowserBackground.rightBackgroundTextureElementName);
        // Stretches the texture to exactly one page: with _halfWidth 300 and a 600-wide source,
        // scaleX is 0.5. X and Y are scaled separately, so the texture's aspect ratio is not kept.
        spriteRight.scaleX = _halfWidth / spriteRight.element.sourceSize.x;
        spriteRight.scaleY = _height / spriteRight.element.sourceSize.y;
        spriteRight.color = scrapbookBrowserBackground.backgroundTintColor;
        spriteRight.shader = scrapbookBrowserBackground.backgroundShader;
        _backgroundRightContainer.AddChild(spriteRight);
        
        _backgroundLeftContainer = new FContainer();
        // A null left name mirrors the right texture by turning it 180 degrees, keeping the same
        // tint and shader.
        if (scrapbookBrowserBackground.leftBackgroundTextureElementName == null) {
            FSprite spriteLeft = new FSprite(scrapbookBrowserBackground.rightBackgroundTextureElementName);
            spriteLeft.scaleX = _halfWidth / spriteLeft.element.sourceSize.x;
            spriteLeft.scaleY = _height / spriteLeft.element.sourceSize.y;
            spriteLeft.color = scrapbookBrowserBackground.backgroundTintColor;
            spriteLeft.shader = scrapbookBrowserBackground.backgroundShader;
            spriteLeft.rotation = 180;
            _backgroundLeftContainer.AddChild(spriteLeft);
        } else {
            FSprite spriteLeft = new FSprite(scrapbookBrowserBackground.leftBackgroundTextureElementName);
            spriteLeft.scaleX = _halfWidth / spriteLeft.element.sourceSize.x;
            spriteLeft.scaleY = _height / spriteLeft.element.sourceSize.y;
            spriteLeft.color = scrapbookBrowserBackground.backgroundTintColor;
            spriteLeft.shader = scrapbookBrowserBackground.backgroundShader;
            _backgroundLeftContainer.AddChild(spriteLeft);
        }
        
        // Old turning containers are detached from their parents before new ones replace them, so
        // calling this again leaves no earlier turning sprites attached; the null checks cover the
        // first call, when none exist yet.
        if (this._turningBackgroundRightContainer != null) this._turningBackgroundRightContainer.RemoveFromContainer();
        if (this._turningBackgroundLeftContainer != null) this._turningBackgroundLeftContainer.RemoveFromContainer();
        
        // The turning pair repeats the construction of the static pair, so a page in motion shows
        // the same paper, tint, shader and null-left mirroring as the pages at rest.
        _turningBackgroundRightContainer = new FContainer();
        FSprite spriteRightTurn = new FSprite(scrapbookBrowserBackground.rightBackgroundTextureElementName);
        spriteRightTurn.scaleX = _halfWidth / spriteRightTurn.element.sourceSize.x;
        spriteRightTurn.scaleY = _height / spriteRightTurn.element.sourceSize.y;
        spriteRightTurn.color = scrapbookBrowserBackground.backgroundTintColor;
        spriteRightTurn.shader = scrapbookBrowserBackground.backgroundShader;
        _turningBackgroundRightContainer.AddChild(spriteRightTurn);
        
        _turningBackgroundLeftContainer = new FContainer();
        if (scrapbookBrowserBackground.leftBackgroundTextureElementName == null) {
            FSprite spriteLeftTurn = new FSprite(scrapbookBrowserBackground.rightBackgroundTextureElementName);
            spriteLeftTurn.scaleX = _halfWidth / spriteLeftTurn.element.sourceSize.x;
            spriteLeftTurn.scaleY = _height / spriteLeftTurn.element.sourceSize.y;
            spriteLeftTurn.color = scrapbookBrowserBackground.backgroundTintColor;
            spriteLeftTurn.shader = scrapbookBrowserBackground.backgroundShader;
            spriteLeftTurn.rotation = 180;
            _turningBackgroundLeftContainer.AddChild(spriteLeftTurn);
        } else {
            FSprite spriteLeftTurn = new FSprite(scrapbookBrowserBackground.leftBackgroundTextureElementName);
            spriteLeftTurn.scaleX = _halfWidth / spriteLeftTurn.element.sourceSize.x;
            spriteLeftTurn.scaleY = _height / spriteLeftTurn.element.sourceSize.y;
            spriteLeftTurn.color = scrapbookBrowserBackground.backgroundTintColor;
            spriteLeftTurn.shader = scrapbookBrowserBackground.backgroundShader;
            _turningBackgroundLeftContainer.AddChild(spriteLeftTurn);
        }
    }
}
