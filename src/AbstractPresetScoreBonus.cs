/*
 * Unity component base for a preset score bonus: it keeps a lowest bonus denominator, a resource
 * request tag and an instructions flag, set through overridable setters.
 */
using UnityEngine;

public class AbstractPresetScoreBonus : MonoBehaviour, IPresetScoreBonus {

	public int LOWEST_BONUS_DENOMINATOR;
	public string resourceRequestTag;

	private bool mShouldShowInstructions = false;
	public bool ShouldShowInstructions {
		get {
			return mShouldShowInstructions;
		}
		set { 
			mShouldShowInstructions = value;
		}
	}

	public virtual void SetBonusDenominator(int bonusDenominator) {
		LOWEST_BONUS_DENOMINATOR = bonusDenominator;
	}

	public virtual void SetResourceRequestTag(string resourceRequestTag) {
		this.resourceRequestTag = resourceRequestTag;
	}

	/// <summary>
	/// The default does nothing and never invokes onBonusEnd, so a caller waiting on that callback
	/// gets none unless a subclass overrides this.
	/// </summary>
	public virtual void StartBonus(int scoreAmount, System.Action onBonusEnd) {

	}

}
