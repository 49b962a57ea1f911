//A win the player has made: its type and its amount
public interface IWin {
	WIN_TYPE getWinType();
	long getWinAmount();
}
