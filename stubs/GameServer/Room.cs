// Server stand-in: a room of the platform server, four seats of one room type (game type).
using System.Collections.Generic;

namespace GameServer
{
    /// <summary>
    /// Four seats (1 to 4), each open or closed by the host; who sits where, who is host, who is
    /// ready; and whether its match has started.
    /// </summary>
    public class Room
    {
        public const int SeatCount = 4;

        public uint Id;
        public uint GameType;
        public Account Host;
        public bool Started;

        /// <summary>While the room can start: the host that must start it, and the time it has.</summary>
        public Account IdleHost;
        public System.Threading.Timer IdleKick;

        /// <summary>Indexed by seat; index 0 is unused.</summary>
        public readonly Account[] Seats = new Account[SeatCount + 1];
        public readonly bool[] ClosedSeats = new bool[SeatCount + 1];
        public readonly HashSet<Account> Ready = new HashSet<Account>();

        /// <summary>The seated players, by seat.</summary>
        public List<Account> Members
        {
            get
            {
                List<Account> list = new List<Account>();
                for (int seat = 1; seat <= SeatCount; seat++)
                {
                    if (Seats[seat] != null)
                    {
                        list.Add(Seats[seat]);
                    }
                }
                return list;
            }
        }

        /// <summary>The lowest open empty seat, or 0 when there is none.</summary>
        public uint FreeSeat()
        {
            for (int seat = 1; seat <= SeatCount; seat++)
            {
                if (Seats[seat] == null && !ClosedSeats[seat])
                {
                    return (uint)seat;
                }
            }
            return 0;
        }

        /// <summary>At least two players, and every one but the host ready.</summary>
        public bool CanStart
        {
            get
            {
                List<Account> members = Members;
                if (members.Count < 2)
                {
                    return false;
                }
                foreach (Account a in members)
                {
                    if (a != Host && !Ready.Contains(a))
                    {
                        return false;
                    }
                }
                return true;
            }
        }
    }
}
