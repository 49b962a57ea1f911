using System;

public interface ISpinAnimator
{
	Action onAnimationEnd { get; set; }
	bool f_isAnimatingSpin { get; }
	void animateSpin();
}
