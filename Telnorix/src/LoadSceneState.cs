/// <summary>
/// Three scene-load phases in declared order: NotLoading 0, Loading 1, LoadingFinish 2.
/// </summary>
public enum LoadSceneState
{
	NotLoading,
	Loading,
	LoadingFinish
}
