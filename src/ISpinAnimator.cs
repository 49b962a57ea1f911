/*
 * Spin animation started by animateSpin, tracked by isAnimatingSpin, and ending with
 * onAnimationEnd.
 */
using System;

public interface ISpinAnimator
{
	Action onAnimationEnd { get; set; }
	bool isAnimatingSpin { get; }
	void animateSpin();
}
