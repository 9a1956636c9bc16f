// Stand-in for GoKit's GoTween: moves the named public properties of a target (float or Color, found by reflection) from the
// values they have when the tween starts (after its delay) to the config's end values, with the config's easing.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Plays each tween once and moves only float and Color properties, unlike GoKit's GoTween, which
/// can also repeat by its config's iterations and tween other property types such as Vector3.
/// </summary>
public class GoTween : AbstractGoTween {
	class Running {
		public GoTweenConfig.Prop spec;
		public PropertyInfo property;
		public float startFloat;
		public Color startColor;
	}

	object target;
	readonly float duration, delay;
	readonly GoEaseType easeType;
	readonly List<GoTweenConfig.Prop> specs;
	List<Running> running;

	public GoTween(object target, float duration, GoTweenConfig config, Action<AbstractGoTween> onComplete = null) {
		this.target = target;
		this.duration = duration;
		delay = config.delay;
		easeType = config.easeType;
		specs = new List<GoTweenConfig.Prop>(config.props);
		onCompleteHandler = onComplete ?? config.onCompleteHandler;
		autoRemoveOnComplete = true;
		state = GoTweenState.Running;
	}

	public override float totalDuration => delay + Math.Max(duration, 0f);

	static PropertyInfo Find(Type type, string name) {
		for (; type != null; type = type.BaseType) {
			var p = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
			if (p != null && p.CanRead && p.CanWrite) return p;
		}
		return null;
	}

	void Begin() {
		running = new List<Running>();
		foreach (var spec in specs) {
			var p = Find(target.GetType(), spec.name);
			if (p == null || p.PropertyType != (spec.isColor ? typeof(Color) : typeof(float))) {
				Debug.Log("warning: could not find property " + spec.name + " on " + target.GetType().Name);
				continue;
			}
			var r = new Running { spec = spec, property = p };
			if (spec.isColor) r.startColor = (Color)p.GetValue(target); else r.startFloat = (float)p.GetValue(target);
			running.Add(r);
		}
	}

	public override void update(float deltaTime) {
		if (state != GoTweenState.Running) return;
		if (target == null) { destroy(); return; }
		elapsed += deltaTime;
		if (elapsed < delay) return;
		if (running == null) Begin();
		float t = elapsed - delay;
		bool done = t >= duration;
		float e = done ? 1f : GoEasing.Ease(easeType, t / duration);
		foreach (var r in running) {
			if (r.spec.isColor) {
				// d: the change from the start value to the end
				Color s = r.startColor, d = r.spec.endColor;
				if (!r.spec.isRelative) d = new Color(d.r - s.r, d.g - s.g, d.b - s.b, d.a - s.a);
				r.property.SetValue(target, new Color(s.r + d.r * e, s.g + d.g * e, s.b + d.b * e, s.a + d.a * e));
			} else {
				float end = r.spec.isRelative ? r.startFloat + r.spec.endFloat : r.spec.endFloat;
				r.property.SetValue(target, r.startFloat + (end - r.startFloat) * e);
			}
		}
		if (done) Complete();
	}

	public override void destroy() {
		base.destroy();
		target = null;
		running = null;
	}
}
