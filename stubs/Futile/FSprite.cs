// Stands in for the Futile library: FSprite, a node that draws one atlas element, its anchor point at (x, y).
using UnityEngine;

public class FSprite : FFacetNode
{
	private FAtlasElement _element;

	public FSprite(string elementName) : this(Futile.atlasManager.GetElementWithName(elementName)) {}

	public FSprite(FAtlasElement element) { _element = element; }

	public FAtlasElement element { get { return _element; } set { _element = value; } }

	public void SetElementByName(string elementName) { _element = Futile.atlasManager.GetElementWithName(elementName); }

	// the element's bounds in the sprite's own space, placed by the anchor
	public Rect textureRect
	{
		get
		{
			Vector2 size = _element.sourceSize;
			return new Rect(-anchorX * size.x, -anchorY * size.y, size.x, size.y);
		}
	}

	// scaled size; setting it changes the scale
	public float width { get { return scaleX * _element.sourceSize.x; } set { scaleX = value / _element.sourceSize.x; } }
	public float height { get { return scaleY * _element.sourceSize.y; } set { scaleY = value / _element.sourceSize.y; } }
}
