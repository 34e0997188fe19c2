/// <summary>
/// Sort keys: Count sits at 2, between SortCharm 1 and SortIntegral 3.
/// </summary>
public enum RankSortType
{
	SortHonour,
	SortCharm,
	Count,
	SortIntegral
}
