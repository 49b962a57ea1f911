using UnityEngine;
//Holds information about the players win amount and the type of big win type
public class BigWin : IWin {
	private WIN_TYPE winType;
	private long winAmount;
	private BIG_WIN_TYPE bigWinType;
	//Constructor
	public BigWin(long winAmount, BIG_WIN_TYPE bigWinType){
		// Fixed at construction, so getWinType always reports BIG_WIN. The amount and tier are
		// stored exactly as given, with no checks.
		winType = WIN_TYPE.BIG_WIN;
		this.winAmount = winAmount;
		this.bigWinType = bigWinType;
	}
	//Return the type of big win
	public BIG_WIN_TYPE getBigWinType(){
		return bigWinType;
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
