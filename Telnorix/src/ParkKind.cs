/// <summary>
/// 泊位类型
/// </summary>
public enum ParkKind
{
	/// <summary>
	/// Bule is 0, which makes it the default, and Red is 1.
	/// </summary>
	Bule,
	Red
}
