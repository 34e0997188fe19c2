// Server stand-in: a land of a match's board that a player owns.
namespace GameServer
{
    /// <summary>
    /// An owned land: its owner and, for a city, the parts standing on it (0 the land, 1..3 the
    /// buildings, 4 the landmark).
    /// </summary>
    public class MatchLand
    {
        public MatchPlayer Owner;
        public readonly bool[] Parts = new bool[5];
    }
}
