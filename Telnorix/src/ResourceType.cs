/// <summary>
/// Four resource kinds with implicit values: UI 0, Scene 1, Prefab 2, AssetBundle 3.
/// </summary>
public enum ResourceType
{
	UI,
	Scene,
	Prefab,
	AssetBundle
}
