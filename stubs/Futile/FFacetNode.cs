// Stands in for the Futile library: FFacetNode, the base of the drawn nodes (FSprite, FLabel): colour and shader.
using UnityEngine;

public class FFacetNode : FNode
{
	private Color _color = Color.white;
	private FShader _shader = FShader.defaultShader;
	private float _anchorX = 0.5f, _anchorY = 0.5f;

	// tinted by this colour; independent of alpha
	public Color color { get { return _color; } set { _color = value; } }
	public FShader shader { get { return _shader; } set { _shader = value; } }
	// which point of the node's own bounds sits at (x, y): 0 = left/bottom, 0.5 = centre, 1 = right/top
	public float anchorX { get { return _anchorX; } set { _anchorX = value; } }
	public float anchorY { get { return _anchorY; } set { _anchorY = value; } }
}
