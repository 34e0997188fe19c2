// Server stand-in for the game server's squares other than buying: the start (its pay when passed,
// the cash drawn there, the building it gives), prison and the three ways out, the Olympics, the
// coin-flip mini-game, the tax, taking another's city over after paying its toll, and selling lands
// to pay a toll larger than one's cash. Each request is answered with the notice the client's
// GameNetWork reads; the rates are the GameExpenseArgs sent on entering the match.
using System;
using System.Collections.Generic;
using System.Linq;
using telnorix.proto.config;
using telnorix.proto.msg;

namespace GameServer
{
    public partial class StandInServer
    {
        /// <summary>The fees, in hundredths of a percent: jail break and Olympics of the starting cash, tax of the lands' worth.</summary>
        public const int JailBreakFeeRate = 1000;
        public const int OlympicsFeeRate = 1000;
        public const int TaxFeeRate = 1000;

        /// <summary>The turns a player sent to prison stays: the last one lets it out.</summary>
        public int PrisonStay = 3;

        /// <summary>What the Olympics multiply their land's toll by.</summary>
        public int OlympicFactor = 2;

        /// <summary>The starting cash of every match's players; 0 for the room kind's (its diamond need at its rate).</summary>
        public int MatchCash;

        private static EnterGameResp.GameExpenseArgs ExpenseArgs()
        {
            EnterGameResp.GameExpenseArgs args = new EnterGameResp.GameExpenseArgs();
            args.jailbreak_fee_rate = JailBreakFeeRate;
            args.olympics_fee_rate = OlympicsFeeRate;
            args.tax_fee_rate = TaxFeeRate;
            return args;
        }

        /// <summary>
        /// The dice of a roll: the values asked for with a type 4 roll; with a type 1 roll, the
        /// total the client's gauge aimed at (2..12), split at random; else random.
        /// </summary>
        private void DiceOf(PlayerRollDice req, out int v1, out int v2)
        {
            v1 = req.roll_value1;
            v2 = req.roll_value2;
            if (req.type == 4 && v1 >= 1 && v1 <= 6 && v2 >= 1 && v2 <= 6)
            {
                return;
            }
            if (req.type == 1 && req.value >= 2 && req.value <= 12)
            {
                v1 = _random.Next(Math.Max(1, req.value - 6), Math.Min(6, req.value - 1) + 1);
                v2 = req.value - v1;
                return;
            }
            v1 = _random.Next(1, 7);
            v2 = _random.Next(1, 7);
        }

        private void SquareRequest(Match match, MatchPlayer player, uint id, object message)
        {
            if (match.Active != player || match.Waiting != Match.Phase.Deciding)
            {
                return;
            }
            switch (id)
            {
                case GameNetWork.PLAYER_JAIL_BREAK:
                    JailBreak(match, player, ((PlayerJailBreak)message).type);
                    break;
                case GameNetWork.PLAYER_DISPLAY_END:
                    DisplayEnd(match, player, (PlayerDisplayEnd)message);
                    break;
                case GameNetWork.PLAYER_OPT_MINIGAME:
                    MiniGame(match, player, (PlayerOptMiniGame)message);
                    break;
                case GameNetWork.PLAYER_CANCEL_OPT:
                    if (((PlayerCancelOpt)message).opt == CancelOpt.CL_HOLD_OLMPIC)
                    {
                        EndTurn(match);
                    }
                    break;
                case GameNetWork.PLAYER_STEPS_TO_CASH_STRAPPED:
                    CashStrappedStep(match, player, ((PlayerStepsToCashStrapped)message).step);
                    break;
                case GameNetWork.PLAYER_SELL_LAND:
                    SellLand(match, player, ((PlayerSellLand)message).land_ids);
                    break;
                case GameNetWork.PLAYER_WITHDRAW:
                    Withdraw(match, player, (PlayerWithdrawReq)message);
                    break;
            }
        }

        /// <summary>
        /// A square that is no land: the start reached, prison, the Olympics (with a land of one's
        /// own), the mini-game and the tax each ask the player; any other ends the turn.
        /// </summary>
        private void ArriveOnSquare(Match match, MatchPlayer player, CeilStyle style)
        {
            PromptPlayerOpt prompt = new PromptPlayerOpt();
            prompt.player_id = player.Account.Id;
            prompt.land_id = player.Pos;
            switch (style)
            {
                case CeilStyle.Start:
                    prompt.opt = PromptPlayerOpt.PromptOpt.ENTER_START;
                    break;
                case CeilStyle.Prison:
                    prompt.opt = PromptPlayerOpt.PromptOpt.ENTER_PRISON;
                    player.PrisonTurns = PrisonStay;
                    break;
                case CeilStyle.Olympic:
                    List<int> lands = match.Owned.Where(l => l.Value.Owner == player).Select(l => l.Key).ToList();
                    if (lands.Count == 0)
                    {
                        EndTurn(match);
                        return;
                    }
                    prompt.opt = PromptPlayerOpt.PromptOpt.HOLD_OLYMPIC;
                    prompt.olympic_coeff = OlympicFactor;
                    prompt.optimal_land_id = lands.OrderByDescending(l => LandWorth(match, l)).First();
                    break;
                case CeilStyle.Game:
                    match.Waiting = Match.Phase.Deciding;
                    match.MiniGameRound = 1;
                    match.MiniGameStake = 2;
                    NotifyPlayerStartMiniGame start = new NotifyPlayerStartMiniGame();
                    start.player_id = player.Account.Id;
                    start.times = 1;
                    BroadcastGame(match, GameNetWork.NOTIFY_PLAYER_START_MINIGAME, start);
                    return;
                case CeilStyle.Chance:
                    DrawChanceCard(match, player);
                    return;
                case CeilStyle.Revenue:
                    prompt.opt = PromptPlayerOpt.PromptOpt.PAY_TAX;
                    prompt.list_cash = match.Owned.Where(l => l.Value.Owner == player).Sum(l => LandWorth(match, l.Key));
                    prompt.strike_cash = prompt.list_cash * TaxFeeRate / 10000;
                    break;
                default:
                    EndTurn(match);
                    return;
            }
            match.Waiting = Match.Phase.Deciding;
            BroadcastGame(match, GameNetWork.PROMPT_PLAYER_OPT, prompt);
        }

        /// <summary>Everyone is told the player passes the start and is paid there.</summary>
        private void PassStart(Match match, MatchPlayer player)
        {
            PromptPlayerOpt prompt = new PromptPlayerOpt();
            prompt.opt = PromptPlayerOpt.PromptOpt.PASS_START;
            prompt.player_id = player.Account.Id;
            prompt.land_id = 1;
            prompt.list_cash = match.Board[1].Landlv1Toll;
            BroadcastGame(match, GameNetWork.PROMPT_PLAYER_OPT, prompt);
        }

        /// <summary>
        /// Cash drawn at the start: the share of the starting cash asked for (rate in hundredths
        /// of a percent, up to 10%), paid in diamonds at the room kind's rate; a cancel is only
        /// told. The turn goes on.
        /// </summary>
        private void Withdraw(Match match, MatchPlayer player, PlayerWithdrawReq req)
        {
            GameStepRecord step;
            int cash = match.InitCash / 10000 * Math.Max(0, Math.Min(req.rate, 1000));
            int diamonds = (cash + match.Kind.ExchangeMultiple - 1) / match.Kind.ExchangeMultiple;
            if (req.type == PlayerWithdrawReq.WithdrawReqType.WRT_REQUEST && cash > 0 && diamonds <= player.Account.Diamonds)
            {
                player.Account.Diamonds -= diamonds;
                player.Cash += cash;
                PushDiamonds(player.Account);
                step = Step(match, player, GameStepRecord.GameStepType.GST_WITHDRAW);
                step.cash_change = cash;
                BroadcastGame(match, GameNetWork.NOTIFY_GAME_STEP, step);
                BroadcastGame(match, GameNetWork.SYNC_PLAYER_CASH, CashNotice(match));
                return;
            }
            step = Step(match, player, GameStepRecord.GameStepType.GST_CANCEL_WITHDRAW);
            BroadcastGame(match, GameNetWork.NOTIFY_GAME_STEP, step);
        }

        /// <summary>
        /// The end of what a square showed: the tax paid; on the start, the next building of the
        /// player's city picked, free. The turn ends.
        /// </summary>
        private void DisplayEnd(Match match, MatchPlayer player, PlayerDisplayEnd req)
        {
            if (req.type == PlayerDisplayEnd.DisplayType.TAX && player.Pos == match.Board.First(l => (CeilStyle)l.Value.LandType == CeilStyle.Revenue).Key)
            {
                int tax = Math.Min(player.Cash, match.Owned.Where(l => l.Value.Owner == player).Sum(l => LandWorth(match, l.Key)) * TaxFeeRate / 10000);
                player.Cash -= tax;
                GameStepRecord step = Step(match, player, GameStepRecord.GameStepType.GST_PAY_TAX);
                step.cash_change = -tax;
                BroadcastGame(match, GameNetWork.SYNC_PLAYER_CASH, CashNotice(match));
                EndTurn(match);
            }
            else if (req.type == PlayerDisplayEnd.DisplayType.START && player.Pos == 1)
            {
                MatchLand owned;
                if (match.Owned.TryGetValue(req.land_id, out owned) && owned.Owner == player && (CeilStyle)match.Board[req.land_id].LandType == CeilStyle.City)
                {
                    int part = Array.IndexOf(owned.Parts, false);
                    if (part > 0)
                    {
                        owned.Parts[part] = true;
                        BroadcastGame(match, GameNetWork.SYNC_PLAYER_LAND_OPT, LandNotice(req.land_id, owned, player, (int)LandOptType.BUY));
                        BroadcastGame(match, GameNetWork.SYNC_PLAYER_CASH, CashNotice(match));
                    }
                }
                EndTurn(match);
            }
        }

        /// <summary>
        /// A prisoner's turn: on the last turn of the stay it is let out and the server rolls for
        /// it; before that it chooses a way out.
        /// </summary>
        private void PrisonTurn(Match match, MatchPlayer player)
        {
            player.PrisonTurns--;
            if (player.PrisonTurns == 0)
            {
                LetOut(match, player);
                Walk(match, player, _random.Next(1, 7), _random.Next(1, 7));
                return;
            }
            match.Waiting = Match.Phase.Deciding;
            PromptPlayerOpt prompt = new PromptPlayerOpt();
            prompt.opt = PromptPlayerOpt.PromptOpt.CHOOSE_JAIL_BREAK;
            prompt.player_id = player.Account.Id;
            prompt.land_id = player.Pos;
            prompt.list_cash = match.InitCash / 10000 * JailBreakFeeRate;
            prompt.strike_cash = prompt.list_cash;
            BroadcastGame(match, GameNetWork.PROMPT_PLAYER_OPT, prompt);
        }

        /// <summary>
        /// Out of prison by paying the fee (then the server rolls), or by rolling a double; a
        /// failed roll ends the turn when the player says so. The player holds no escape card here.
        /// </summary>
        private void JailBreak(Match match, MatchPlayer player, JailBreakType type)
        {
            if (player.PrisonTurns == 0)
            {
                return;
            }
            int v1 = _random.Next(1, 7), v2 = _random.Next(1, 7);
            if (type == JailBreakType.JB_CASH)
            {
                int fee = match.InitCash / 10000 * JailBreakFeeRate;
                if (player.Cash < fee)
                {
                    return;
                }
                player.Cash -= fee;
                Step(match, player, GameStepRecord.GameStepType.GST_JAIL_BREAK_CASH).cash_change = -fee;
                LetOut(match, player);
                BroadcastGame(match, GameNetWork.SYNC_PLAYER_CASH, CashNotice(match));
                Walk(match, player, v1, v2);
            }
            else if (type == JailBreakType.JB_ROLL)
            {
                SyncPlayerRollResult roll = new SyncPlayerRollResult();
                roll.player_id = player.Account.Id;
                roll.roll_value1 = (uint)v1;
                roll.roll_value2 = (uint)v2;
                BroadcastGame(match, GameNetWork.SYNC_PLAYER_ROLL_RESULT, roll);
                if (v1 == v2)
                {
                    LetOut(match, player);
                    MoveBy(match, player, v1 + v2);
                    return;
                }
                Step(match, player, GameStepRecord.GameStepType.GST_ROLL_JAIL_FAILED);
                NotifyShowTips tips = new NotifyShowTips();
                tips.tips = NotifyShowTips.ShowTips.JAIL_BREAK_FAIL;
                tips.player_id = player.Account.Id;
                BroadcastGame(match, GameNetWork.NOTIFY_SHOW_TIPS, tips);
            }
        }

        private static void LetOut(Match match, MatchPlayer player)
        {
            player.PrisonTurns = 0;
            NotifyPlayerJailBreak free = new NotifyPlayerJailBreak();
            free.player_id = player.Account.Id;
            BroadcastGame(match, GameNetWork.NOTIFY_PLAYER_JAIL_BREAK, free);
        }

        /// <summary>
        /// The land operations other than buying: the Olympics held on a land of one's own (the
        /// fee paid, the land's toll multiplied from then on), and taking over the city whose
        /// toll was just paid, at the price offered, paid to its owner.
        /// </summary>
        private void SquareLandOpt(Match match, MatchPlayer player, PlayerLandOpt req)
        {
            MatchLand owned;
            if (match.Waiting != Match.Phase.Deciding || match.Active != player || !match.Owned.TryGetValue(req.land_id, out owned))
            {
                return;
            }
            if (req.opt == LandOptType.HOLD_OLYMPIC && owned.Owner == player && (CeilStyle)match.Board[player.Pos].LandType == CeilStyle.Olympic)
            {
                int fee = Math.Min(player.Cash, match.InitCash / 10000 * OlympicsFeeRate);
                player.Cash -= fee;
                match.OlympicLand = req.land_id;
                GameStepRecord step = Step(match, player, GameStepRecord.GameStepType.GST_HOLD_OLYMPIC);
                step.land_id = (uint)req.land_id;
                step.cash_change = -fee;
                BroadcastGame(match, GameNetWork.SYNC_PLAYER_LAND_OPT, LandNotice(req.land_id, owned, player, (int)LandOptType.HOLD_OLYMPIC));
                BroadcastGame(match, GameNetWork.SYNC_PLAYER_CASH, CashNotice(match));
                EndTurn(match);
            }
            else if (req.opt == LandOptType.PREEMPT && req.land_id == player.Pos && owned.Owner != player && PreemptPrice(match, req.land_id) <= player.Cash)
            {
                int price = PreemptPrice(match, req.land_id);
                player.Cash -= price;
                owned.Owner.Cash += price;
                GameStepRecord step = Step(match, player, GameStepRecord.GameStepType.GST_PREEMPT_LAND);
                step.land_id = (uint)req.land_id;
                step.payee = owned.Owner.Account.Id;
                step.cash_change = -price;
                owned.Owner = player;
                BroadcastGame(match, GameNetWork.SYNC_PLAYER_LAND_OPT, LandNotice(req.land_id, owned, player, (int)LandOptType.PREEMPT));
                BroadcastGame(match, GameNetWork.SYNC_PLAYER_CASH, CashNotice(match));
                EndTurn(match);
            }
        }

        /// <summary>A city is taken over at twice what its parts cost.</summary>
        private static int PreemptPrice(Match match, int landId)
        {
            return 2 * LandWorth(match, landId);
        }

        /// <summary>
        /// After the toll, a player still in may take the city over unless it holds a landmark;
        /// else the turn ends.
        /// </summary>
        private void AfterToll(Match match, MatchPlayer player, MatchLand owned)
        {
            if (player.Out || (CeilStyle)match.Board[player.Pos].LandType != CeilStyle.City || owned.Parts[4] || owned.Owner == player
                || PreemptPrice(match, player.Pos) > player.Cash)
            {
                EndTurn(match);
                return;
            }
            match.Waiting = Match.Phase.Deciding;
            PromptPlayerOpt prompt = new PromptPlayerOpt();
            prompt.opt = PromptPlayerOpt.PromptOpt.PREEMPT_LAND;
            prompt.player_id = player.Account.Id;
            prompt.land_id = player.Pos;
            prompt.list_cash = LandWorth(match, player.Pos);
            prompt.strike_cash = PreemptPrice(match, player.Pos);
            BroadcastGame(match, GameNetWork.PROMPT_PLAYER_OPT, prompt);
        }

        /// <summary>The toll of the land holding the Olympics is multiplied.</summary>
        private int OlympicToll(Match match, int landId, int toll)
        {
            return match.OlympicLand == landId ? toll * OlympicFactor : toll;
        }

        /// <summary>
        /// A toll larger than the player's cash, which its lands or a diamond loan could pay: the
        /// player is asked how to find the cash. Returns whether it was asked.
        /// </summary>
        private bool CashStrapped(Match match, MatchPlayer player, MatchLand creditor, int toll)
        {
            int lands = match.Owned.Where(l => l.Value.Owner == player).Sum(l => LandWorth(match, l.Key));
            if (toll <= player.Cash || ((lands == 0 || player.Cash + lands < toll) && !CanLoan(match, player)))
            {
                return false;
            }
            match.Waiting = Match.Phase.Deciding;
            match.Debt = toll;
            match.Creditor = creditor;
            PromptPlayerOpt prompt = new PromptPlayerOpt();
            prompt.opt = PromptPlayerOpt.PromptOpt.CASH_STRAPPED;
            prompt.player_id = player.Account.Id;
            prompt.land_id = player.Pos;
            prompt.strike_cash = toll;
            prompt.loan_type = CanLoan(match, player) ? LoanType.DIAMOND_LOAN : LoanType.CANNOT_LOAN;
            BroadcastGame(match, GameNetWork.PROMPT_PLAYER_OPT, prompt);
            return true;
        }

        /// <summary>
        /// The way out a cash-strapped player picked: selling land is acknowledged (the lands
        /// come with PlayerSellLand); going bankrupt, or anything else, pays what it can.
        /// </summary>
        private void CashStrappedStep(Match match, MatchPlayer player, StepsToCashStrapped step)
        {
            if (match.Debt == 0)
            {
                return;
            }
            if (step == StepsToCashStrapped.REQUEST_SELL_LAND)
            {
                player.Game.Send(0, GameNetWork.SYNC_PLAYER_STEPS_TO_CASH_STRAPPED, player.Account.Id, new SyncPlayerStepsToCashStrapped());
                return;
            }
            PayDebt(match, player);
        }

        /// <summary>
        /// The lands a cash-strapped player sells, each for what its parts cost, become nobody's;
        /// then the toll is paid (all the cash, and bankruptcy, if still short).
        /// </summary>
        private void SellLand(Match match, MatchPlayer player, List<int> landIds)
        {
            if (match.Debt == 0)
            {
                return;
            }
            foreach (int landId in landIds.Distinct())
            {
                MatchLand owned;
                if (!match.Owned.TryGetValue(landId, out owned) || owned.Owner != player)
                {
                    continue;
                }
                player.Cash += LandWorth(match, landId);
                match.Owned.Remove(landId);
                if (match.OlympicLand == landId)
                {
                    match.OlympicLand = 0;
                }
                SyncPlayerLandOpt sold = new SyncPlayerLandOpt();
                sold.player_id = player.Account.Id;
                sold.land_id = landId;
                BroadcastGame(match, GameNetWork.SYNC_PLAYER_LAND_OPT, sold);
            }
            PayDebt(match, player);
        }

        private void PayDebt(Match match, MatchPlayer player)
        {
            int toll = match.Debt;
            MatchLand creditor = match.Creditor;
            match.Debt = 0;
            match.Creditor = null;
            PayToll(match, player, creditor, toll);
        }

        /// <summary>
        /// The coin-flip game: the stake is picked before the first flip (1..3, the square's
        /// prices); each won flip doubles the pot, up to three; a lost flip loses the stake, a stop
        /// after a win takes what the pot gained. The game's end ends the turn.
        /// </summary>
        private void MiniGame(Match match, MatchPlayer player, PlayerOptMiniGame req)
        {
            if (match.MiniGameRound == 0)
            {
                return;
            }
            SyncPlayerOptMiniGame sync = new SyncPlayerOptMiniGame();
            sync.opt = req.opt;
            sync.player_id = player.Account.Id;
            sync.opt_value = req.opt_value;
            sync.times = match.MiniGameRound;
            if (req.opt == PlayerOptMiniGame.MiniGameOptType.CHOOSE_GAMEBLE)
            {
                if (match.MiniGameRound == 1 && match.MiniGamePot == 0 && req.opt_value >= 1 && req.opt_value <= 3)
                {
                    match.MiniGameStake = req.opt_value;
                    BroadcastGame(match, GameNetWork.SYNC_PLAYER_OPT_MINIGAME, sync);
                }
                return;
            }
            int stake = Stake(match);
            if (req.opt == PlayerOptMiniGame.MiniGameOptType.PLAY_GAME && (req.opt_value == 1 || req.opt_value == 2))
            {
                bool won = _random.Next(1, 3) == req.opt_value;
                sync.result = won ? SyncPlayerOptMiniGame.GameResult.WIN : SyncPlayerOptMiniGame.GameResult.LOSE;
                BroadcastGame(match, GameNetWork.SYNC_PLAYER_OPT_MINIGAME, sync);
                if (!won)
                {
                    StopMiniGame(match, player, SyncPlayerOptMiniGame.GameResult.LOSE, -Math.Min(stake, player.Cash));
                    return;
                }
                match.MiniGamePot = (match.MiniGamePot == 0 ? stake : match.MiniGamePot) * 2;
                match.MiniGameRound++;
                if (match.MiniGameRound > 3)
                {
                    StopMiniGame(match, player, SyncPlayerOptMiniGame.GameResult.WIN, match.MiniGamePot - stake);
                }
            }
            else if (req.opt == PlayerOptMiniGame.MiniGameOptType.STOP_GAME && match.MiniGamePot > 0)
            {
                StopMiniGame(match, player, SyncPlayerOptMiniGame.GameResult.WIN, match.MiniGamePot - stake);
            }
        }

        private void StopMiniGame(Match match, MatchPlayer player, SyncPlayerOptMiniGame.GameResult result, int income)
        {
            SyncPlayerOptMiniGame stop = new SyncPlayerOptMiniGame();
            stop.opt = PlayerOptMiniGame.MiniGameOptType.STOP_GAME;
            stop.player_id = player.Account.Id;
            stop.result = result;
            stop.times = Math.Min(match.MiniGameRound, 3);
            stop.income = income;
            match.MiniGameRound = 0;
            match.MiniGamePot = 0;
            player.Cash += income;
            BroadcastGame(match, GameNetWork.SYNC_PLAYER_OPT_MINIGAME, stop);
            BroadcastGame(match, GameNetWork.SYNC_PLAYER_CASH, CashNotice(match));
            EndTurn(match);
        }

        /// <summary>The stake picked, from the mini-game square's prices (as GameAction reads them).</summary>
        private static int Stake(Match match)
        {
            LandDate land = match.Board.First(l => (CeilStyle)l.Value.LandType == CeilStyle.Game).Value;
            switch (match.MiniGameStake)
            {
                case 1: return land.LandPrice;
                case 3: return land.Landlv2Price;
                default: return land.Landlv1Price;
            }
        }

        /// <summary>What an owned land's parts cost (a park its price).</summary>
        private static int LandWorth(Match match, int landId)
        {
            LandDate land = match.Board[landId];
            if ((CeilStyle)land.LandType == CeilStyle.Park)
            {
                return land.LandPrice;
            }
            MatchLand owned = match.Owned[landId];
            int worth = 0;
            for (int i = 0; i < owned.Parts.Length; i++)
            {
                if (owned.Parts[i])
                {
                    worth += CityPrice(land, i);
                }
            }
            return worth;
        }
    }
}
