// Stands in for the Futile library: FAtlasElement, one named image of an atlas and its size.
using UnityEngine;

public class FAtlasElement
{
	public string name;
	public Vector2 sourceSize;

	public FAtlasElement(string name, Vector2 sourceSize)
	{
		this.name = name;
		this.sourceSize = sourceSize;
	}
}
