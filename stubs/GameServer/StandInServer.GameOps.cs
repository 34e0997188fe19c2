// Server stand-in for the game server's requests that need no square of the client's board:
// auto-play (a player whose time runs out is played for, until it takes the turn back), the cards
// of the chance squares (an event card shown to everyone and acknowledged, or a prop card kept
// and offered for use at a toll), the diamond loan of a cash-strapped player, and an operator's
// call that gives a player a land of a running match.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using telnorix.proto.config;
using telnorix.proto.msg;

namespace GameServer
{
    public partial class StandInServer
    {
        /// <summary>The chance cards the chance squares deal, at random; empty for every card shipped.</summary>
        public readonly List<int> ChanceCards = new List<int>();

        /// <summary>The seconds the server waits before it acts for a player on auto-play.</summary>
        public double AutoSeconds = 1;

        /// <summary>The prop card types (CardData.ItemType) and the one that halves a toll.</summary>
        private const int FirstPropType = 15;
        private const int LastPropType = 18;
        private const int DiscountType = 17;

        private Timer _turnClock;

        /// <summary>The players on auto-play.</summary>
        private readonly HashSet<MatchPlayer> _auto = new HashSet<MatchPlayer>();

        /// <summary>Each player's prop card, by its id; a player holds one.</summary>
        private readonly Dictionary<MatchPlayer, int> _propCards = new Dictionary<MatchPlayer, int>();

        /// <summary>What each match waits for its active player to answer, and since when.</summary>
        private readonly Dictionary<Match, Pending> _pending = new Dictionary<Match, Pending>();
        private readonly Dictionary<Match, Wait> _waits = new Dictionary<Match, Wait>();

        /// <summary>A card drawn, or a card offered for use at a toll, in one turn of a player.</summary>
        private class Pending
        {
            public MatchPlayer Player;
            public int Turn;
            public int Card;
            public MatchLand TollLand;
            public int Toll;
        }

        /// <summary>What the server waits for, and since when.</summary>
        private class Wait
        {
            public MatchPlayer Active;
            public Match.Phase Phase;
            public int Turn;
            public DateTime Since;
        }

        /// <summary>
        /// The requests of this file, handled before the others: returns whether it was one. Every
        /// request of the active player restarts its time.
        /// </summary>
        private bool MatchRequest(Connection c, Match match, MatchPlayer player, uint id, object message)
        {
            if (_turnClock == null)
            {
                _turnClock = new Timer(TurnClock, null, 100, 100);
            }
            Wait wait;
            if (match.Active == player && _waits.TryGetValue(match, out wait))
            {
                wait.Since = DateTime.UtcNow;
            }
            switch (id)
            {
                case GameNetWork.PLAYER_SET_AUTO:
                    SetAuto(match, player, ((PlayerSetAuto)message).type == PlayerSetAutoType.ENABLE_AUTO);
                    return true;
                case GameNetWork.PLAYER_DISPLAY_END:
                    if (((PlayerDisplayEnd)message).type != PlayerDisplayEnd.DisplayType.EVENT)
                    {
                        return false;
                    }
                    EventShown(match, player);
                    return true;
                case GameNetWork.PLAYER_EQUIP_CARD:
                    EquipCard(match, player);
                    return true;
                case GameNetWork.PLAYER_USE_CARD_OPT:
                    UseCardOpt(match, player, ((PlayerUseCardOpt)message).opt == PlayerUseCardOpt.UseCardOpt.USE_CARD);
                    return true;
                case GameNetWork.PLAYER_STEPS_TO_CASH_STRAPPED:
                    return LoanStep(match, player, ((PlayerStepsToCashStrapped)message).step);
                case GameNetWork.PLAYER_LOAN:
                    Loan(match, player, ((PlayerLoan)message).type);
                    return true;
            }
            return false;
        }

        #region Auto-play

        private void SetAuto(Match match, MatchPlayer player, bool on)
        {
            if (on)
            {
                _auto.Add(player);
            }
            else
            {
                _auto.Remove(player);
            }
            SyncPlayerSetAuto auto = new SyncPlayerSetAuto();
            auto.player_id = player.Account.Id;
            auto.type = on ? PlayerSetAutoType.ENABLE_AUTO : PlayerSetAutoType.DISABLE_AUTO;
            BroadcastGame(match, GameNetWork.SYNC_PLAYER_SET_AUTO, auto);
        }

        /// <summary>
        /// Ten times a second: a player who lets its turn's time (TurnSeconds) run out while the
        /// server waits for its roll or its choice is put on auto-play; a player on auto-play is
        /// played for after AutoSeconds.
        /// </summary>
        private void TurnClock(object state)
        {
            lock (_lock)
            {
                if (_stopped)
                {
                    _turnClock.Dispose();
                    return;
                }
                foreach (Match match in _matches.ToList())
                {
                    MatchPlayer player = match.Active;
                    if (player == null || (match.Waiting != Match.Phase.Rolling && match.Waiting != Match.Phase.Deciding))
                    {
                        _waits.Remove(match);
                        continue;
                    }
                    Wait wait;
                    if (!_waits.TryGetValue(match, out wait) || wait.Active != player || wait.Phase != match.Waiting || wait.Turn != player.Turns)
                    {
                        _waits[match] = new Wait { Active = player, Phase = match.Waiting, Turn = player.Turns, Since = DateTime.UtcNow };
                        continue;
                    }
                    double waited = (DateTime.UtcNow - wait.Since).TotalSeconds;
                    if (_auto.Contains(player) ? waited < AutoSeconds : waited < TurnSeconds)
                    {
                        continue;
                    }
                    _waits.Remove(match);
                    if (!_auto.Contains(player))
                    {
                        SetAuto(match, player, true);
                    }
                    PlayFor(match, player);
                }
            }
        }

        /// <summary>
        /// What the server does for a player on auto-play: it rolls; it keeps a card offered for
        /// use; a debt is paid with what the player has; any other choice is declined and the turn
        /// ends.
        /// </summary>
        private void PlayFor(Match match, MatchPlayer player)
        {
            Pending pending = PendingOf(match, player);
            if (match.Waiting == Match.Phase.Rolling)
            {
                Roll(match, player, new PlayerRollDice());
            }
            else if (pending != null && pending.TollLand != null)
            {
                UseCardOpt(match, player, false);
            }
            else if (match.Debt > 0)
            {
                PayDebt(match, player);
            }
            else
            {
                _pending.Remove(match);
                EndTurn(match);
            }
        }

        #endregion

        #region Chance cards

        /// <summary>
        /// A chance square deals a card: an event card is shown to everyone and the player
        /// acknowledges it; a prop card the player may keep (PlayerEquipCard) or leave.
        /// </summary>
        private void DrawChanceCard(Match match, MatchPlayer player)
        {
            List<int> deck = ChanceCards.Count > 0 ? ChanceCards : Data.ChanceCardIds;
            int card = deck[_random.Next(deck.Count)];
            bool prop = IsProp(card);
            match.Waiting = Match.Phase.Deciding;
            _pending[match] = new Pending { Player = player, Turn = player.Turns, Card = card };
            GameStepRecord step = Step(match, player, prop ? GameStepRecord.GameStepType.GST_GET_CARD : GameStepRecord.GameStepType.GST_TRIGGER_EVENT);
            step.item_id = card;
            step.land_id = (uint)player.Pos;
            if (prop)
            {
                NotifyPlayerGetCard got = new NotifyPlayerGetCard();
                got.player_id = player.Account.Id;
                got.card_id = card;
                BroadcastGame(match, GameNetWork.NOTIFY_PLAYER_GET_CARD, got);
            }
            else
            {
                NotifyPlayerTriggerEvent shown = new NotifyPlayerTriggerEvent();
                shown.player_id = player.Account.Id;
                shown.event_id = Data.ChanceCards.GetItemCardData(card).ItemType;
                shown.land_id = player.Pos;
                shown.item_id = card;
                BroadcastGame(match, GameNetWork.NOTIFY_PLAYER_TRIGGER_EVENT, shown);
            }
        }

        private static bool IsProp(int card)
        {
            int type = Data.ChanceCards.GetItemCardData(card).ItemType;
            return type >= FirstPropType && type <= LastPropType;
        }

        /// <summary>What the active player was dealt or offered this turn and has not answered; null for none.</summary>
        private Pending PendingOf(Match match, MatchPlayer player)
        {
            Pending pending;
            if (match.Waiting != Match.Phase.Deciding || match.Active != player || !_pending.TryGetValue(match, out pending)
                || pending.Player != player || pending.Turn != player.Turns)
            {
                return null;
            }
            return pending;
        }

        /// <summary>The event card was seen: the turn ends.</summary>
        private void EventShown(Match match, MatchPlayer player)
        {
            Pending pending = PendingOf(match, player);
            if (pending == null || pending.TollLand != null || IsProp(pending.Card))
            {
                return;
            }
            _pending.Remove(match);
            EndTurn(match);
        }

        /// <summary>The prop card dealt is kept (in place of one held before) and shown to everyone; the turn ends.</summary>
        private void EquipCard(Match match, MatchPlayer player)
        {
            Pending pending = PendingOf(match, player);
            if (pending == null || pending.TollLand != null || !IsProp(pending.Card))
            {
                return;
            }
            _pending.Remove(match);
            _propCards[player] = pending.Card;
            SyncPlayerEquipCard equip = new SyncPlayerEquipCard();
            equip.player_id = player.Account.Id;
            equip.item_id = pending.Card;
            BroadcastGame(match, GameNetWork.SYNC_PLAYER_EQUIP_CARD, equip);
            EndTurn(match);
        }

        /// <summary>
        /// A toll to pay while holding the discount card: the player is asked whether to use it.
        /// Returns whether it was asked.
        /// </summary>
        private bool OfferCard(Match match, MatchPlayer player, MatchLand land, int toll)
        {
            int card;
            if (!_propCards.TryGetValue(player, out card) || Data.ChanceCards.GetItemCardData(card).ItemType != DiscountType)
            {
                return false;
            }
            match.Waiting = Match.Phase.Deciding;
            _pending[match] = new Pending { Player = player, Turn = player.Turns, Card = card, TollLand = land, Toll = toll };
            PromptPlayerOpt prompt = new PromptPlayerOpt();
            prompt.opt = PromptPlayerOpt.PromptOpt.USE_CARD;
            prompt.player_id = player.Account.Id;
            prompt.land_id = player.Pos;
            prompt.strike_cash = toll;
            BroadcastGame(match, GameNetWork.PROMPT_PLAYER_OPT, prompt);
            return true;
        }

        /// <summary>The card offered is used, and the toll halved, or kept for later; then the toll is paid.</summary>
        private void UseCardOpt(Match match, MatchPlayer player, bool use)
        {
            Pending pending = PendingOf(match, player);
            if (pending == null || pending.TollLand == null)
            {
                return;
            }
            _pending.Remove(match);
            int toll = pending.Toll;
            if (use)
            {
                _propCards.Remove(player);
                toll /= 2;
                SyncPlayerUseCard used = new SyncPlayerUseCard();
                used.player_id = player.Account.Id;
                used.item_id = pending.Card;
                used.land_id = player.Pos;
                BroadcastGame(match, GameNetWork.SYNC_PLAYER_USE_CARD, used);
                GameStepRecord step = Step(match, player, GameStepRecord.GameStepType.GST_USE_CARD);
                step.item_id = pending.Card;
            }
            if (!CashStrapped(match, player, pending.TollLand, toll))
            {
                PayToll(match, player, pending.TollLand, toll);
            }
        }

        #endregion

        #region The diamond loan

        /// <summary>
        /// What a loan costs in diamonds: it lends the starting cash, at the room kind's rate,
        /// rounded up.
        /// </summary>
        private static int LoanCost(Match match)
        {
            return (match.InitCash + match.Kind.ExchangeMultiple - 1) / match.Kind.ExchangeMultiple;
        }

        /// <summary>Whether the player may borrow: its account has the loan's diamonds.</summary>
        private static bool CanLoan(Match match, MatchPlayer player)
        {
            return player.Account.Diamonds >= LoanCost(match);
        }

        /// <summary>
        /// A cash-strapped player asking for the loan is answered (the client shows its terms); one
        /// who declines it is asked again how to find the cash. Returns whether it was one of these.
        /// </summary>
        private bool LoanStep(Match match, MatchPlayer player, StepsToCashStrapped step)
        {
            if (match.Debt == 0 || match.Active != player || match.Waiting != Match.Phase.Deciding)
            {
                return false;
            }
            if (step == StepsToCashStrapped.REQUEST_LOAN && CanLoan(match, player))
            {
                player.Game.Send(0, GameNetWork.SYNC_PLAYER_STEPS_TO_CASH_STRAPPED, player.Account.Id, new SyncPlayerStepsToCashStrapped());
                return true;
            }
            if (step == StepsToCashStrapped.REQUEST_CANCEL)
            {
                int debt = match.Debt;
                MatchLand creditor = match.Creditor;
                match.Debt = 0;
                if (!CashStrapped(match, player, creditor, debt))
                {
                    PayToll(match, player, creditor, debt);
                }
                return true;
            }
            return false;
        }

        /// <summary>The diamond loan: the diamonds are taken, the starting cash lent, and the debt paid.</summary>
        private void Loan(Match match, MatchPlayer player, LoanType type)
        {
            if (match.Debt == 0 || match.Active != player || match.Waiting != Match.Phase.Deciding
                || type != LoanType.DIAMOND_LOAN || !CanLoan(match, player))
            {
                return;
            }
            int cost = LoanCost(match);
            player.Account.Diamonds -= cost;
            player.Cash += match.InitCash;
            PushDiamonds(player.Account);
            GameStepRecord step = Step(match, player, GameStepRecord.GameStepType.GST_LOAN);
            step.pay_diamond = -cost;
            step.cash_change = match.InitCash;
            BroadcastGame(match, GameNetWork.SYNC_PLAYER_CASH, CashNotice(match));
            PayDebt(match, player);
        }

        #endregion

        /// <summary>
        /// An operator's call: the named player owns the land of its running match, with the
        /// buildings given (1..3, 4 the landmark); everyone is told.
        /// </summary>
        public void GiveLand(string name, int landId, params int[] buildings)
        {
            lock (_lock)
            {
                Account account = AccountByName(name);
                Match match = account.Match;
                MatchPlayer player = match.PlayerOf(account);
                MatchLand owned = new MatchLand();
                owned.Owner = player;
                owned.Parts[0] = true;
                foreach (int part in buildings)
                {
                    owned.Parts[part] = true;
                }
                match.Owned[landId] = owned;
                BroadcastGame(match, GameNetWork.SYNC_PLAYER_LAND_OPT, LandNotice(landId, owned, player, (int)LandOptType.BUY));
                BroadcastGame(match, GameNetWork.SYNC_PLAYER_CASH, CashNotice(match));
            }
        }
    }
}
