/// <summary>
/// Two states, IsOpen 0 and IsClosed 1, so a default-initialized value is IsOpen.
/// </summary>
public enum TaskQuickType
{
	IsOpen,
	IsClosed
}
