//The tiers of a big win
public enum BIG_WIN_TYPE {
	BIG,
	MEGA
}
