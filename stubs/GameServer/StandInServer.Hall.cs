// Server stand-in for the platform server's hall requests (type Command.COMMAND_HALL, id SubID;
// the reply is the request id plus one, as HallNetwork registers them): the online count, the
// public notice, the deposit/withdrawal notice, deposit and withdrawal requests kept pending until
// an operator settles them (then the result push SUB_MONEY_FLOW_NOTIFY), the money-flow and game
// records, and buying emoticons with diamonds.
using System;
using System.Collections.Generic;
using ProtoBuf;
using telnorix.proto.msg;

namespace GameServer
{
    public partial class StandInServer
    {
        private const uint Hall = (uint)Command.COMMAND_HALL;

        /// <summary>The text of the hall's public notice.</summary>
        public string PublicNotice = "Selamat datang di Telnorix!";

        /// <summary>What the deposit form tells the player, and the system's bank account to pay into.</summary>
        public string DepositNotice = "Transfer ke rekening di bawah ini, lalu isi jumlahnya.";
        public string WithdrawNotice = "Penarikan dikirim ke rekening bank anda.";
        public SysBankInfo DepositBank = new SysBankInfo { bank_name = "BCA", bank_accname = "TELNORIX", bank_account = "1234567890" };

        /// <summary>The least and the most one deposit or withdrawal may move.</summary>
        public int MoneyFlowMin = 10000;
        public int MoneyFlowMax = 10000000;

        private static Type HallMessageType(uint id)
        {
            switch ((SubID)id)
            {
                case SubID.SUB_QUERY_PLAYER_NUM_REQ: return typeof(QueryPlayerNumRequest);
                case SubID.SUB_GET_PUBLIC_NOTICE_REQ: return typeof(GetPublicNoticeRequest);
                case SubID.SUB_GET_MONEY_FLOW_RECORD_REQ: return typeof(MoneyFlowRecordReq);
                case SubID.SUB_GET_GAME_RECORD_REQ: return typeof(GameRecordReq);
                case SubID.SUB_BUY_EMOTICONS_REQ: return typeof(PlayerBuyEmoticonsReq);
                case SubID.SUB_PLAYER_PAYMENT_CHANGE_REQ: return typeof(PlayerPaymentChangeReq);
                case SubID.SUB_DEPOSIT_NOTICE_REQ: return typeof(GetDepositNoticeReq);
            }
            return null;
        }

        private void HandleHall(Connection c, uint id, object message)
        {
            Account account = c.Account;
            if (account == null)
            {
                return;
            }
            switch ((SubID)id)
            {
                case SubID.SUB_QUERY_PLAYER_NUM_REQ:
                    QueryPlayerNumResp num = new QueryPlayerNumResp();
                    num.num = (uint)OpenConnections(ServerKind.Platform).Count;
                    c.Send(Hall, (uint)SubID.SUB_QUERY_PLAYER_NUM_RESP, account.Id, num);
                    break;
                case SubID.SUB_GET_PUBLIC_NOTICE_REQ:
                    GetPublicNoticeResponse notice = new GetPublicNoticeResponse();
                    notice.content = PublicNotice;
                    c.Send(Hall, (uint)SubID.SUB_GET_PUBLIC_NOTICE_RESP, account.Id, notice);
                    break;
                case SubID.SUB_DEPOSIT_NOTICE_REQ:
                    c.Send(Hall, (uint)SubID.SUB_DEPOSIT_NOTICE_RESP, account.Id, DepositNoticeOf((GetDepositNoticeReq)message));
                    break;
                case SubID.SUB_PLAYER_PAYMENT_CHANGE_REQ:
                    c.Send(Hall, (uint)SubID.SUB_PLAYER_PAYMENT_CHANGE_RESP, account.Id, PaymentChange(account, (PlayerPaymentChangeReq)message));
                    break;
                case SubID.SUB_GET_MONEY_FLOW_RECORD_REQ:
                    MoneyFlowRecordReq flowReq = (MoneyFlowRecordReq)message;
                    MoneyFlowRecordResp flows = new MoneyFlowRecordResp();
                    flows.type = flowReq.type;
                    foreach (MoneyFlow flow in account.MoneyFlows)
                    {
                        if (flow.type == flowReq.type)
                        {
                            flows.records.Add(flow);
                        }
                    }
                    c.Send(Hall, (uint)SubID.SUB_GET_MONEY_FLOW_RECORD_RESP, account.Id, flows);
                    break;
                case SubID.SUB_GET_GAME_RECORD_REQ:
                    GameRecordResp games = new GameRecordResp();
                    games.records.AddRange(account.GameRecords);
                    c.Send(Hall, (uint)SubID.SUB_GET_GAME_RECORD_RESP, account.Id, games);
                    break;
                case SubID.SUB_BUY_EMOTICONS_REQ:
                    c.Send(Hall, (uint)SubID.SUB_BUY_EMOTICONS_RESP, account.Id, BuyEmoticons(account, (PlayerBuyEmoticonsReq)message));
                    break;
            }
        }

        private GetDepositNoticeResp DepositNoticeOf(GetDepositNoticeReq req)
        {
            GetDepositNoticeResp resp = new GetDepositNoticeResp();
            resp.result = 0;
            resp.type = req.type;
            resp.content = req.type == MoneyFlowType.FLOW_IN ? DepositNotice : WithdrawNotice;
            resp.bank = Serializer.DeepClone(DepositBank);
            resp.min = MoneyFlowMin;
            resp.max = MoneyFlowMax;
            return resp;
        }

        /// <summary>
        /// A deposit or withdrawal within the limits (a withdrawal no more than the diamonds held)
        /// is kept pending (status 0) and answered "sent" (0); any other is refused (1).
        /// </summary>
        private PlayerPaymentChangeResp PaymentChange(Account account, PlayerPaymentChangeReq req)
        {
            PlayerPaymentChangeResp resp = new PlayerPaymentChangeResp();
            MoneyFlow flow = req.req;
            resp.type = flow == null ? MoneyFlowType.FLOW_IN : flow.type;
            if (flow == null || flow.amount < MoneyFlowMin || flow.amount > MoneyFlowMax
                || flow.type == MoneyFlowType.FLOW_OUT && flow.amount > account.Diamonds)
            {
                resp.result = 1;
                return resp;
            }
            MoneyFlow kept = Serializer.DeepClone(flow);
            kept.accid = account.Id;
            kept.accname = account.Name;
            kept.status = 0;
            kept.time = Now();
            account.MoneyFlows.Add(kept);
            resp.result = 0;
            return resp;
        }

        /// <summary>
        /// Emoticons are paid for in diamonds at their price in the shipped smilies data; the ones
        /// already owned are not charged again. Too few diamonds answers 804.
        /// </summary>
        private PlayerBuyEmoticonsResp BuyEmoticons(Account account, PlayerBuyEmoticonsReq req)
        {
            PlayerBuyEmoticonsResp resp = new PlayerBuyEmoticonsResp();
            Dictionary<int, SmiliesData> prices = Data.Smilies.SmiliesDatas;
            List<int> wanted = new List<int>();
            int cost = 0;
            foreach (int id in req.emoticons)
            {
                SmiliesData face;
                if (!prices.TryGetValue(id, out face))
                {
                    resp.result = 1;
                    return resp;
                }
                if (!account.Emoticons.Contains(id) && !wanted.Contains(id))
                {
                    wanted.Add(id);
                    cost += face.Price;
                }
            }
            if (cost > account.Diamonds)
            {
                resp.result = 804;
                return resp;
            }
            account.Emoticons.AddRange(wanted);
            resp.result = 0;
            resp.all_emoticons.AddRange(account.Emoticons);
            if (cost > 0)
            {
                account.Diamonds -= cost;
                PushDiamonds(account);
            }
            return resp;
        }

        /// <summary>The time a record shows.</summary>
        private static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm");
        }

        #region Operator calls

        /// <summary>
        /// Settles the oldest pending deposit (FLOW_IN) or withdrawal (FLOW_OUT) of an account:
        /// success moves its amount into or out of the diamonds (pushed as 2178); either way the
        /// result is pushed to the client (SUB_MONEY_FLOW_NOTIFY, status 1 success, 2 failure).
        /// False when nothing of that kind is pending.
        /// </summary>
        public bool SettleMoneyFlow(string name, MoneyFlowType type, bool success)
        {
            lock (_lock)
            {
                Account account = AccountByName(name);
                MoneyFlow flow = account.MoneyFlows.Find(f => f.type == type && f.status == 0);
                if (flow == null)
                {
                    return false;
                }
                if (success && type == MoneyFlowType.FLOW_OUT && flow.amount > account.Diamonds)
                {
                    success = false;
                }
                flow.status = success ? 1 : 2;
                flow.deal_time = Now();
                if (account.Platform != null)
                {
                    account.Platform.Send(Hall, (uint)SubID.SUB_MONEY_FLOW_NOTIFY, account.Id, flow);
                }
                if (success)
                {
                    account.Diamonds += type == MoneyFlowType.FLOW_IN ? flow.amount : -flow.amount;
                    PushDiamonds(account);
                }
                return true;
            }
        }

        /// <summary>
        /// Records a game the account finished: the room kind it played (an EnterGameData ID) and
        /// the money it won or lost; the history's game list shows it.
        /// </summary>
        public void RecordGame(string name, uint gameType, int money)
        {
            lock (_lock)
            {
                GameRecord record = new GameRecord();
                record.time = Now();
                record.game_type = gameType;
                record.money = money;
                AccountByName(name).GameRecords.Add(record);
            }
        }

        #endregion
    }
}
