/// <summary>
/// Byte-backed store platforms: None 0, APPStore 1, AndroidMarket 2.
/// </summary>
public enum StorePlatform : byte
{
	None,
	APPStore,
	AndroidMarket
}
