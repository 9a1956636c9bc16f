/*
 * Card base holding a SizedFContainer through a plain property, leaving layout updates to
 * subclasses.
 */
using UnityEngine;

public abstract class SizedFContainerCard : Card {
	protected SizedFContainer _container;

	public abstract void UpdateContainerLayout();

	public SizedFContainerCard() : base() {
	}

	public SizedFContainer container {
		get {
			return _container;
		}
		set {
			_container = value;
		}
	}
}
