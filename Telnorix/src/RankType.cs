/// <summary>
/// 排行类型
/// </summary>
public enum RankType : byte
{
	/// <summary>
	/// None is explicitly 0. The later members follow as 1 through 4 in a byte.
	/// </summary>
	None = 0,
	RankFriend,
	RankNearBy,
	RankWorld,
	RankIntegral
}
