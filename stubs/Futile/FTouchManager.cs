// Stands in for the Futile library: FTouchManager, which turns the mouse state of UnityEngine.Input into
// touches each frame and hands them to the registered touch targets.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class FTouchManager
{
	protected List<FSingleTouchableInterface> _singleTargets = new List<FSingleTouchableInterface>();
	// the single-touch target that took the current touch
	protected FSingleTouchableInterface _taker;
	protected Vector2 _lastPosition;

	public void AddSingleTouchTarget(FSingleTouchableInterface target) { if (!_singleTargets.Contains(target)) _singleTargets.Add(target); }
	public void RemoveSingleTouchTarget(FSingleTouchableInterface target)
	{
		_singleTargets.Remove(target);
		if (_taker == target) _taker = null;
	}

	// once a frame, from Futile's Update
	public void Update()
	{
		Vector2 position = Futile.screen.ScreenToStage(Input.mousePosition);
		bool down = Input.GetMouseButtonDown(0), up = Input.GetMouseButtonUp(0);
		if (down) Send(FTouchPhase.Began, position);
		if (up) Send(FTouchPhase.Ended, position);
		else if (!down && Input.GetMouseButton(0) && position != _lastPosition) Send(FTouchPhase.Moved, position);
		_lastPosition = position;
	}

	protected void Send(FTouchPhase phase, Vector2 position)
	{
		FTouch touch = new FTouch();
		touch.position = position;
		if (phase == FTouchPhase.Began)
		{
			_taker = null;
			foreach (FSingleTouchableInterface target in TopFirst())
			{
				if (target.HandleSingleTouchBegan(touch)) { _taker = target; break; }
			}
		}
		else if (_taker != null)
		{
			FSingleTouchableInterface taker = _taker;
			if (phase == FTouchPhase.Ended) { _taker = null; taker.HandleSingleTouchEnded(touch); }
			else if (phase == FTouchPhase.Moved) taker.HandleSingleTouchMoved(touch);
		}
	}

	// the single-touch targets on the stage, the one drawn last (on top) first; targets that are not nodes come after
	protected List<FSingleTouchableInterface> TopFirst()
	{
		Dictionary<FNode, int> drawOrder = new Dictionary<FNode, int>();
		Number(Futile.stage, drawOrder);
		List<FSingleTouchableInterface> result = new List<FSingleTouchableInterface>();
		foreach (FSingleTouchableInterface target in _singleTargets)
		{
			if (!(target is FNode) || drawOrder.ContainsKey((FNode)target)) result.Add(target);
		}
		return result.OrderByDescending(target => Order(target, drawOrder)).ToList();
	}

	protected static int Order(FSingleTouchableInterface target, Dictionary<FNode, int> drawOrder)
	{
		return target is FNode ? drawOrder[(FNode)target] : -1;
	}

	// depth-first drawing order: a container, then its children in order
	protected static void Number(FNode node, Dictionary<FNode, int> drawOrder)
	{
		drawOrder[node] = drawOrder.Count;
		FContainer container = node as FContainer;
		if (container == null) return;
		for (int i = 0; i < container.GetChildCount(); i++) Number(container.GetChildAt(i), drawOrder);
	}
}
