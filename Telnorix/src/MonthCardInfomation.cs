/// <summary>
/// Value pair of an unsigned possess field and a 64-bit signed deadline field.
/// </summary>
public struct MonthCardInfomation
{
	public uint possess;

	public long deadline;
}
