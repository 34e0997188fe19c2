// Server stand-in for the game's login server: the bank list, registering an account, logging in
// (QuestCDKey, which hands out the session and the platform port) and changing a forgotten
// password. Replies are the request id plus one, as LoginNetwork and LoadingNetwork register them.
using System;
using ProtoBuf;
using telnorix.proto.msg;

namespace GameServer
{
    public partial class StandInServer
    {
        /// <summary>
        /// The banks the client offers, as "Name;groups": the groups are the digit groups of the
        /// bank's account number (LoginModule.GetBankListResp reads them).
        /// </summary>
        public static readonly string[] Banks = { "BCA;3,3,4", "MANDIRI;3,2,7,1", "BNI;3,3,4", "BRI;4,2,6,3" };

        /// <summary>The diamonds a newly registered account starts with.</summary>
        public int NewAccountDiamonds = 0;

        private static Type LoginMessageType(uint id)
        {
            switch (id)
            {
                case 272: return typeof(QuestCDKey);
                case 296: return typeof(AccountRegReq);
                case 298: return typeof(ChangePasswordReq);
                case 300: return typeof(GetBankListReq);
            }
            return null;
        }

        private void HandleLogin(Connection c, uint id, object message)
        {
            switch (id)
            {
                case 300:
                    c.Send(0, 301, 0, BankList());
                    break;
                case 296:
                    c.Send(0, 297, 0, Register((AccountRegReq)message));
                    break;
                case 272:
                    QuestCDKeyResp login = LogIn((QuestCDKey)message);
                    c.Send(0, 273, login.acc_id, login);
                    break;
                case 298:
                    c.Send(0, 299, 0, ChangePassword((ChangePasswordReq)message));
                    break;
            }
        }

        private GetBankListResp BankList()
        {
            GetBankListResp resp = new GetBankListResp();
            resp.result = 0;
            foreach (string bank in Banks)
            {
                GetBankListResp.BankInfo info = new GetBankListResp.BankInfo();
                info.name = bank;
                resp.banks.Add(info);
            }
            return resp;
        }

        /// <summary>52: the name is taken (RegisterAccountUIControl); 109: no name.</summary>
        private AccountRegResp Register(AccountRegReq req)
        {
            AccountRegResp resp = new AccountRegResp();
            if (req.info == null || string.IsNullOrEmpty(req.info.accname))
            {
                resp.result = 109;
            }
            else if (_accounts.ContainsKey(req.info.accname))
            {
                resp.result = 52;
            }
            else
            {
                AddAccount(req.info);
                resp.result = 0;
            }
            return resp;
        }

        private Account AddAccount(AccountInfo info)
        {
            Account account = new Account();
            account.Id = _nextAccountId++;
            account.Info = Serializer.DeepClone(info);
            account.Info.accid = account.Id;
            account.Diamonds = NewAccountDiamonds;
            _accounts[info.accname] = account;
            return account;
        }

        /// <summary>
        /// 110 ("Password Error" in LoadingModule.CheckErrortype) for an unknown name or a wrong
        /// password; 109 for no name. Success hands out a new session for the platform server.
        /// </summary>
        private QuestCDKeyResp LogIn(QuestCDKey req)
        {
            QuestCDKeyResp resp = new QuestCDKeyResp();
            Account account;
            if (string.IsNullOrEmpty(req.cdkey))
            {
                resp.result = 109;
            }
            else if (!_accounts.TryGetValue(req.cdkey, out account) || account.Info.password != req.password)
            {
                resp.result = 110;
            }
            else
            {
                account.SessionId = (uint)_random.Next(1, int.MaxValue);
                account.LoginIndex = _nextLoginIndex++;
                resp.result = 0;
                resp.acc_id = account.Id;
                resp.session_id = account.SessionId;
                resp.login_index = account.LoginIndex;
                resp.plat_port = (uint)PlatformPort;
                resp.info = Serializer.DeepClone(account.Info);
                resp.info.password = string.Empty;
            }
            return resp;
        }

        /// <summary>
        /// The codes LoginModule.ChangePasswordResp shows: 126 unknown account, 125 no new
        /// password, 130 the security question or answer doesn't match, 131 the e-mail doesn't
        /// match, 132 the bank details don't match. E-mail and bank details are checked only when
        /// the client sends them.
        /// </summary>
        private ChangePasswordResp ChangePassword(ChangePasswordReq req)
        {
            ChangePasswordResp resp = new ChangePasswordResp();
            Account account;
            if (string.IsNullOrEmpty(req.accname) || !_accounts.TryGetValue(req.accname, out account))
            {
                resp.result = 126;
            }
            else if (string.IsNullOrEmpty(req.new_passwd))
            {
                resp.result = 125;
            }
            else if (req.secret_question != account.Info.secret_question || req.secret_answer != account.Info.secret_answer)
            {
                resp.result = 130;
            }
            else if (!string.IsNullOrEmpty(req.email) && req.email != account.Info.email)
            {
                resp.result = 131;
            }
            else if (!string.IsNullOrEmpty(req.bank_accname) && req.bank_accname != account.Info.bank_accname
                || !string.IsNullOrEmpty(req.bank_account) && req.bank_account.Replace(" ", string.Empty) != account.Info.bank_account)
            {
                resp.result = 132;
            }
            else
            {
                account.Info.password = req.new_passwd;
                resp.result = 0;
            }
            return resp;
        }
    }
}
