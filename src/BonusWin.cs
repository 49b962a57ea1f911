using UnityEngine;

/// <summary>
/// Bonus round win. The amount is stored as passed in, not computed here from score and multiplyer,
/// so nothing here ties them together.
/// </summary>
public class BonusWin : IWin
{
	//Variables
	private WIN_TYPE winType;
	private long winAmount;
	private int score;
	private int multiplyer;

	//Constructor
	public BonusWin (long winAmount, int score, int multiplyer)
	{
		winType = WIN_TYPE.BONUS;
		this.winAmount = winAmount;
		this.score = score;
		this.multiplyer = multiplyer;
	}

	//Return the bonus score
	public int getBonusScore(){
		return score;
	}

	//Return the bonus multiplyer
	public int getBonusMultiplyer(){
		return multiplyer;
	}

	//Return the win type
	public WIN_TYPE getWinType(){
		return winType;
	}

	//Return the win amount
	public long getWinAmount(){
		return winAmount;
	}
}
