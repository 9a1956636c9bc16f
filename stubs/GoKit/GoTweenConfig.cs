// Stand-in for GoKit's GoTweenConfig: what a tween does (properties to reach, delay, ease, completion handler). It holds no
// progress, so one config can start many tweens.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds only float and colour properties, delay, ease and completion, unlike GoKit's
/// GoTweenConfig, which also sets iterations and Vector3 properties.
/// </summary>
public class GoTweenConfig {
	internal class Prop {
		public string name;
		public bool isColor, isRelative;
		public float endFloat;
		public Color endColor;
	}

	internal readonly List<Prop> props = new List<Prop>();
	internal Action<AbstractGoTween> onCompleteHandler;
	internal float delay;
	internal GoEaseType easeType = GoEaseType.Linear;

	GoTweenConfig Add(Prop p) {
		if (props.Exists(q => q.name == p.name)) Debug.Log("warning: tween property " + p.name + " already set in this config");
		else props.Add(p);
		return this;
	}

	public GoTweenConfig floatProp(string propertyName, float endValue, bool isRelative = false) =>
		Add(new Prop { name = propertyName, endFloat = endValue, isRelative = isRelative });

	public GoTweenConfig colorProp(string propertyName, Color endValue, bool isRelative = false) =>
		Add(new Prop { name = propertyName, isColor = true, endColor = endValue, isRelative = isRelative });

	public GoTweenConfig setDelay(float seconds) { delay = seconds; return this; }
	public GoTweenConfig setEaseType(GoEaseType type) { easeType = type; return this; }
	public GoTweenConfig onComplete(Action<AbstractGoTween> handler) { onCompleteHandler = handler; return this; }
}
