/// <summary>
/// Kinds of tip, with fixed numbers that leave gaps between them.
/// </summary>
public enum tipkind {
	COOL = 0,
	HOT = 1,
	MISSION = 4,
	ONEHUN = 5,
	DIANGONG = 9,
	COMPLAIN = 10
}
