// Server stand-in for the game's game server: the match a started room plays.
using System;
using telnorix.proto.msg;

namespace GameServer
{
    public partial class StandInServer
    {
        private static Type GameMessageType(uint id)
        {
            switch (id)
            {
                case 274: return typeof(EnterServer);
            }
            return null;
        }

        private void HandleGame(Connection c, uint id, object message)
        {
        }

        private void GameClosed(Connection c)
        {
        }

        /// <summary>Whether the account plays in a running match.</summary>
        private bool InMatch(Account account)
        {
            return false;
        }

        /// <summary>A started room's match begins: its players are expected on the game server.</summary>
        private void StartMatch(Room room)
        {
        }
    }
}
