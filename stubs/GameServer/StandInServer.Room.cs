// Server stand-in for the platform server's rooms: rooms of four seats per room type, entering
// one, and the room actions (515 RoomAction) with their notices to everyone in the room: 514
// RoommateInfoNotify (who sits where), 516 ActionNotify (ready, cancel, change seat, change room,
// leave, kick, close/open a seat, start; and exit when a client goes away) and 526 StartGameNotify
// (the game server's port) when the host starts. A host who doesn't start a room that can start
// is kicked after a while (will_kick on the notices meanwhile).
using System;
using System.Collections.Generic;
using System.Threading;
using telnorix.proto.msg;

namespace GameServer
{
    public partial class StandInServer
    {
        /// <summary>ActionNotify.result when a player has fewer diamonds than the room needs ("Berlian tidak cukup").</summary>
        public const int NotEnoughDiamonds = 804;

        /// <summary>ActionNotify.result for a room action that isn't allowed; the client drops it silently.</summary>
        public const int ActionRefused = 1;

        /// <summary>
        /// The seconds a host has to start a room that can start before being kicked: the
        /// countdown RoomModule.MasterStartTips shows the host on a notice with will_kick.
        /// </summary>
        public const int IdleKickSeconds = 15;

        private readonly List<Room> _rooms = new List<Room>();
        private uint _nextRoomId = 1;

        private static Type RoomMessageType(uint id)
        {
            switch (id)
            {
                case 515: return typeof(RoomAction);
            }
            return null;
        }

        private void HandleRoom(Connection c, uint id, object message)
        {
            Account account = c.Account;
            if (account == null)
            {
                return;
            }
            switch (id)
            {
                case 515:
                    RoomAction(account, (RoomAction)message);
                    break;
            }
        }

        /// <summary>
        /// Seats the account in the first room of that type with an open seat and no match
        /// running, else in a new room where it is host; avoid is a room not to be chosen (the one
        /// a room change leaves). The newcomer is told of everyone seated, the others of it.
        /// </summary>
        private Room EnterRoom(Account account, uint gameType, Room avoid)
        {
            Room room = _rooms.Find(r => r != avoid && r.GameType == gameType && !r.Started && r.FreeSeat() != 0);
            if (room == null)
            {
                room = new Room();
                room.Id = _nextRoomId++;
                room.GameType = gameType;
                _rooms.Add(room);
            }
            uint seat = room.FreeSeat();
            room.Seats[seat] = account;
            if (room.Host == null)
            {
                room.Host = account;
            }
            account.Room = room;
            account.Seat = seat;
            WatchIdleHost(room);
            return room;
        }

        /// <summary>Sends the roommate notices of a newcomer: all seated to it, it to the others.</summary>
        private void SendRoommates(Room room, Account newcomer)
        {
            foreach (Account member in room.Members)
            {
                SendToPlatform(newcomer, 514, RoommateOf(member));
                if (member != newcomer)
                {
                    SendToPlatform(member, 514, RoommateOf(newcomer));
                }
            }
        }

        private RoommateInfoNotify RoommateOf(Account account)
        {
            RoommateInfoNotify notify = new RoommateInfoNotify();
            notify.info = MemberInfo(account, account.Seat, account.Room.Host == account, account.Room.Ready.Contains(account));
            return notify;
        }

        /// <summary>A player as the others in its room and match see it.</summary>
        private static CharInfoForOthers MemberInfo(Account account, uint seat, bool host, bool ready)
        {
            CharInfoForOthers info = new CharInfoForOthers();
            info.accid = account.Id;
            info.charname = account.CharName;
            info.gender = account.Gender;
            info.room_pos = seat;
            info.is_room_master = host ? 1u : 0u;
            info.is_room_ready = ready ? 1u : 0u;
            info.avatar = WardrobeOf(account);
            return info;
        }

        private void RoomAction(Account account, RoomAction req)
        {
            Room room = account.Room;
            if (room == null && req.type == ActionType.AT_CHANGE_ROOM)
            {
                // From the hall (ChooseGameTypeModule.EnterRoom): pos is the kind of room.
                EnterFromHall(account, req);
                return;
            }
            if (room == null || room.Started)
            {
                Refuse(account, req, ActionRefused);
                return;
            }
            bool host = room.Host == account;
            switch (req.type)
            {
                case ActionType.AT_READY:
                case ActionType.AT_CANCEL:
                    if (host)
                    {
                        Refuse(account, req, ActionRefused);
                        return;
                    }
                    if (req.type == ActionType.AT_READY)
                    {
                        room.Ready.Add(account);
                    }
                    else
                    {
                        room.Ready.Remove(account);
                    }
                    WatchIdleHost(room);
                    Broadcast(room, Notice(room, req.type, account, account.Seat, 0));
                    break;

                case ActionType.AT_CHANGE_POS:
                    if (req.pos < 1 || req.pos > Room.SeatCount || room.Seats[req.pos] != null || room.ClosedSeats[req.pos])
                    {
                        Refuse(account, req, ActionRefused);
                        return;
                    }
                    uint old = account.Seat;
                    room.Seats[old] = null;
                    room.Seats[req.pos] = account;
                    account.Seat = req.pos;
                    Broadcast(room, Notice(room, ActionType.AT_CHANGE_POS, account, req.pos, old));
                    break;

                case ActionType.AT_LEAVE:
                    LeaveRoom(account, ActionType.AT_LEAVE);
                    break;

                case ActionType.AT_CHANGE_ROOM:
                    uint gameType = room.GameType;
                    LeaveRoom(account, ActionType.AT_CHANGE_ROOM);
                    Room next = EnterRoom(account, gameType, room);
                    SendRoommates(next, account);
                    break;

                case ActionType.AT_KICK:
                    Account kicked = req.pos >= 1 && req.pos <= Room.SeatCount ? room.Seats[req.pos] : null;
                    if (!host || kicked == null || kicked == account)
                    {
                        Refuse(account, req, ActionRefused);
                        return;
                    }
                    LeaveRoom(kicked, ActionType.AT_KICK);
                    break;

                case ActionType.AT_CLOSE:
                case ActionType.AT_OPEN:
                    if (!host || req.pos < 1 || req.pos > Room.SeatCount || room.Seats[req.pos] != null)
                    {
                        Refuse(account, req, ActionRefused);
                        return;
                    }
                    room.ClosedSeats[req.pos] = req.type == ActionType.AT_CLOSE;
                    Broadcast(room, Notice(room, req.type, account, req.pos, 0));
                    break;

                case ActionType.AT_START:
                    StartRoom(account, req);
                    break;

                default:
                    Refuse(account, req, ActionRefused);
                    break;
            }
        }

        /// <summary>
        /// Enters a room of the kind asked for (an EnterGameData ID), if the account has the
        /// diamonds that kind needs (else 804).
        /// </summary>
        private void EnterFromHall(Account account, RoomAction req)
        {
            if (Data.Rooms.GetDate(req.pos) == null)
            {
                Refuse(account, req, ActionRefused);
                return;
            }
            if (account.Diamonds < RoomDiamondNeed(req.pos))
            {
                Refuse(account, req, NotEnoughDiamonds);
                return;
            }
            SendRoommates(EnterRoom(account, req.pos, null), account);
        }

        /// <summary>
        /// Only the host starts, only when at least two sit and all but the host are ready, and
        /// only when everyone has the diamonds the room needs (else 804). Then everyone is told the
        /// game server's port.
        /// </summary>
        private void StartRoom(Account account, RoomAction req)
        {
            Room room = account.Room;
            if (room.Host != account || !room.CanStart)
            {
                Refuse(account, req, ActionRefused);
                return;
            }
            int need = RoomDiamondNeed(room.GameType);
            foreach (Account member in room.Members)
            {
                if (member.Diamonds < need)
                {
                    Refuse(account, req, NotEnoughDiamonds);
                    return;
                }
            }
            room.Started = true;
            WatchIdleHost(room);
            Broadcast(room, Notice(room, ActionType.AT_START, account, account.Seat, 0));
            StartGameNotify start = new StartGameNotify();
            start.game_srv_port = (uint)GamePort;
            foreach (Account member in room.Members)
            {
                SendToPlatform(member, 526, start);
            }
            StartMatch(room);
        }

        /// <summary>
        /// Takes the account out of its room and tells everyone there, the account too (type
        /// AT_LEAVE, AT_KICK, AT_CHANGE_ROOM or AT_EXIT). A leaving host passes host to the lowest
        /// occupied seat, as RoomModule.ChangeMaster does; an empty room goes away.
        /// </summary>
        private void LeaveRoom(Account account, ActionType type)
        {
            Room room = account.Room;
            if (room == null)
            {
                return;
            }
            ActionNotify notice = Notice(room, type, account, account.Seat, 0);
            List<Account> told = room.Members;
            room.Seats[account.Seat] = null;
            room.Ready.Remove(account);
            account.Room = null;
            account.Seat = 0;
            if (room.Host == account)
            {
                List<Account> rest = room.Members;
                room.Host = rest.Count > 0 ? rest[0] : null;
                if (room.Host != null)
                {
                    room.Ready.Remove(room.Host);
                }
            }
            if (room.Host == null)
            {
                _rooms.Remove(room);
            }
            notice.can_start = room.CanStart ? 1 : 0;
            notice.will_kick = WillKick(room);
            WatchIdleHost(room);
            foreach (Account member in told)
            {
                SendToPlatform(member, 516, notice);
            }
        }

        private ActionNotify Notice(Room room, ActionType type, Account account, uint pos, uint oldPos)
        {
            ActionNotify notice = new ActionNotify();
            notice.result = 0;
            notice.accid = account.Id;
            notice.type = type;
            notice.pos = pos;
            notice.old_pos = oldPos;
            notice.can_start = room.CanStart ? 1 : 0;
            notice.will_kick = WillKick(room);
            return notice;
        }

        /// <summary>1 while the room can start and hasn't: its host is then kicked unless it starts in time.</summary>
        private static int WillKick(Room room)
        {
            return room.CanStart && !room.Started ? 1 : 0;
        }

        /// <summary>
        /// Times the host of a room that can start: after IdleKickSeconds without a start the host
        /// is kicked. The time runs anew for a new host, and stops when the room can't start.
        /// </summary>
        private void WatchIdleHost(Room room)
        {
            if (WillKick(room) == 1 && room.Host != null)
            {
                if (room.IdleKick != null && room.IdleHost == room.Host)
                {
                    return;
                }
                StopIdleKick(room);
                Account host = room.Host;
                room.IdleHost = host;
                room.IdleKick = new Timer(state => KickIdleHost(room, host), null, IdleKickSeconds * 1000, Timeout.Infinite);
            }
            else
            {
                StopIdleKick(room);
            }
        }

        private static void StopIdleKick(Room room)
        {
            if (room.IdleKick != null)
            {
                room.IdleKick.Dispose();
                room.IdleKick = null;
                room.IdleHost = null;
            }
        }

        private void KickIdleHost(Room room, Account host)
        {
            lock (_lock)
            {
                if (_stopped || room.IdleHost != host || room.Host != host || WillKick(room) == 0)
                {
                    return;
                }
                StopIdleKick(room);
                LeaveRoom(host, ActionType.AT_KICK);
            }
        }

        private void Refuse(Account account, RoomAction req, int result)
        {
            ActionNotify notice = new ActionNotify();
            notice.result = result;
            notice.accid = account.Id;
            notice.type = req.type;
            notice.pos = req.pos;
            SendToPlatform(account, 516, notice);
        }

        private void Broadcast(Room room, ActionNotify notice)
        {
            foreach (Account member in room.Members)
            {
                SendToPlatform(member, 516, notice);
            }
        }

        private static void SendToPlatform<T>(Account account, uint id, T message)
        {
            if (account.Platform != null)
            {
                account.Platform.Send(0, id, account.Id, message);
            }
        }

        /// <summary>The diamonds a player needs to start a match of that room type.</summary>
        private static int RoomDiamondNeed(uint gameType)
        {
            EnterGameData data = Data.Rooms.GetDate(gameType);
            return data == null ? 0 : data.DiamondLimit;
        }
    }
}
