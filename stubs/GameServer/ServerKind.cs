// Server stand-in: which of the game's three servers a connection reached.
namespace GameServer
{
    /// <summary>The login server, the platform server (hall and rooms) or the game server (the match).</summary>
    public enum ServerKind
    {
        Login,
        Platform,
        Game
    }
}
