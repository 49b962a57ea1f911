// A small working replacement for the GoKit tween library, written from its callers: tweens move a
// transform's localPosition over their duration, a frame at a time as Go.update is called.
using System;
using System.Collections.Generic;
using UnityEngine;

public enum GoEaseType { Linear, ExpoInOut }

public class PositionTweenProperty
{
	private Vector3 endValue;
	private bool isRelative;
	private Vector3 startValue;

	// The stand-in engine has only local positions, so useLocalPosition needs nothing more.
	public PositionTweenProperty(Vector3 endValue, bool isRelative, bool useLocalPosition)
	{
		this.endValue = endValue;
		this.isRelative = isRelative;
	}

	public void prepare(Transform target) { startValue = target.localPosition; }

	// t runs from 0 at the start to 1 at the end.
	public void apply(Transform target, float t)
	{
		target.localPosition = isRelative ? startValue + endValue * t : startValue * (1 - t) + endValue * t;
	}
}

public class GoTweenConfig
{
	public List<PositionTweenProperty> properties = new List<PositionTweenProperty>();
	public GoEaseType easeType = GoEaseType.Linear;

	public void addTweenProperty(PositionTweenProperty property) { properties.Add(property); }

	public void setEaseType(GoEaseType easeType) { this.easeType = easeType; }
}

public abstract class AbstractGoTween
{
	// Moves the tween on by one frame; true once it has ended.
	public abstract bool advance(float deltaTime);
}

public class GoTween : AbstractGoTween
{
	private Transform target;
	private float duration;
	private GoTweenConfig config;
	private Action<AbstractGoTween> onComplete;
	private float elapsed;
	private bool started;

	public GoTween(Transform target, float duration, GoTweenConfig config, Action<AbstractGoTween> onComplete)
	{
		this.target = target;
		this.duration = duration;
		this.config = config;
		this.onComplete = onComplete;
	}

	public override bool advance(float deltaTime)
	{
		if (!started) {
			started = true;
			foreach (PositionTweenProperty property in config.properties)
				property.prepare(target);
		}
		elapsed = Math.Min(elapsed + deltaTime, duration);
		float t = ease(elapsed / duration);
		foreach (PositionTweenProperty property in config.properties)
			property.apply(target, t);
		if (elapsed < duration)
			return false;
		if (onComplete != null)
			onComplete(this);
		return true;
	}

	private float ease(float t)
	{
		if (config.easeType == GoEaseType.Linear || t == 0 || t == 1)
			return t;
		// ExpoInOut: slow at both ends, fastest in the middle.
		return (float)(t < 0.5f ? Math.Pow(2, 20 * t - 10) / 2 : (2 - Math.Pow(2, 10 - 20 * t)) / 2);
	}
}

public class GoTweenChain : AbstractGoTween
{
	private List<AbstractGoTween> tweens = new List<AbstractGoTween>();
	private Action<AbstractGoTween> onComplete;

	public GoTweenChain append(AbstractGoTween tween)
	{
		tweens.Add(tween);
		return this;
	}

	public void setOnCompleteHandler(Action<AbstractGoTween> onComplete) { this.onComplete = onComplete; }

	// Runs its tweens one after another.
	public override bool advance(float deltaTime)
	{
		if (tweens.Count > 0 && tweens[0].advance(deltaTime))
			tweens.RemoveAt(0);
		if (tweens.Count > 0)
			return false;
		if (onComplete != null)
			onComplete(this);
		return true;
	}
}

public static class Go
{
	private static List<AbstractGoTween> tweens = new List<AbstractGoTween>();

	public static void addTween(AbstractGoTween tween) { tweens.Add(tween); }

	// One frame of the engine: moves every running tween on and drops those that ended.
	public static void update(float deltaTime)
	{
		foreach (AbstractGoTween tween in tweens.ToArray())
			if (tween.advance(deltaTime))
				tweens.Remove(tween);
	}
}
