/// <summary>
/// Rank filters ALL 0, Man 1 and Woman 2, followed by Count at 3.
/// </summary>
public enum RankBySex
{
	ALL,
	Man,
	Woman,
	Count
}
