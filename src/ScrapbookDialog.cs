/*
 * Builds a fixed 680 by 520 scrapbook dialog from book-cover and notepaper decorations, a post-it,
 * a close button and a ScrapbookTurningDoublePageBrowser, then fills the browser from the text
 * asset at the given resource path. CreateAndAddChildren creates _contentBrowser, which the
 * constructor body then uses.
 */
using System;

public class ScrapbookDialog : EighthContinentDialog
{
	public override float GetWidth ()
	{
		return 680;
	}
	
	public override float GetHeight ()
	{
		return 520;
	}
	
	/// <summary>
	/// Passes an empty title and the scrapbook style to the base. The body relies on
	/// _contentBrowser already existing, and only CreateAndAddChildren assigns it, so that method
	/// must have run by the time the base constructor returns.
	/// </summary>
	public ScrapbookDialog (String contentResourcePath) : base(string.Empty, contentResourcePath, UIConstants.SCRAPBOOK_STYLE)
	{
		this._contentBrowser.SetContentFromTextAsset (this._contentResourcePath, true);
	}
	
	protected override void CreateAndAddChildren ()
	{
		// The two book_cover sprites sit at x = 160 and x = -160. The one at -160 is rotated 180
		// degrees so it mirrors the other, and both share the same dark tint under AdditiveColor.
		FSprite spriteTopLeft = new FSprite("book_cover");
        spriteTopLeft.x = 160;
        spriteTopLeft.shader = FShader.AdditiveColor;
        spriteTopLeft.color = new UnityEngine.Color(0, 0.1f, 0.07f, 1);
        this.AddChild(spriteTopLeft);
        
        FSprite spriteTopRight = new FSprite("book_cover");
        spriteTopRight.x = -160;
        spriteTopRight.rotation = 180;
        spriteTopRight.shader = FShader.AdditiveColor;
        spriteTopRight.color = new UnityEngine.Color(0, 0.1f, 0.07f, 1);
        this.AddChild(spriteTopRight);
        
        FSprite spriteBottomLeft = new FSprite("notepaper");
        // Both notepaper sheets are scaled to 0.625, tilted by -4 and 3 degrees and given slightly
        // different tints, so the two sheets do not line up exactly.
        spriteBottomLeft.scale = 0.625f;
        spriteBottomLeft.x = -150;
        spriteBottomLeft.rotation = -4;
        spriteBottomLeft.color = new UnityEngine.Color(0.8f, 0.8f, 0.9f, 1);
        this.AddChild(spriteBottomLeft);
        
        FSprite spriteBottomRight = new FSprite("notepaper");
        spriteBottomRight.scale = 0.625f;
        spriteBottomRight.x = 150;
        spriteBottomRight.rotation = 3;
        spriteBottomRight.color = new UnityEngine.Color(0.9f, 0.9f, 0.8f, 1);
        this.AddChild(spriteBottomRight);
        
        FSprite postItNote = new FSprite("persuade_postit");
        postItNote.x = 262;
        postItNote.y = 212;
        postItNote.rotation = -70;
		this.AddChild(postItNote);

        _closeButton = new ChangeColorButton("cross", this._style.color, this._style.pressedColor);
        _closeButton.x = 270;
        _closeButton.y = 238;
        // Sizes the cross to 40 units wide whatever its texture: a 64-wide source gives 40 / 64 =
        // 0.625.
        _closeButton.scale = 40 / _closeButton.backgroundSprite.element.sourceSize.x;
        _closeButton.SignalRelease += HandleCloseButtonSignalRelease;
        this.AddChild (_closeButton);
        
        // The browser is added after the decorations. Its 600 by 440 area is 80 units narrower and
        // 80 units lower than the dialog.
        _contentBrowser = new ScrapbookTurningDoublePageBrowser (this._style);
        _contentBrowser.soundPlayer = EighthContinentBehaviour.INSTANCE.soundPlayer;
        _contentBrowser.SetSize (600, 440, 0.05f, 0.05f, 0.05f, 0.1f);
        this.AddChild (_contentBrowser);
        
    }
}
