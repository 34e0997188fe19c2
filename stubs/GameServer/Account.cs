// Server stand-in: an account the login server registered and the platform server keeps in memory.
using System.Collections.Generic;
using telnorix.proto.msg;

namespace GameServer
{
    /// <summary>
    /// A registered account: its registration details, its character once created, its diamonds,
    /// bought emoticons, deposits/withdrawals and finished games, and where it is now.
    /// </summary>
    public class Account
    {
        public uint Id;
        public AccountInfo Info;

        /// <summary>Handed out at log-in; the platform server accepts only this session.</summary>
        public uint SessionId;
        public uint LoginIndex;

        /// <summary>Empty until the character is created (ModifyCharInfo).</summary>
        public string CharName = string.Empty;
        public uint Gender;
        public List<Item> Wardrobe = new List<Item>();
        public int Diamonds;
        public List<int> Emoticons = new List<int>();
        public List<MoneyFlow> MoneyFlows = new List<MoneyFlow>();
        public List<GameRecord> GameRecords = new List<GameRecord>();

        /// <summary>The platform connection it entered on, while open.</summary>
        public Connection Platform;

        /// <summary>The room it sits in and its seat (1 to 4).</summary>
        public Room Room;
        public uint Seat;

        /// <summary>The match it plays, once its room has started.</summary>
        public Match Match;

        public string Name
        {
            get { return Info.accname; }
        }

        public bool HasCharacter
        {
            get { return !string.IsNullOrEmpty(CharName); }
        }
    }
}
