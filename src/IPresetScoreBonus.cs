/// <summary>
/// Bonus set up with a denominator and a tag, then started with a score and an end callback.
/// </summary>
public interface IPresetScoreBonus {
	bool ShouldShowInstructions { get; set; }
	void SetBonusDenominator(int bonusDenominator);
	void SetResourceRequestTag(string resourceRequestTag);
	void StartBonus(int scoreAmount, System.Action onBonusEnd);
}
