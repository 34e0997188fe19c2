/// <summary>
/// Five load phases, from None 0 through LoadStart, Loading and LoadFinish to LoadClose 4.
/// </summary>
public enum LoadState
{
	None,
	LoadStart,
	Loading,
	LoadFinish,
	LoadClose
}
