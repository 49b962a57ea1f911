/// <summary>
/// Kinds of win that IWin.getWinType reports.
/// </summary>
public enum WIN_TYPE {
	BIG_WIN,
	BONUS,
	FLYING_SACK
}
