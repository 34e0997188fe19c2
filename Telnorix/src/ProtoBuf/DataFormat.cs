/*
 * Five encoding choices with implicit values, from Default 0 through Group 4.
 */
namespace ProtoBuf
{
	public enum DataFormat
	{
		Default,
		ZigZag,
		TwosComplement,
		FixedSize,
		Group
	}
}
