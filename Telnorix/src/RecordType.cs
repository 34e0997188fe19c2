using System.Runtime.CompilerServices;

/// <summary>
/// RecordType'enum
/// </summary>
public enum RecordType
{
	/// <summary>
	/// Game is 0 and the default. Enchashment is 2, the last member.
	/// </summary>
	Game,
	Recharge,
	Enchashment
}
