/*
 * Checks the game's classes through xUnit: the three win types, the range of bonus scores, the
 * preset bonus, the cat's tap lock and rising score, the reel spin, and the mute setting. Time
 * passes only when a test calls Go.update, whose list of tweens is static and so is shared across
 * tests. The mute test clears GameSettingsManager.instance so that sharedManager has to build a
 * fresh manager.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// One class, as the stand-ins' state (tweens, PlayerPrefs, the listener) is static.
public class GameTests
{
	[Fact]
	public void WinsReportTheirTypeAndAmount()
	{
		IWin[] wins = { new BigWin(5000, BIG_WIN_TYPE.MEGA), new BonusWin(300, 100, 3), new FlyingSackWin(40) };
		Assert.Equal(new[] { WIN_TYPE.BIG_WIN, WIN_TYPE.BONUS, WIN_TYPE.FLYING_SACK }, wins.Select(win => win.getWinType()));
		Assert.Equal(new long[] { 5000, 300, 40 }, wins.Select(win => win.getWinAmount()));
	}

	[Theory]
	[InlineData(25, 75, 600)]
	[InlineData(10, 80, 610)]
	public void BonusScoresCoverTheRangeInSteps(int step, int lowest, int highest)
	{
		BonusScoreGenerator generator = new BonusScoreGenerator(step);
		HashSet<int> scores = new HashSet<int>();
		for (int i = 0; i < 5000; i++)
			scores.Add(generator.GenerateBonusScore());
		// For a step of 25, Range(3, 22) gives 3 to 24, which times 25 is 75 to 600; for a step of
		// 10, Range(8, 54) gives 80 to 610. With 5000 draws, every value is almost sure to appear,
		// and comparing the sorted set means no score falls outside the range.
		Assert.Equal(Enumerable.Range(lowest / step, (highest - lowest) / step + 1).Select(n => n * step), scores.OrderBy(score => score));
	}

	[Fact]
	public void PresetScoreBonusKeepsWhatItIsGiven()
	{
		AbstractPresetScoreBonus bonus = new GameObject().AddComponent<AbstractPresetScoreBonus>();
		IPresetScoreBonus preset = bonus;
		preset.ShouldShowInstructions = true;
		preset.SetBonusDenominator(25);
		preset.SetResourceRequestTag("bonus");
		// The callback fails the test if it is ever called, so the test also checks that the base
		// class's StartBonus does not end the bonus.
		preset.StartBonus(300, () => Assert.Fail("the base bonus never ends"));
		Assert.True(preset.ShouldShowInstructions);
		Assert.Equal(25, bonus.LOWEST_BONUS_DENOMINATOR);
		Assert.Equal("bonus", bonus.resourceRequestTag);
	}

	[Fact]
	public void CatTakesTapsOnlyWhileUnlockedAndShowsTheResult()
	{
		Cat cat = Program.StartCat();
		int presses = 0;
		cat.onCatPress = pressed => presses++;
		Assert.False(cat.scoreText.gameObject.activeSelf);
		cat.catItem.Click();
		cat.Disable();
		cat.catItem.Click();
		cat.Enable();
		cat.catItem.Click();
		cat.Display(false, 0);
		cat.catItem.Click();
		// Of the four taps, the first and third count; the tap while disabled and the tap after
		// Display(false, 0) are ignored, giving 2.
		Assert.Equal(2, presses);
		Assert.Equal("cat", cat.catSprite.spriteName);

		cat.Display(true, 150);
		Assert.False(cat.yarn.activeSelf);
		Assert.Equal("+150", cat.scoreText.text);
		// After one second y is 50 to three places, and after two it is 100 with the text hidden,
		// so the score rises 100 evenly over two seconds.
		Go.update(1.0f);
		Assert.Equal(50, cat.scoreText.transform.localPosition.y, 3);
		Assert.True(cat.scoreText.gameObject.activeSelf);
		Go.update(1.0f);
		Assert.Equal(100, cat.scoreText.transform.localPosition.y);
		Assert.False(cat.scoreText.gameObject.activeSelf);
	}

	[Fact]
	public void SpinMovesTheReelsThenPutsThemBack()
	{
		Transform[] reels = { new GameObject().transform, new GameObject().transform };
		// The second reel starts away from the origin, so the final checks show that each reel
		// returns to its own start.
		reels[1].localPosition = new Vector3(100, 0, 0);
		ISpinAnimator animator = Program.BuildSpinAnimator(reels);
		int ends = 0;
		animator.onAnimationEnd = () => ends++;
		animator.animateSpin();
		Go.update(0.5f);
		Assert.True(animator.isAnimatingSpin);
		Assert.True(reels[0].localPosition.y < 0 && reels[1].localPosition.y < 0);
		// Thirty frames of 0.1 seconds add three seconds, enough for the spin to finish; ends then
		// checks that onAnimationEnd fired exactly once.
		for (int frame = 0; frame < 30; frame++)
			Go.update(0.1f);
		Assert.Equal(1, ends);
		Assert.False(animator.isAnimatingSpin);
		Assert.Equal(new Vector3(0, 0, 0), reels[0].localPosition);
		Assert.Equal(new Vector3(100, 0, 0), reels[1].localPosition);
	}

	[Fact]
	public void MuteIsToggledAndKept()
	{
		GameSettingsManager.instance = null;
		GameSettingsManager.sharedManager().toggleMute();
		Assert.Equal(0, AudioListener.volume);
		AudioListener.volume = 1;
		// The second reset makes the new manager read the saved mute back, and the test expects it
		// to apply that mute to the volume again.
		GameSettingsManager.instance = null;
		Assert.True(GameSettingsManager.sharedManager().getMuteSetting());
		Assert.Equal(0, AudioListener.volume);
		GameSettingsManager.sharedManager().toggleMute();
		Assert.Equal(1, AudioListener.volume);
	}

	[Fact]
	public void CoinPackAndAdDataHoldTheirValues()
	{
		CoinPackID pack = new GameObject().AddComponent<CoinPackID>();
		Assert.Null(pack.coinPackID);
		pack.setCoinPackID("coins_1000");
		Assert.Equal("coins_1000", pack.coinPackID);
		AdData ad = new AdData();
		// A new AdData is expected to hold empty URLs and a duration of 5 seconds.
		Assert.Equal("", ad.ImageURL);
		Assert.Equal("", ad.AdURL);
		Assert.Equal(5, ad.Duration_Sec);
	}
}
