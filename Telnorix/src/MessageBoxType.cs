/// <summary>
/// Byte-backed message box kinds: None 0, then Gold, Gem, Rmb and Bean as 1 to 4.
/// </summary>
public enum MessageBoxType : byte
{
	None,
	Gold,
	Gem,
	Rmb,
	Bean
}
