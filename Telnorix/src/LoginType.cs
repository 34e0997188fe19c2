/// <summary>
/// Login modes with None as 0, then QuickGame 1, AccountLogin 2, PlatformLogin 3.
/// </summary>
public enum LoginType
{
	None,
	QuickGame,
	AccountLogin,
	PlatformLogin
}
