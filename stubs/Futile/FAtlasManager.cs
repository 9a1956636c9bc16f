// Stands in for the Futile library: FAtlasManager, the registry of atlases, their elements and fonts.
// The art is missing, so every element is a blank placeholder of one size, PLACEHOLDER_WIDTH x PLACEHOLDER_HEIGHT
// (as wide as an option button, so that buttons the game stacks by their art's aspect don't overlap).
using System.Collections.Generic;
using UnityEngine;

public class FAtlasManager
{
	public const float PLACEHOLDER_WIDTH = 256f;
	public const float PLACEHOLDER_HEIGHT = 64f;

	protected Dictionary<string, FAtlasElement> _elementsByName = new Dictionary<string, FAtlasElement>();

	// the atlas and font files are missing: there is nothing to load
	public void LoadAtlas(string atlasPath) {}

	public void LoadFont(string name, string elementName, string configPath, float offsetX, float offsetY) {}

	// one element a name, made on first use
	public FAtlasElement GetElementWithName(string elementName)
	{
		FAtlasElement element;
		if (!_elementsByName.TryGetValue(elementName, out element))
		{
			element = new FAtlasElement(elementName, new Vector2(PLACEHOLDER_WIDTH, PLACEHOLDER_HEIGHT));
			_elementsByName[elementName] = element;
		}
		return element;
	}
}
