/// <summary>
/// Picks a random multiple of the denominator within 75 to 625; the int Random.Range excludes its
/// maximum, so denominator 25 gives Range(3, 25) times 25, yielding 75 to 600.
/// </summary>
public class BonusScoreGenerator {

	public static readonly int MAX_SCORE_MULTIPLYIER = 625;
	public static readonly int MIN_SCORE_MULTIPLYIER = 75;

	private int mLowestBonusDenomination;

	public BonusScoreGenerator(int LowestBonusDenomination)
	{
		mLowestBonusDenomination = LowestBonusDenomination;
	}

	public int GenerateBonusScore() {

		return UnityEngine.Random.Range(
			(int)UnityEngine.Mathf.Ceil((float)MIN_SCORE_MULTIPLYIER / mLowestBonusDenomination),
			MAX_SCORE_MULTIPLYIER / mLowestBonusDenomination
		) * mLowestBonusDenomination;

	}

}
