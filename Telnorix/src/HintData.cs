/// <summary>
/// Value pair of a 16-bit unsigned id and its info string, copied on assignment.
/// </summary>
public struct HintData
{
	public ushort id;

	public string info;
}
