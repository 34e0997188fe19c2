// Server stand-in: the match a started room plays on the game server.
using System;
using System.Collections.Generic;
using telnorix.proto.config;
using telnorix.proto.msg;

namespace GameServer
{
    /// <summary>
    /// A started room's match: its players, the board (the land data of the room kind's map), who
    /// owns what, whose turn it is and what the server waits for, and the steps played so far.
    /// </summary>
    public class Match
    {
        /// <summary>What the server waits for next.</summary>
        public enum Phase
        {
            /// <summary>Every player to enter and load the board (PlayerLoadEnd).</summary>
            Loading,
            /// <summary>Every player to pick a turn-order card (PlayerSelectCard).</summary>
            ChoosingOrder,
            /// <summary>The active player to roll (PlayerRollDice).</summary>
            Rolling,
            /// <summary>The active player's piece to reach its square (PlayerMoveToDest).</summary>
            Moving,
            /// <summary>The active player to answer the square's offer (PlayerLandOpt or PlayerFinishTurn).</summary>
            Deciding,
            Over
        }

        public Room Room;
        public EnterGameData Kind;
        public Dictionary<int, LandDate> Board;
        public int InitCash;
        public DateTime StartTime;

        /// <summary>By seat.</summary>
        public readonly List<MatchPlayer> Players = new List<MatchPlayer>();

        /// <summary>By turn, once the order cards are picked.</summary>
        public readonly List<MatchPlayer> Order = new List<MatchPlayer>();

        /// <summary>The turn-order card numbers, dealt face down: card number -> place in the order.</summary>
        public readonly Dictionary<int, int> CardPlaces = new Dictionary<int, int>();

        public Phase Waiting = Phase.Loading;
        public int Bout;
        public MatchPlayer Active;

        /// <summary>The land the active player was offered and the parts offered (city: 0..4).</summary>
        public int OfferLand;
        public readonly List<int> OfferParts = new List<int>();

        public readonly Dictionary<int, MatchLand> Owned = new Dictionary<int, MatchLand>();
        public readonly List<GameStepRecord> Steps = new List<GameStepRecord>();

        public MatchPlayer PlayerOf(Account account)
        {
            return Players.Find(p => p.Account == account);
        }

        /// <summary>The players still playing (not bankrupt, not gone).</summary>
        public List<MatchPlayer> InPlay
        {
            get { return Players.FindAll(p => !p.Out); }
        }
    }
}
