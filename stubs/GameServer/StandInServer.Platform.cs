// Server stand-in for the game's platform server: entering with the session the login server
// handed out, creating the character, a random free name, cancelling the log-in, logging out and
// the heartbeat the client answers; and the pushes of a new name (2176), new diamonds (2178) and a
// system notice (2166). The hall and room requests on the same connection are in the Hall and
// Room parts.
using System;
using telnorix.proto.msg;

namespace GameServer
{
    public partial class StandInServer
    {
        private static readonly string[] NameStems = { "Budi", "Sari", "Agus", "Dewi", "Joko", "Rina", "Eko", "Tika", "Bayu", "Putri" };

        private static Type PlatformMessageType(uint id)
        {
            switch (id)
            {
                case 274: return typeof(EnterServer);
                case 282: return typeof(Logout);
                case 285: return typeof(Heartbeat);
                case 286: return typeof(CancelLogin);
                case 288: return typeof(ModifyCharInfo);
                case 290: return typeof(CharNameReq);
            }
            return RoomMessageType(id);
        }

        private void HandlePlatform(Connection c, uint id, object message)
        {
            switch (id)
            {
                case 274:
                    EnterPlatResp enter = EnterPlat(c, (EnterServer)message);
                    c.Send(0, 275, enter.acc_id, enter);
                    break;
                case 286:
                    CancelLogIn(c);
                    break;
                case 288:
                    ModifyCharInfoResp modify = ModifyCharInfo(c, (ModifyCharInfo)message);
                    c.Send(0, 289, modify.acc_id, modify);
                    break;
                case 290:
                    CharNameResp name = new CharNameResp();
                    name.name = FreeCharName();
                    c.Send(0, 291, AccountIdOf(c), name);
                    break;
                case 282:
                    uint accountId = AccountIdOf(c);
                    LogOut(c);
                    c.Send(0, 283, accountId, new LogoutResp());
                    break;
                case 285:
                    // The client's answer to a heartbeat: kept in the record only.
                    break;
                default:
                    HandleRoom(c, id, message);
                    break;
            }
        }

        private static uint AccountIdOf(Connection c)
        {
            return c.Account == null ? 0 : c.Account.Id;
        }

        /// <summary>
        /// 106 ("Invalid Session") unless the account and session are the ones the login server
        /// handed out. A new account is a freshman (character creation, with a free name offered);
        /// an account in a running match is sent back to it (in_game 1, the game port).
        /// </summary>
        private EnterPlatResp EnterPlat(Connection c, EnterServer req)
        {
            EnterPlatResp resp = new EnterPlatResp();
            Account account = AccountById(req.acc_id);
            if (account == null || account.SessionId == 0 || account.SessionId != req.session_id)
            {
                resp.result = 106;
                return resp;
            }
            if (account.Platform != null && account.Platform != c)
            {
                account.Platform.Account = null;
            }
            account.Platform = c;
            c.Account = account;

            resp.result = 0;
            resp.acc_id = account.Id;
            resp.char_info = CharInfoOf(account);
            if (!account.HasCharacter)
            {
                resp.freshman = 1;
                resp.original_name = FreeCharName();
            }
            else if (InMatch(account))
            {
                resp.in_game = 1;
                resp.game_port = (uint)GamePort;
            }
            return resp;
        }

        private void CancelLogIn(Connection c)
        {
            if (c.Account != null)
            {
                c.Account.SessionId = 0;
                Detach(c);
            }
        }

        private void LogOut(Connection c)
        {
            if (c.Account != null)
            {
                c.Account.SessionId = 0;
                Detach(c);
            }
        }

        /// <summary>The account leaves its room and this connection no longer speaks for it.</summary>
        private void Detach(Connection c)
        {
            Account account = c.Account;
            LeaveRoom(account, ActionType.AT_EXIT);
            if (account.Platform == c)
            {
                account.Platform = null;
            }
            c.Account = null;
        }

        private void PlatformClosed(Connection c)
        {
            if (c.Account != null)
            {
                Detach(c);
            }
        }

        /// <summary>
        /// 150 (LoadingNetwork.OnModifyCharInfoResp keeps the player on character creation) for an
        /// empty name or one another character has.
        /// </summary>
        private ModifyCharInfoResp ModifyCharInfo(Connection c, ModifyCharInfo req)
        {
            ModifyCharInfoResp resp = new ModifyCharInfoResp();
            Account account = c.Account;
            if (account == null)
            {
                resp.result = 106;
                return resp;
            }
            resp.acc_id = account.Id;
            Account holder = AccountByCharName(req.name);
            if (string.IsNullOrEmpty(req.name) || holder != null && holder != account)
            {
                resp.result = 150;
                return resp;
            }
            account.CharName = req.name;
            account.Gender = req.gender;
            account.Wardrobe.Clear();
            foreach (uint avatarId in req.avatar_id)
            {
                Item item = new Item();
                item.uuid = ((ulong)account.Id << 32) | (uint)(account.Wardrobe.Count + 1);
                item.id = avatarId;
                item.is_equipon = 1;
                account.Wardrobe.Add(item);
            }
            resp.result = 0;
            resp.char_info = CharInfoOf(account);
            return resp;
        }

        private CharInfo CharInfoOf(Account account)
        {
            BaseInfo b = new BaseInfo();
            b.accid = account.Id;
            b.charname = account.CharName;
            b.gender = (int)account.Gender;
            b.level = 1;
            b.diamond = account.Diamonds;
            b.online = 1;
            b.modify_status = account.HasCharacter ? 1 : 0;
            // Chat, and the emoticon shop with it, is open to every character.
            b.chat_switch = 1;
            b.emoticons.AddRange(account.Emoticons);
            b.b_wardrobe = WardrobeOf(account);

            CharInfo info = new CharInfo();
            info.charid = account.Id;
            info.accname = account.Name;
            info.charname = account.CharName;
            info.gender = account.Gender;
            info.diamond = account.Diamonds;
            info.b_info = b;
            return info;
        }

        private static Wardrobe WardrobeOf(Account account)
        {
            Wardrobe wardrobe = new Wardrobe();
            foreach (Item item in account.Wardrobe)
            {
                wardrobe.item.Add(ProtoBuf.Serializer.DeepClone(item));
            }
            return wardrobe;
        }

        /// <summary>A name no character has yet.</summary>
        private string FreeCharName()
        {
            while (true)
            {
                string name = NameStems[_random.Next(NameStems.Length)] + _random.Next(100, 10000);
                if (AccountByCharName(name) == null)
                {
                    return name;
                }
            }
        }

        private Account AccountById(uint id)
        {
            foreach (Account account in _accounts.Values)
            {
                if (account.Id == id)
                {
                    return account;
                }
            }
            return null;
        }

        private Account AccountByCharName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            foreach (Account account in _accounts.Values)
            {
                if (string.Equals(account.CharName, name, StringComparison.OrdinalIgnoreCase))
                {
                    return account;
                }
            }
            return null;
        }

        private Account AccountByName(string name)
        {
            Account account;
            if (name == null || !_accounts.TryGetValue(name, out account))
            {
                throw new ArgumentException("No account named " + name);
            }
            return account;
        }

        #region Operator calls

        /// <summary>
        /// Registers an account as the registration form would (province Bali, city Denpasar, bank
        /// BCA "1234567890", the form's first security question answered "A"); with a character
        /// name it also has its character, so its log-in goes straight to the hall.
        /// </summary>
        public void AddAccount(string name, string password, string charName = null, int diamonds = 0)
        {
            lock (_lock)
            {
                AccountInfo info = new AccountInfo();
                info.accname = name;
                info.password = password;
                info.real_name = name;
                info.email = name.ToLowerInvariant() + "@mail.example";
                info.telephone = "081234567890";
                info.province = "Bali";
                info.city = "Denpasar";
                info.bank_name = "BCA";
                info.bank_accname = name;
                info.bank_account = "1234567890";
                info.secret_question = MenuConfig.PertanyaanName[0];
                info.secret_answer = "A";
                Account account = AddAccount(info);
                account.Diamonds = diamonds;
                if (!string.IsNullOrEmpty(charName))
                {
                    account.CharName = charName;
                    account.Gender = 1;
                }
            }
        }

        /// <summary>An account's diamonds, as the server holds them.</summary>
        public int Diamonds(string name)
        {
            lock (_lock)
            {
                return AccountByName(name).Diamonds;
            }
        }

        /// <summary>Sets an account's diamonds and pushes them to it (2178 UpdateDiamond).</summary>
        public void SetDiamonds(string name, int diamonds)
        {
            lock (_lock)
            {
                Account account = AccountByName(name);
                account.Diamonds = diamonds;
                PushDiamonds(account);
            }
        }

        /// <summary>Renames an account's character and pushes the new name to it (2176 UpdateCharname).</summary>
        public void SetCharName(string name, string charName)
        {
            lock (_lock)
            {
                Account account = AccountByName(name);
                account.CharName = charName;
                if (account.Platform != null)
                {
                    UpdateCharname push = new UpdateCharname();
                    push.charname = charName;
                    account.Platform.Send(0, 2176, account.Id, push);
                }
            }
        }

        /// <summary>Sends a system notice (2166 SystemNotice) to every client on the platform server.</summary>
        public void PushSystemNotice(string content)
        {
            lock (_lock)
            {
                SystemNotice notice = new SystemNotice();
                notice.content = content;
                foreach (Connection c in OpenConnections(ServerKind.Platform))
                {
                    c.Send(0, 2166, AccountIdOf(c), notice);
                }
            }
        }

        #endregion

        private void PushDiamonds(Account account)
        {
            if (account.Platform != null)
            {
                UpdateDiamond push = new UpdateDiamond();
                push.acc_id = account.Id;
                push.diamond = account.Diamonds;
                account.Platform.Send(0, 2178, account.Id, push);
            }
        }
    }
}
