// Server stand-in: one player of a match on the game server.
namespace GameServer
{
    /// <summary>A player of a match: its game connection, cash, square and turn-order card.</summary>
    public class MatchPlayer
    {
        public Account Account;
        public Connection Game;

        /// <summary>Its seat in the room and whether it was host there, as the match shows it.</summary>
        public uint Seat;
        public bool Host;
        public bool Loaded;
        public int Card;
        public int Cash;

        /// <summary>The square it stands on, 1 (the start) to 32.</summary>
        public int Pos = 1;

        /// <summary>Turns begun, counted from 1.</summary>
        public int Turns;

        /// <summary>Bankrupt or left the match.</summary>
        public bool Out;
    }
}
