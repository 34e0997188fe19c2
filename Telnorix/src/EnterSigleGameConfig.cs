/// <summary>
/// The single-game gold table (XML/singlegetgold). Boot creates it, but nothing in the client
/// reads from it, so it holds nothing.
/// </summary>
public class EnterSigleGameConfig
{
}
