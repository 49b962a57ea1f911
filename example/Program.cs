// The start: plays the engine's part, building objects as a scene would, tapping and running frames,
// and prints what a player would see.
using System;
using System.Reflection;
using UnityEngine;

public class Program
{
	// Builds the cat as its scene would and starts it as the engine does.
	public static Cat StartCat()
	{
		GameObject catObject = new GameObject();
		Cat cat = catObject.AddComponent<Cat>();
		cat.catItem = catObject.AddComponent<tk2dUIItem>();
		cat.catSprite = catObject.AddComponent<tk2dSprite>();
		cat.yarn = new GameObject();
		cat.scoreText = new GameObject().AddComponent<tk2dTextMesh>();
		// Start is non-public, so it is found by name through reflection and invoked only after
		// all four fields above are set, as the engine calls Start once a scene has filled a
		// component's fields.
		typeof(Cat).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cat, null);
		return cat;
	}

	// The reel spin as the machine's scene joins it: one reel a column.
	public static ISpinAnimator BuildSpinAnimator(Transform[] reels)
	{
		SlotsNetwork.MachineTableDimensions tableDimensions = new SlotsNetwork.MachineTableDimensions();
		// The column count comes straight from the reel array, so three reels make a three-column
		// table.
		tableDimensions.numOfColumns = reels.Length;
		return new ClassicSpinAnimator(new SlotsNetwork.ReelSystem(reels), tableDimensions);
	}

	private static string Positions(Transform[] reels)
	{
		// Prints only each reel's y, in column order; reels at y 0, -20 and 0 print as "0 -20 0".
		return string.Join(" ", Array.ConvertAll(reels, reel => reel.localPosition.y));
	}

	public static void Main()
	{
		Cat cat = StartCat();
		// The handler is given the cat that was tapped, so calling Display on it shows the result
		// for that same cat.
		cat.onCatPress = pressed => {
			Console.WriteLine("The cat is tapped: it shows a win of 150");
			pressed.Display(true, 150);
		};

		Console.WriteLine("Tap 1");
		cat.catItem.Click();
		Console.WriteLine("Tap 2 (the cat is locked, so it is ignored)");
		cat.catItem.Click();
		Console.WriteLine("Yarn shown: " + cat.yarn.activeSelf + "; score \"" + cat.scoreText.text + "\" at y " + cat.scoreText.transform.localPosition.y);
		int frames = 0;
		// Each pass is one 0.1-second frame of every tween; frames counts them until the score
		// text's object is switched off at the end of its rise.
		while (cat.scoreText.gameObject.activeSelf) {
			Go.update(0.1f);
			frames++;
		}
		Console.WriteLine("After " + frames + " frames the score floated up to y " + cat.scoreText.transform.localPosition.y + " and is gone");

		Transform[] reels = new Transform[3];
		for (int column = 0; column < reels.Length; column++) {
			reels[column] = new GameObject().transform;
			// The reels are spaced 100 apart on x (0, 100, 200) and all start at y 0, so only the
			// spin's vertical moves show in Positions.
			reels[column].localPosition = new Vector3(column * 100, 0, 0);
		}
		Console.WriteLine("Reels at y " + Positions(reels));
		// ReelSystem records each reel's position when it is built, so the reels must be placed
		// before this call for the spin to return them here.
		ISpinAnimator spinAnimator = BuildSpinAnimator(reels);
		spinAnimator.onAnimationEnd = () => Console.WriteLine("The spin has ended");
		spinAnimator.animateSpin();
		// Half a second in, the spin is still running, so the reels print part way through their
		// move.
		Go.update(0.5f);
		Console.WriteLine("Mid-spin: animating " + spinAnimator.isAnimatingSpin + ", reels at y " + Positions(reels));
		while (spinAnimator.isAnimatingSpin)
			Go.update(0.1f);
		Console.WriteLine("Reels back at y " + Positions(reels));

		// With nothing saved yet, the first toggle turns mute on; the tests expect
		// AudioListener.volume to read 0 afterwards.
		GameSettingsManager.sharedManager().toggleMute();
		Console.WriteLine("Mute: " + GameSettingsManager.sharedManager().getMuteSetting() + ", listener volume " + AudioListener.volume);

		// The tests expect multiples of the step from 75 to 600 for a step of 25.
		Console.WriteLine("Bonus score for a step of 25: " + new BonusScoreGenerator(25).GenerateBonusScore());
	}
}
