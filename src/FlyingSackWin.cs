using UnityEngine;

public class FlyingSackWin : IWin
{
	//Variables
	private long winAmount;

	//Constructor
	public FlyingSackWin (long winAmount)
	{
		this.winAmount = winAmount;
	}

	//Return the win type
	public WIN_TYPE getWinType(){
		// The type is a constant rather than a field, so every instance reports FLYING_SACK.
		return WIN_TYPE.FLYING_SACK;
	}

	//Return the win amount
	public long getWinAmount(){
		return winAmount;
	}


}
