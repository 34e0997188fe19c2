/// <summary>
/// The card-draw cost table (XML/extractItem). Boot creates it, but nothing in the client reads
/// from it, so it holds nothing.
/// </summary>
public class GetCardQualityCost
{
}
