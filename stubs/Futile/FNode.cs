// Stands in for the Futile library: FNode, the base of every display node (position, scale, rotation,
// alpha and visibility as properties, its container, and the local/global point conversions).
using System.Collections.Generic;
using UnityEngine;

public class FNode
{
	private float _x, _y, _rotation, _scaleX = 1f, _scaleY = 1f, _alpha = 1f;
	private bool _isVisible = true;
	private bool _isOnStage;
	private FContainer _container;

	public float x { get { return _x; } set { _x = value; } }
	public float y { get { return _y; } set { _y = value; } }
	public float scaleX { get { return _scaleX; } set { _scaleX = value; } }
	public float scaleY { get { return _scaleY; } set { _scaleY = value; } }
	// sets both axes, reads the x axis
	public float scale { get { return _scaleX; } set { _scaleX = _scaleY = value; } }
	// degrees, positive turns clockwise on screen
	public float rotation { get { return _rotation; } set { _rotation = value; } }
	public float alpha { get { return _alpha; } set { _alpha = Mathf.Clamp01(value); } }
	public bool isVisible { get { return _isVisible; } set { _isVisible = value; } }
	public FContainer container { get { return _container; } }
	public bool isOnStage { get { return _isOnStage; } }

	public virtual void HandleAddedToStage() { _isOnStage = true; }
	public virtual void HandleRemovedFromStage() { _isOnStage = false; }

	// called by the container that takes or drops this node
	internal void SetContainer(FContainer container) { _container = container; }

	public void RemoveFromContainer()
	{
		if (_container != null) _container.RemoveChild(this);
	}

	// visible only if it and every container above it are visible
	public bool IsAncestryVisible()
	{
		for (FNode n = this; n != null; n = n._container) if (!n._isVisible) return false;
		return true;
	}

	// alpha as drawn: own alpha times every container's alpha
	public float concatenatedAlpha { get { return _container == null ? _alpha : _alpha * _container.concatenatedAlpha; } }

	// a point of this node's space in its container's space: scale, then rotate clockwise, then move
	public Vector2 LocalToContainer(Vector2 p)
	{
		float r = _rotation * (float)System.Math.PI / 180f, c = Mathf.Cos(r), s = Mathf.Sin(r);
		float u = p.x * _scaleX, v = p.y * _scaleY;
		return new Vector2(_x + u * c + v * s, _y - u * s + v * c);
	}

	public Vector2 ContainerToLocal(Vector2 p)
	{
		float r = _rotation * (float)System.Math.PI / 180f, c = Mathf.Cos(r), s = Mathf.Sin(r);
		float dx = p.x - _x, dy = p.y - _y;
		return new Vector2((dx * c - dy * s) / _scaleX, (dx * s + dy * c) / _scaleY);
	}

	// global = the space of the topmost container (the stage's, origin at the screen centre, y up)
	public Vector2 LocalToGlobal(Vector2 p)
	{
		for (FNode n = this; n != null; n = n._container) p = n.LocalToContainer(p);
		return p;
	}

	public Vector2 GlobalToLocal(Vector2 p)
	{
		List<FNode> chain = new List<FNode>();
		for (FNode n = this; n != null; n = n._container) chain.Add(n);
		for (int i = chain.Count - 1; i >= 0; i--) p = chain[i].ContainerToLocal(p);
		return p;
	}

	public Vector2 GetLocalTouchPosition(FTouch touch) { return GlobalToLocal(touch.position); }
}
