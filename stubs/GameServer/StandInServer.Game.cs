// Server stand-in for the game's game server: the match a started room plays, with the ids of the
// client's GameNetWork. It takes the room's players as they enter (274 -> 523 EnterGameResp),
// waits until all have loaded the board, deals the turn-order cards and, once all are picked,
// gives the turns in that order: it rolls the dice, moves the piece, offers the unowned city or
// park reached (and the buildings of one's own city) at the prices of the shipped land data,
// takes the tolls of the others' lands, and ends the match after the last round or when one
// player is left, with NotifyGameResult and the diamonds won or lost. The other squares, cards,
// prison, loans and mini-games are not played: their squares just end the turn.
using System;
using System.Collections.Generic;
using System.Linq;
using telnorix.proto.config;
using telnorix.proto.msg;

namespace GameServer
{
    public partial class StandInServer
    {
        /// <summary>The rounds a match lasts (EnterGameResp.max_bout).</summary>
        public int MatchRounds = 20;

        /// <summary>The seconds a match lasts (EnterGameResp.max_time); none are played past it.</summary>
        public int MatchSeconds = 1800;

        /// <summary>The seconds a player is shown to act in (NotifyPlayerTurn.count_down).</summary>
        public int TurnSeconds = 30;

        private readonly List<Match> _matches = new List<Match>();

        private static Type GameMessageType(uint id)
        {
            switch (id)
            {
                case 274: return typeof(EnterServer);
                case GameNetWork.PLAYER_LOAD_END: return typeof(PlayerLoadEnd);
                case GameNetWork.PLAYER_SELECT_CARD: return typeof(PlayerSelectCard);
                case GameNetWork.PLAYER_ROLL_DICE: return typeof(PlayerRollDice);
                case GameNetWork.PLAYER_LAND_OPT: return typeof(PlayerLandOpt);
                case GameNetWork.PLAYER_JAIL_BREAK: return typeof(PlayerJailBreak);
                case GameNetWork.PLAYER_WITHDRAW: return typeof(PlayerWithdrawReq);
                case GameNetWork.PLAYER_EQUIP_CARD: return typeof(PlayerEquipCard);
                case GameNetWork.PLAYER_USE_CARD_OPT: return typeof(PlayerUseCardOpt);
                case GameNetWork.PLAYER_CANCEL_OPT: return typeof(PlayerCancelOpt);
                case GameNetWork.PLAYER_DISPLAY_END: return typeof(PlayerDisplayEnd);
                case GameNetWork.PLAYER_FINISH_TURN: return typeof(PlayerFinishTurn);
                case GameNetWork.PLAYER_LEAVE_GAME: return typeof(PlayerLeaveGame);
                case GameNetWork.PLAYER_LOAN: return typeof(PlayerLoan);
                case GameNetWork.PLAYER_OPT_MINIGAME: return typeof(PlayerOptMiniGame);
                case GameNetWork.PLAYER_ROB_OTHER: return typeof(PlayerRobOther);
                case GameNetWork.PLAYER_ROOT_OTHER: return typeof(PlayerRootOther);
                case GameNetWork.PLAYER_SET_AUTO: return typeof(PlayerSetAuto);
                case GameNetWork.PLAYER_SIGN_LAND: return typeof(PlayerSignLand);
                case GameNetWork.PLAYER_STEPS_TO_CASH_STRAPPED: return typeof(PlayerStepsToCashStrapped);
                case GameNetWork.PLAYER_SELL_LAND: return typeof(PlayerSellLand);
                case GameNetWork.GAME_STEP_RECORDS_REQ: return typeof(GameStepRecordsReq);
                case GameNetWork.VERIFY_GAME_RESULT: return typeof(VerifyGameResult);
                case GameNetWork.PLAYER_FLY_TO: return typeof(PlayerFlyTo);
                case GameNetWork.PLAYER_MOVE_TO_DEST: return typeof(PlayerMoveToDest);
            }
            return null;
        }

        private void HandleGame(Connection c, uint id, object message)
        {
            if (id == 274)
            {
                EnterGameResp enter = EnterGame(c, (EnterServer)message);
                c.Send(0, 523, AccountIdOf(c), enter);
                return;
            }
            Match match = c.Account == null ? null : c.Account.Match;
            MatchPlayer player = match == null ? null : match.PlayerOf(c.Account);
            if (player == null || match.Waiting == Match.Phase.Over || MatchRequest(c, match, player, id, message))
            {
                return;
            }
            switch (id)
            {
                case GameNetWork.PLAYER_LOAD_END:
                    LoadEnd(match, player);
                    break;
                case GameNetWork.PLAYER_SELECT_CARD:
                    SelectCard(match, player, ((PlayerSelectCard)message).card_id);
                    break;
                case GameNetWork.PLAYER_ROLL_DICE:
                    Roll(match, player, (PlayerRollDice)message);
                    break;
                case GameNetWork.PLAYER_MOVE_TO_DEST:
                    if (match.Waiting == Match.Phase.Moving && match.Active == player && ((PlayerMoveToDest)message).player_id == player.Account.Id)
                    {
                        Arrive(match, player);
                    }
                    break;
                case GameNetWork.PLAYER_LAND_OPT:
                    LandOpt(match, player, (PlayerLandOpt)message);
                    break;
                case GameNetWork.PLAYER_FINISH_TURN:
                    if (match.Waiting == Match.Phase.Deciding && match.Active == player)
                    {
                        EndTurn(match);
                    }
                    break;
                case GameNetWork.PLAYER_LEAVE_GAME:
                    LeaveMatch(match, player);
                    break;
                case GameNetWork.PLAYER_JAIL_BREAK:
                case GameNetWork.PLAYER_DISPLAY_END:
                case GameNetWork.PLAYER_OPT_MINIGAME:
                case GameNetWork.PLAYER_CANCEL_OPT:
                case GameNetWork.PLAYER_STEPS_TO_CASH_STRAPPED:
                case GameNetWork.PLAYER_SELL_LAND:
                case GameNetWork.PLAYER_WITHDRAW:
                    SquareRequest(match, player, id, message);
                    break;
                case GameNetWork.GAME_STEP_RECORDS_REQ:
                    GameStepRecordsResp steps = new GameStepRecordsResp();
                    steps.records.AddRange(match.Steps);
                    c.Send(0, GameNetWork.GAME_STEP_RECORDS_RESP, player.Account.Id, steps);
                    break;
            }
        }

        private void GameClosed(Connection c)
        {
            Match match = c.Account == null ? null : c.Account.Match;
            MatchPlayer player = match == null ? null : match.PlayerOf(c.Account);
            if (player != null && player.Game == c)
            {
                player.Game = null;
            }
        }

        /// <summary>Whether the account plays in a running match.</summary>
        private static bool InMatch(Account account)
        {
            return account.Match != null && account.Match.Waiting != Match.Phase.Over;
        }

        /// <summary>
        /// A started room's match: its players in seat order, each with the room kind's diamond
        /// need in cash at the kind's exchange rate (EnterGameData.ExchangeMultiple cash a diamond).
        /// </summary>
        private void StartMatch(Room room)
        {
            Match match = new Match();
            match.Room = room;
            match.Kind = Data.Rooms.GetDate(room.GameType);
            match.Board = Data.Rooms.GetCurrentLand(match.Kind.MapName);
            match.InitCash = MatchCash > 0 ? MatchCash : match.Kind.DiamondLimit * match.Kind.ExchangeMultiple;
            match.StartTime = DateTime.UtcNow;
            foreach (Account account in room.Members)
            {
                MatchPlayer player = new MatchPlayer();
                player.Account = account;
                player.Seat = account.Seat;
                player.Host = room.Host == account;
                player.Cash = match.InitCash;
                match.Players.Add(player);
                account.Match = match;
            }
            List<int> places = Enumerable.Range(0, match.Players.Count).OrderBy(i => _random.Next()).ToList();
            for (int card = 1; card <= match.Players.Count; card++)
            {
                match.CardPlaces[card] = places[card - 1];
            }
            _matches.Add(match);
        }

        /// <summary>
        /// 523: the match the account plays (result 106 when it plays none or the log-in index is
        /// not its own); is_reconnect when it had loaded the board before.
        /// </summary>
        private EnterGameResp EnterGame(Connection c, EnterServer req)
        {
            EnterGameResp resp = new EnterGameResp();
            Account account = AccountById(req.acc_id);
            if (account == null || !InMatch(account) || account.LoginIndex != req.login_index)
            {
                resp.result = 106;
                return resp;
            }
            Match match = account.Match;
            MatchPlayer player = match.PlayerOf(account);
            player.Game = c;
            c.Account = account;
            resp.result = 0;
            resp.is_reconnect = player.Loaded ? 1 : 0;
            resp.game_type = match.Kind.ID;
            resp.scene_id = match.Kind.MapName;
            resp.max_bout = MatchRounds;
            resp.bout = match.Bout;
            resp.max_time = MatchSeconds;
            resp.args = ExpenseArgs();
            foreach (MatchPlayer p in match.Players)
            {
                EnterGameResp.PlayerInfo info = new EnterGameResp.PlayerInfo();
                info.member_info = MemberInfo(p.Account, p.Seat, p.Host, false);
                resp.players.Add(info);
            }
            return resp;
        }

        /// <summary>
        /// Once every player still in has loaded: everyone's cash and the turn-order cards. A
        /// player loading again (back into a running match) is sent the match as it stands.
        /// </summary>
        private void LoadEnd(Match match, MatchPlayer player)
        {
            bool again = player.Loaded;
            player.Loaded = true;
            if (match.Waiting == Match.Phase.Loading)
            {
                ChooseOrderWhenLoaded(match);
                return;
            }
            if (!again || player.Game == null)
            {
                return;
            }
            player.Game.Send(0, GameNetWork.INIT_PLAYER_CASH, player.Account.Id, InitCashNotice(match));
            foreach (KeyValuePair<int, MatchLand> land in match.Owned)
            {
                player.Game.Send(0, GameNetWork.SYNC_PLAYER_LAND_OPT, player.Account.Id, LandNotice(land.Key, land.Value, land.Value.Owner, 0));
            }
            if (match.Active != null)
            {
                player.Game.Send(0, GameNetWork.NOTIFY_PLAYER_TURN, player.Account.Id, TurnNotice(match));
            }
        }

        private void ChooseOrderWhenLoaded(Match match)
        {
            if (match.InPlay.TrueForAll(p => p.Loaded))
            {
                BroadcastGame(match, GameNetWork.INIT_PLAYER_CASH, InitCashNotice(match));
                BroadcastGame(match, GameNetWork.NOTIFY_START_CHOOSE_ORDER, new NotifyStartChooseOrder());
                match.Waiting = Match.Phase.ChoosingOrder;
            }
        }

        /// <summary>
        /// Each player picks one of the face-down cards 1..n; when all have, the cards are turned
        /// and the turns go in their order.
        /// </summary>
        private void SelectCard(Match match, MatchPlayer player, int card)
        {
            if (match.Waiting != Match.Phase.ChoosingOrder || player.Card != 0 || player.Out
                || !match.CardPlaces.ContainsKey(card) || match.Players.Exists(p => p.Card == card))
            {
                return;
            }
            player.Card = card;
            SyncPlayerChooseOrder pick = new SyncPlayerChooseOrder();
            pick.player_id = player.Account.Id;
            pick.card_id = card;
            BroadcastGame(match, GameNetWork.SYNC_PLAYER_CHOOSE_ORDER, pick);
            TurnOrderWhenPicked(match);
        }

        private void TurnOrderWhenPicked(Match match)
        {
            List<MatchPlayer> playing = match.InPlay;
            if (!playing.TrueForAll(p => p.Card != 0))
            {
                return;
            }
            match.Order.AddRange(playing.OrderBy(p => match.CardPlaces[p.Card]));
            NotifyChooseOrderResult result = new NotifyChooseOrderResult();
            foreach (MatchPlayer p in match.Order)
            {
                SyncPlayerChooseOrder order = new SyncPlayerChooseOrder();
                order.player_id = p.Account.Id;
                order.card_id = p.Card;
                result.orders.Add(order);
            }
            BroadcastGame(match, GameNetWork.NOTIFY_CHOOSE_ORDER_RESULT, result);
            match.Bout = 1;
            BeginTurn(match, match.Order[0]);
        }

        private void BeginTurn(Match match, MatchPlayer player)
        {
            match.Active = player;
            player.Turns++;
            match.Waiting = Match.Phase.Rolling;
            BroadcastGame(match, GameNetWork.NOTIFY_PLAYER_TURN, TurnNotice(match));
            if (player.PrisonTurns > 0)
            {
                PrisonTurn(match, player);
            }
        }

        private NotifyPlayerTurn TurnNotice(Match match)
        {
            NotifyPlayerTurn turn = new NotifyPlayerTurn();
            turn.player_id = match.Active.Account.Id;
            turn.bout = match.Bout;
            turn.remain_time = RemainingSeconds(match);
            turn.count_down = TurnSeconds;
            return turn;
        }

        private int RemainingSeconds(Match match)
        {
            return Math.Max(0, MatchSeconds - (int)(DateTime.UtcNow - match.StartTime).TotalSeconds);
        }

        /// <summary>
        /// Two dice: the values asked for with a type 4 roll, else random. The piece goes on by
        /// their sum; passing or reaching the start pays the start's amount.
        /// </summary>
        private void Roll(Match match, MatchPlayer player, PlayerRollDice req)
        {
            if (match.Waiting != Match.Phase.Rolling || match.Active != player)
            {
                return;
            }
            int v1, v2;
            DiceOf(req, out v1, out v2);
            Walk(match, player, v1, v2);
        }

        /// <summary>
        /// The dice shown to everyone and the piece moved on by their sum (MoveBy); passing or
        /// reaching the start pays the start's amount.
        /// </summary>
        private void Walk(Match match, MatchPlayer player, int v1, int v2)
        {
            SyncPlayerRollResult roll = new SyncPlayerRollResult();
            roll.player_id = player.Account.Id;
            roll.roll_value1 = (uint)v1;
            roll.roll_value2 = (uint)v2;
            BroadcastGame(match, GameNetWork.SYNC_PLAYER_ROLL_RESULT, roll);
            GameStepRecord step = Step(match, player, GameStepRecord.GameStepType.GST_ROLL);
            step.roll_value1 = (uint)v1;
            step.roll_value2 = (uint)v2;
            MoveBy(match, player, v1 + v2);
            step.land_id = (uint)player.Pos;
        }

        private void MoveBy(Match match, MatchPlayer player, int steps)
        {
            int size = match.Board.Count;
            int walked = player.Pos - 1 + steps;
            player.Pos = walked % size + 1;
            match.Waiting = Match.Phase.Moving;
            if (walked >= size)
            {
                PassStart(match, player);
            }
            NotifyPlayerMoveTo move = new NotifyPlayerMoveTo();
            move.player_id = player.Account.Id;
            move.land_id = player.Pos;
            move.bout = match.Bout;
            move.type = NotifyPlayerMoveTo.MoveType.NORAMAL;
            BroadcastGame(match, GameNetWork.NOTIFY_PLAYER_MOVE_TO, move);
            if (walked >= size)
            {
                player.Cash += match.Board[1].Landlv1Toll;
                BroadcastGame(match, GameNetWork.SYNC_PLAYER_CASH, CashNotice(match));
            }
        }

        /// <summary>
        /// The piece is on its square: an unowned city or park is offered (a city with the
        /// buildings the player's turns allow, 1 on the first turn, up to 3 from the third), one's
        /// own city its missing buildings or, with all three, its landmark; another's land takes
        /// its toll. Any other square ends the turn.
        /// </summary>
        private void Arrive(Match match, MatchPlayer player)
        {
            LandDate land = match.Board[player.Pos];
            MatchLand owned;
            match.Owned.TryGetValue(player.Pos, out owned);
            CeilStyle style = (CeilStyle)land.LandType;
            List<int> parts = new List<int>();
            if (style == CeilStyle.City && (owned == null || owned.Owner == player))
            {
                int tiers = Math.Min(player.Turns, 3);
                if (owned == null)
                {
                    parts.Add(0);
                }
                for (int i = 1; i <= tiers; i++)
                {
                    if (owned == null || !owned.Parts[i])
                    {
                        parts.Add(i);
                    }
                }
                if (owned != null && parts.Count == 0 && owned.Parts[1] && owned.Parts[2] && owned.Parts[3] && !owned.Parts[4])
                {
                    parts.Add(4);
                }
                if (parts.Count == 0 || player.Cash < CityPrice(land, parts[0]))
                {
                    EndTurn(match);
                    return;
                }
                Offer(match, player, PromptPlayerOpt.PromptOpt.BUY_LAND, parts);
            }
            else if (style == CeilStyle.Park && owned == null)
            {
                if (player.Cash < land.LandPrice)
                {
                    EndTurn(match);
                    return;
                }
                Offer(match, player, PromptPlayerOpt.PromptOpt.BUY_PARK, parts);
            }
            else if ((style == CeilStyle.City || style == CeilStyle.Park) && owned.Owner != player)
            {
                int toll = OlympicToll(match, player.Pos, style == CeilStyle.City ? CityToll(land, owned) : ParkToll(match, land, owned.Owner));
                if (!OfferCard(match, player, owned, toll) && !CashStrapped(match, player, owned, toll))
                {
                    PayToll(match, player, owned, toll);
                }
            }
            else
            {
                ArriveOnSquare(match, player, style);
            }
        }

        private void Offer(Match match, MatchPlayer player, PromptPlayerOpt.PromptOpt opt, List<int> parts)
        {
            match.Waiting = Match.Phase.Deciding;
            match.OfferLand = player.Pos;
            match.OfferParts.Clear();
            match.OfferParts.AddRange(parts);
            PromptPlayerOpt prompt = new PromptPlayerOpt();
            prompt.opt = opt;
            prompt.player_id = player.Account.Id;
            prompt.land_id = player.Pos;
            prompt.land_lvs.AddRange(parts);
            BroadcastGame(match, GameNetWork.PROMPT_PLAYER_OPT, prompt);
        }

        /// <summary>
        /// The toll goes to the land's owner; a player who can't pay it gives all its cash and is
        /// bankrupt.
        /// </summary>
        private void PayToll(Match match, MatchPlayer player, MatchLand land, int toll)
        {
            int paid = Math.Min(toll, player.Cash);
            player.Cash -= paid;
            land.Owner.Cash += paid;
            PromptPlayerOpt prompt = new PromptPlayerOpt();
            prompt.opt = PromptPlayerOpt.PromptOpt.PAY_TOLL;
            prompt.player_id = player.Account.Id;
            prompt.land_id = player.Pos;
            prompt.strike_cash = toll;
            BroadcastGame(match, GameNetWork.PROMPT_PLAYER_OPT, prompt);
            GameStepRecord step = Step(match, player, GameStepRecord.GameStepType.GST_PAY_TOLL);
            step.land_id = (uint)player.Pos;
            step.payee = land.Owner.Account.Id;
            step.cash_change = -paid;
            if (paid < toll)
            {
                GoOut(match, player);
            }
            BroadcastGame(match, GameNetWork.SYNC_PLAYER_CASH, CashNotice(match));
            AfterToll(match, player, land);
        }

        /// <summary>Buying what was offered: the parts asked for that were offered, if affordable.</summary>
        private void LandOpt(Match match, MatchPlayer player, PlayerLandOpt req)
        {
            if (req.opt != LandOptType.BUY)
            {
                SquareLandOpt(match, player, req);
                return;
            }
            if (match.Waiting != Match.Phase.Deciding || match.Active != player || req.land_id != match.OfferLand)
            {
                return;
            }
            LandDate land = match.Board[req.land_id];
            List<int> parts = match.OfferParts.FindAll(i => req.land_lvs.Contains(i) || i == 0);
            int cost = (CeilStyle)land.LandType == CeilStyle.City ? parts.Sum(i => CityPrice(land, i)) : land.LandPrice;
            if (cost <= player.Cash)
            {
                MatchLand owned;
                if (!match.Owned.TryGetValue(req.land_id, out owned))
                {
                    owned = new MatchLand();
                    owned.Owner = player;
                    match.Owned[req.land_id] = owned;
                }
                foreach (int i in parts)
                {
                    owned.Parts[i] = true;
                }
                player.Cash -= cost;
                BroadcastGame(match, GameNetWork.SYNC_PLAYER_LAND_OPT, LandNotice(req.land_id, owned, player, (int)LandOptType.BUY));
                BroadcastGame(match, GameNetWork.SYNC_PLAYER_CASH, CashNotice(match));
                GameStepRecord step = Step(match, player, GameStepRecord.GameStepType.GST_BUY_LAND);
                step.land_id = (uint)req.land_id;
                step.cash_change = -cost;
            }
            EndTurn(match);
        }

        /// <summary>The next player still in takes the turn; past the last round, or the match time, or with one player left the match ends.</summary>
        private void EndTurn(Match match)
        {
            if (match.Waiting == Match.Phase.Over)
            {
                return;
            }
            List<MatchPlayer> playing = match.InPlay;
            if (playing.Count <= 1)
            {
                EndMatch(match, NotifyGameResult.WinType.BANKRUPT);
                return;
            }
            if (match.Order.Count == 0)
            {
                return;
            }
            int at = match.Order.IndexOf(match.Active);
            MatchPlayer next = null;
            for (int i = 1; i <= match.Order.Count && next == null; i++)
            {
                MatchPlayer p = match.Order[(at + i) % match.Order.Count];
                if (!p.Out)
                {
                    next = p;
                    if (at + i >= match.Order.Count)
                    {
                        match.Bout++;
                    }
                }
            }
            if (match.Bout > MatchRounds || RemainingSeconds(match) == 0)
            {
                EndMatch(match, NotifyGameResult.WinType.MORE_TREASURE);
                return;
            }
            BeginTurn(match, next);
        }

        /// <summary>
        /// A player leaving is out of the match and of its room (the others' clients are told when
        /// they are back); its lands are free again. One already bankrupt only leaves.
        /// </summary>
        private void LeaveMatch(Match match, MatchPlayer player)
        {
            player.Account.Match = null;
            if (player.Out)
            {
                LeaveRoom(player.Account, ActionType.AT_EXIT);
                return;
            }
            GoOut(match, player);
            BroadcastGame(match, GameNetWork.SYNC_PLAYER_CASH, CashNotice(match));
            LeaveRoom(player.Account, ActionType.AT_EXIT);
            if (match.Active == player || match.InPlay.Count <= 1)
            {
                EndTurn(match);
            }
            else if (match.Waiting == Match.Phase.Loading)
            {
                ChooseOrderWhenLoaded(match);
            }
            else if (match.Waiting == Match.Phase.ChoosingOrder)
            {
                TurnOrderWhenPicked(match);
            }
        }

        /// <summary>A player bankrupt or gone: everyone is told; its cash is lost and its lands are nobody's.</summary>
        private void GoOut(Match match, MatchPlayer player)
        {
            player.Out = true;
            player.Cash = 0;
            BroadcastGame(match, GameNetWork.NOTIFY_GAME_STEP, Step(match, player, GameStepRecord.GameStepType.GST_BANKRUPT));
            foreach (int landId in match.Owned.Where(l => l.Value.Owner == player).Select(l => l.Key).ToList())
            {
                match.Owned.Remove(landId);
                SyncPlayerLandOpt freed = new SyncPlayerLandOpt();
                freed.player_id = player.Account.Id;
                freed.land_id = landId;
                BroadcastGame(match, GameNetWork.SYNC_PLAYER_LAND_OPT, freed);
            }
        }

        /// <summary>
        /// Ranks the players by capital (cash and lands); the first still in wins. Each gets the
        /// cash it won or lost in diamonds at the room kind's rate (never more than it has), a game
        /// record, and leaves the room.
        /// </summary>
        private void EndMatch(Match match, NotifyGameResult.WinType winType)
        {
            match.Waiting = Match.Phase.Over;
            match.Active = null;
            NotifyGameResult result = new NotifyGameResult();
            result.wintype = winType;
            List<MatchPlayer> ranked = match.Players.OrderBy(p => p.Out).ThenByDescending(p => Assets(match, p)).ToList();
            string time = Now();
            for (int i = 0; i < ranked.Count; i++)
            {
                MatchPlayer p = ranked[i];
                Account account = p.Account;
                NotifyGameResult.MemberResult member = new NotifyGameResult.MemberResult();
                member.accid = account.Id;
                member.capital = Assets(match, p);
                member.income = Math.Max((member.capital - match.InitCash) / match.Kind.ExchangeMultiple, -account.Diamonds);
                member.rank = i + 1;
                member.res = i == 0 && !p.Out ? NotifyGameResult.MemberResult.GameResult.WIN : NotifyGameResult.MemberResult.GameResult.LOSE;
                member.bankrupt = p.Out ? 1 : 0;
                result.result.Add(member);

                account.Diamonds += member.income;
                if (account.Match == match)
                {
                    account.Match = null;
                }
                GameRecord record = new GameRecord();
                record.time = time;
                record.money = member.income;
                record.game_type = match.Kind.ID;
                account.GameRecords.Add(record);
                PushDiamonds(account);
            }
            BroadcastGame(match, GameNetWork.NOTIFY_GAME_RESULT, result);
            match.Room.Started = false;
            match.Room.Ready.Clear();
            _matches.Remove(match);
            // The room breaks up: each player is told of its own exit, which the client keeps
            // during the match and acts on back in the hall (RoomModule.Kicked).
            foreach (MatchPlayer p in ranked)
            {
                if (p.Account.Room == match.Room)
                {
                    LeaveRoom(p.Account, ActionType.AT_EXIT);
                }
            }
        }

        private static int CityPrice(LandDate land, int part)
        {
            switch (part)
            {
                case 0: return land.LandPrice;
                case 1: return land.Landlv1Price;
                case 2: return land.Landlv2Price;
                case 3: return land.Landlv3Price;
                default: return land.LandMarkPrice;
            }
        }

        /// <summary>The tolls of the parts standing on the city.</summary>
        private static int CityToll(LandDate land, MatchLand owned)
        {
            int[] tolls = { land.LandToll, land.Landlv1Toll, land.Landlv2Toll, land.Landlv3Toll, land.LandMarkToll };
            int toll = 0;
            for (int i = 0; i < tolls.Length; i++)
            {
                if (owned.Parts[i])
                {
                    toll += tolls[i];
                }
            }
            return toll;
        }

        /// <summary>A park's toll grows with the parks its owner holds (as ParkAction.GetPrice reads it).</summary>
        private static int ParkToll(Match match, LandDate land, MatchPlayer owner)
        {
            int parks = match.Owned.Count(l => l.Value.Owner == owner && (CeilStyle)match.Board[l.Key].LandType == CeilStyle.Park);
            int[] tolls = { land.LandToll, land.Landlv1Toll, land.Landlv2Toll };
            return tolls[Math.Min(parks, tolls.Length) - 1];
        }

        /// <summary>Cash and what the lands owned cost.</summary>
        private static int Assets(Match match, MatchPlayer player)
        {
            int assets = player.Cash;
            foreach (KeyValuePair<int, MatchLand> owned in match.Owned)
            {
                if (owned.Value.Owner != player)
                {
                    continue;
                }
                LandDate land = match.Board[owned.Key];
                if ((CeilStyle)land.LandType == CeilStyle.Park)
                {
                    assets += land.LandPrice;
                    continue;
                }
                for (int i = 0; i < owned.Value.Parts.Length; i++)
                {
                    if (owned.Value.Parts[i])
                    {
                        assets += CityPrice(land, i);
                    }
                }
            }
            return assets;
        }

        /// <summary>The starting cash every fee is rated on, and each player's cash and assets.</summary>
        private static InitPlayerCash InitCashNotice(Match match)
        {
            InitPlayerCash notice = new InitPlayerCash();
            notice.default_init_cash = match.InitCash;
            notice.initcash.AddRange(Cashes(match));
            return notice;
        }

        private static SyncPlayerCash CashNotice(Match match)
        {
            SyncPlayerCash notice = new SyncPlayerCash();
            notice.players.AddRange(Cashes(match));
            return notice;
        }

        private static List<InitPlayerCash.PlayerCash> Cashes(Match match)
        {
            List<InitPlayerCash.PlayerCash> list = new List<InitPlayerCash.PlayerCash>();
            foreach (MatchPlayer p in match.Players)
            {
                InitPlayerCash.PlayerCash cash = new InitPlayerCash.PlayerCash();
                cash.player_id = p.Account.Id;
                cash.cash = p.Cash;
                cash.treasure = Assets(match, p);
                list.Add(cash);
            }
            return list;
        }

        private static SyncPlayerLandOpt LandNotice(int landId, MatchLand owned, MatchPlayer player, int opt)
        {
            SyncPlayerLandOpt notice = new SyncPlayerLandOpt();
            notice.opt = opt;
            notice.player_id = player.Account.Id;
            notice.land_id = landId;
            notice.owner_id = owned.Owner.Account.Id;
            for (int i = 1; i < owned.Parts.Length; i++)
            {
                if (owned.Parts[i])
                {
                    notice.land_lvs.Add(i);
                }
            }
            return notice;
        }

        private static GameStepRecord Step(Match match, MatchPlayer player, GameStepRecord.GameStepType type)
        {
            GameStepRecord step = new GameStepRecord();
            // The rounds counted from 0 (the client's log shows them from 1).
            step.bout_id = match.Bout - 1;
            step.accid = player.Account.Id;
            step.type = type;
            match.Steps.Add(step);
            return step;
        }

        private static void BroadcastGame<T>(Match match, uint id, T message)
        {
            foreach (MatchPlayer p in match.Players)
            {
                if (p.Game != null)
                {
                    p.Game.Send(0, id, p.Account.Id, message);
                }
            }
        }
    }
}
