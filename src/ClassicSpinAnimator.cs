/*
 * Spins slot reels by tweening each column downward with the Go tween library, each column running
 * a quarter second longer than the one before. animateSpin starts the tweens and sets
 * isAnimatingSpin; when the last column's chain completes, the reels are reset and onAnimationEnd
 * fires.
 */
using System;
using UnityEngine;

public class ClassicSpinAnimator : ISpinAnimator
{
	private SlotsNetwork.ReelSystem f_reelSystem;
	private Vector3[] f_reelInitialPos;
	private GoTweenChain[] f_reelMoveChains;
	private AudioSource f_spinSource;
	public ClassicSpinAnimator (SlotsNetwork.ReelSystem reelSystem, SlotsNetwork.MachineTableDimensions tableDimensions)
	{
		// One chain slot per column, and animateSpin indexes reels by this count.
		f_reelMoveChains = new GoTweenChain[tableDimensions.numOfColumns];

		f_reelSystem = reelSystem;
		isAnimatingSpin = false;
	}

	private Action f_onAnimationEnd;
	public Action onAnimationEnd {
		get{ return f_onAnimationEnd; }
		set{ f_onAnimationEnd = value; }
	}

	private bool f_isAnimatingSpin = false;
	public bool isAnimatingSpin {
		get{
			return f_isAnimatingSpin;
		}

		private set{
			f_isAnimatingSpin = value;
		}
	}
	public void animateSpin ()
	{
		isAnimatingSpin = true;
		for (int column = 0; column < f_reelMoveChains.Length; column++) {
			// Each column spins a little longer than the one on its left.
			GoTweenConfig moveConfig = new GoTweenConfig();
			moveConfig.addTweenProperty(new PositionTweenProperty(new Vector3(0, -100, 0), true, true));
			// Column 0 runs 1.0 s and column 2 runs 1.5 s, each moving its reel 100 units down
			// relative to where it starts.
			f_reelMoveChains[column] = new GoTweenChain().append(new GoTween(f_reelSystem.reels[column], 1.0f + 0.25f * column, moveConfig, null));
			Go.addTween(f_reelMoveChains[column]);
		}
		// The last column stops last, so its chain reports the end.
		f_reelMoveChains[f_reelMoveChains.Length - 1].setOnCompleteHandler(chain => animationEnd());
	}

	private void animationEnd ()
	{
		isAnimatingSpin = false;
		f_reelSystem.ResetReelsPosition();
		// This is called without a null check, so onAnimationEnd must be assigned before a spin
		// finishes.
		onAnimationEnd();
	}
}
