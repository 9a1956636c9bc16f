// Stands in for the Futile library: FContainer, a node holding child nodes drawn in list order (later = on top).
using System.Collections.Generic;

public class FContainer : FNode
{
	private List<FNode> _childNodes = new List<FNode>();

	// adds the node on top; a node already here moves to the top, one from another container leaves it first
	public void AddChild(FNode node)
	{
		AddChildAtIndex(node, _childNodes.Count);
	}

	public void AddChildAtIndex(FNode node, int index)
	{
		int oldIndex = _childNodes.IndexOf(node);
		if (oldIndex >= 0)
		{
			_childNodes.RemoveAt(oldIndex);
			if (oldIndex < index) index--;
			_childNodes.Insert(System.Math.Max(0, System.Math.Min(index, _childNodes.Count)), node);
			return;
		}
		node.RemoveFromContainer();
		_childNodes.Insert(System.Math.Max(0, System.Math.Min(index, _childNodes.Count)), node);
		node.SetContainer(this);
		if (isOnStage) node.HandleAddedToStage();
	}

	public void RemoveChild(FNode node)
	{
		if (!_childNodes.Remove(node)) return;
		node.SetContainer(null);
		if (node.isOnStage) node.HandleRemovedFromStage();
	}

	public void RemoveAllChildren()
	{
		foreach (FNode node in _childNodes.ToArray()) RemoveChild(node);
	}

	public int GetChildCount() { return _childNodes.Count; }
	public FNode GetChildAt(int index) { return _childNodes[index]; }

	public override void HandleAddedToStage()
	{
		base.HandleAddedToStage();
		foreach (FNode node in _childNodes.ToArray()) if (node.container == this && !node.isOnStage) node.HandleAddedToStage();
	}

	public override void HandleRemovedFromStage()
	{
		base.HandleRemovedFromStage();
		foreach (FNode node in _childNodes.ToArray()) if (node.isOnStage) node.HandleRemovedFromStage();
	}
}
