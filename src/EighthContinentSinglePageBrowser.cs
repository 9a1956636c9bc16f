/// <summary>
/// The game's portrait page: the look of the EighthContinentBrowserBackground named by the
/// document's rightBackground behind the text, at the player's text size.
/// </summary>
public class EighthContinentSinglePageBrowser : SinglePageBrowser
{
	protected FContainer _backgroundContainer;

	public EighthContinentSinglePageBrowser() : base(UIConstants.STYLE)
	{
	}

	protected override float GetTextScale()
	{
		return EighthContinentBrowserConstants.GetDefaultTextScale(_style);
	}

	public override void UpdateLayout()
	{
		if (_document != null)
		{
			if (_backgroundContainer != null) _backgroundContainer.RemoveFromContainer();
			_backgroundContainer = CreateBackground(EighthContinentBrowserBackground.GetByName(_document.rightBackground), _width, _height, false);
			AddChildAtIndex(_backgroundContainer, 0);
		}
		base.UpdateLayout();
	}

	/// <summary>
	/// One page of the given size, origin at its centre: the paper stretched over it, tinted and
	/// shaded (a left page without its own paper gets the right one turned round), and the corner
	/// decal at its outer top and/or bottom corner.
	/// </summary>
	public static FContainer CreateBackground(EighthContinentBrowserBackground background, float width, float height, bool isLeft)
	{
		FContainer container = new FContainer();
		string elementName = isLeft ? background.leftBackgroundTextureElementName : background.rightBackgroundTextureElementName;
		FSprite sprite = new FSprite(elementName != null ? elementName : background.rightBackgroundTextureElementName);
		sprite.scaleX = width / sprite.element.sourceSize.x;
		sprite.scaleY = height / sprite.element.sourceSize.y;
		sprite.color = background.backgroundTintColor;
		sprite.shader = background.backgroundShader;
		if (elementName == null) sprite.rotation = 180;
		container.AddChild(sprite);
		string decalName = isLeft ? background.leftCornerDecalTextureElementName : background.rightCornerDecalTextureElementName;
		for (int i = 0; i < 2 && decalName != null; i++)
		{
			if (i == 0 ? !background.includeTopDecals : !background.includeBottomDecals) continue;
			FSprite decal = new FSprite(decalName);
			decal.scaleY = i == 0 ? 1 : -1;
			decal.x = (isLeft ? -1 : 1) * (width - decal.element.sourceSize.x) * 0.5f;
			decal.y = (i == 0 ? 1 : -1) * (height - decal.element.sourceSize.y) * 0.5f;
			container.AddChild(decal);
		}
		return container;
	}
}
