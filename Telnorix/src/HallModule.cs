/*
 * Lobby logic that pairs each request sent through HallNetwork with a handler for its response.
 * Initialize must run first, since it creates the HallNetwork and registers its messages, and
 * every send goes through that instance. Most response handlers update a UI only if that UI is
 * open, so a reply that arrives after the window is closed is ignored. Deposit and withdrawal
 * share one PlayerPaymentChangeReq shape, told apart by MoneyFlowType. Limits from the deposit
 * notice are kept in MoneyFlowMax and MoneyFlowMin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Assets.Script.Common;
using telnorix.proto.msg;

public class HallModule : Singleton<HallModule>
{
    /// <summary>
    /// This is null until Initialize runs, so Initialize must come before any send or request call.
    /// </summary>
    public HallNetwork Hallnetwork;
    /// <summary>
    /// Holds the limits from the last successful deposit-notice response. Both stay 0 until one
    /// arrives.
    /// </summary>
    public int MoneyFlowMax = 0;
    public int MoneyFlowMin = 0;

    public HallModule()
    {

    }

    public void Initialize()
    {
        Hallnetwork = new HallNetwork();
        Hallnetwork.RegisterMsg();
    }

    public void JumpFashion()
    {
        Singleton<UISystem>.Instance.ShowGameUI(FashionUI.UIName);
        // Points the fashion UI's texture at the hall UI's render texture, so the hall UI must
        // already exist when this runs.
        Singleton<UISystem>.Instance.FashionUI._ui.GetUITexture().mainTexture = Singleton<UISystem>.Instance.HallUI._ui.GetrenderTexture();
    }

    public void StartGetOnlineCount()
    {
        Debug.Log("StartGetOnlineCount");
        // IsAddTimer prevents registering a second 120-second repeating timer. On the first call
        // the count is sent at once, then the timer repeats until RemoveOnlineCount.
        if (!Scheduler.Instance.IsAddTimer(120f, true, SendGetOnlineCount))
        {
            SendGetOnlineCount();
            Scheduler.Instance.AddTimer(120f, true, SendGetOnlineCount);
        }
    }

    public void RemoveOnlineCount()
    {
        Scheduler.Instance.RemoveTimer(SendGetOnlineCount);
    }

    public void SendGetOnlineCount()
    {
        this.Hallnetwork.SendGetOnlineCount();
    }

    public void ReceiveGetOnlineCount(uint num)
    {
        // A count that arrives while the role-message UI is closed is ignored.
        if (Singleton<UISystem>.Instance.UIIsOpen(RoleMessageUI.UIName))
        {
            Singleton<UISystem>.Instance.MainPlayerMessageUI.ChangeOnlineCount(num + 122);
        }
    }

    public void ReceiveRechargeNotify(MoneyFlow result)
    {
        string msgstr = string.Empty;
        // Status 0 returns without any message. Statuses 1 and 2 choose the status text, and any
        // other value leaves it empty but still shows the box.
        switch (result.status)
        {
            case 0:
                return;
            case 1:
                msgstr = "Berhasil";
                break;
            case 2:
                msgstr = "gagal";
                break;
        }
        // For example, a FLOW_IN of 500 with status 1 reads "top: 500, Berhasil". Every other type
        // uses the Menarik prefix instead.
        if (result.type == MoneyFlowType.FLOW_IN)
        {
            msgstr = string.Format("top: {0}, {1}", result.amount, msgstr);
        }
        else
        {
            msgstr = string.Format("Menarik: {0}, {1}", result.amount, msgstr);
        }
        Singleton<UISystem>.Instance.ShowGameUI(MessageBoxUI.UIName);
        Singleton<UISystem>.Instance.MessageBoxUI.SetInfo(msgstr, string.Empty, string.Empty, null, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null, true);
    }

    public void SendGetSystemNotice()
    {
        GetPublicNoticeRequest req = new GetPublicNoticeRequest();
        req.accid = Singleton<MainPlayer>.Instance.AccountID;
        this.Hallnetwork.SendGetSystemNotice(req);
    }

    public void ReceiveGetSystemNotice(GetPublicNoticeResponse resp)
    {
        // Only result 0 opens the notice UI; any other result shows nothing.
        if (resp.result == 0)
        {
            Singleton<UISystem>.Instance.ShowGameUI(NoticeUI.UIName);
            Singleton<UISystem>.Instance.NoticeUI.ShowNotice(resp.content);
        }
    }

    public void SendGetGameRecord()
    {
        // The record request is sent with no fields set.
        GameRecordReq req = new GameRecordReq();
        this.Hallnetwork.SendGetGameRecord(req);
    }

    public void ReceiveGetGameRecord(GameRecordResp resp)
    {
        if (Singleton<UISystem>.Instance.UIIsOpen(RecordUI.UIName))
        {
            Singleton<UISystem>.Instance.RecordUI.ShowRecord(resp.records);
        }
    }

    public void SendMoneyFlowRecordReq(MoneyFlowType type)
    {
        MoneyFlowRecordReq req = new MoneyFlowRecordReq();
        req.type = type;
        this.Hallnetwork.SendMoneyFlowRecordReq(req);
    }

    public void ReceiveMoneyFlowRecordResp(MoneyFlowRecordResp resp)
    {
        Debug.Log("ReceiveMoneyFlowRecordResp " + resp.records.Count);
        if (Singleton<UISystem>.Instance.UIIsOpen(RecordUI.UIName))
        {
            // resp.type is cast straight to RecordType, so the two enums must keep matching
            // values.
            Singleton<UISystem>.Instance.RecordUI.ShowRecord(resp.records, (RecordType)resp.type);
        }
    }

    public void SendBuyExpressionReq(List<int> list)
    {
        PlayerBuyEmoticonsReq req = new PlayerBuyEmoticonsReq();
        req.emoticons.AddRange(list);
        this.Hallnetwork.SendBuyExpressionReq(req);
    }

    public void ReceiveBuyExpressionResp(PlayerBuyEmoticonsResp resp)
    {
        if (resp.result == 0)
        {
            // On success, the full list from the server replaces BoughtExpression rather than the
            // purchased ids being appended.
            Singleton<MainPlayer>.Instance.BoughtExpression = resp.all_emoticons;
            if (Singleton<UISystem>.Instance.UIIsOpen(BuyExpressionUI.UIName))
            {
                Singleton<UISystem>.Instance.BuyExpressionUI.ShowItemList();
                Singleton<UISystem>.Instance.BuyExpressionUI.ResetPrice();
            }
        }
        else
        {
            //未知错误 
        }
    }

    /// <summary>
    /// Builds a FLOW_OUT MoneyFlow from the player's account id and name plus the given bank
    /// details, amount and remark.
    /// </summary>
    public void SendEnchashmentReq(string bankName, string bankAcc, string bankAccName, int amount, string other)
    {
        PlayerPaymentChangeReq req = new PlayerPaymentChangeReq();
        req.req = new MoneyFlow();
        req.req.type = MoneyFlowType.FLOW_OUT;
        req.req.accid = Singleton<MainPlayer>.Instance.AccountID;
        req.req.accname = Singleton<MainPlayer>.Instance.AccountName;
        req.req.bank_name = bankName;
        req.req.bank_account = bankAcc;
        req.req.bank_accname = bankAccName;
        req.req.amount = amount;
        req.req.remark = other;
        this.Hallnetwork.SendPlayerPaymentChangeReq(req);
    }

    public void ReceiveEnchashmentResp()
    {
        if (Singleton<UISystem>.Instance.UIIsOpen(EnchashmentUI.UIName))
        {
            Singleton<UISystem>.Instance.CloseGameUI(EnchashmentUI.UIName);
        }
    }

    /// <summary>
    /// Same shape as the withdrawal request but marked FLOW_IN, with the destination bank fields
    /// copied from toBank, which must not be null.
    /// </summary>
    public void SendRechargeReq(string bankName, string bankAcc, string bankAccName, SysBankInfo toBank, int amount, string other)
    {
        PlayerPaymentChangeReq req = new PlayerPaymentChangeReq();
        req.req = new MoneyFlow();
        req.req.type = MoneyFlowType.FLOW_IN;
        req.req.accid = Singleton<MainPlayer>.Instance.AccountID;
        req.req.accname = Singleton<MainPlayer>.Instance.AccountName;
        req.req.bank_name = bankName;
        req.req.bank_account = bankAcc;
        req.req.bank_accname = bankAccName;
        req.req.to_bank_name = toBank.bank_name;
        req.req.to_bank_account = toBank.bank_account;
        req.req.to_bank_accname = toBank.bank_accname;
        req.req.amount = amount;
        req.req.remark = other;
        this.Hallnetwork.SendPlayerPaymentChangeReq(req);
    }

    public void ReceiveRechargeResp()
    {
        if (Singleton<UISystem>.Instance.UIIsOpen(RechargeUI.UIName))
        {
            Singleton<UISystem>.Instance.CloseGameUI(RechargeUI.UIName);
        }
    }

    public void ReceivePlayerPaymentChangeResp(PlayerPaymentChangeResp resp)
    {
        // Result 0 shows a success hint and closes whichever withdrawal or recharge window matches
        // resp.type. Any other result shows only a failure hint and leaves the window open.
        if (resp.result == 0)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("Permintaan anda berhasil terkirim ");
            if (resp.type == MoneyFlowType.FLOW_OUT)
            {
                ReceiveEnchashmentResp();
            }
            else
            {
                ReceiveRechargeResp();
            }
        }
        else
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("permintaan anda gagal ");
            //未知错误 
        }
    }

    public void GetDepositNoticeReq(MoneyFlowType type)
    {
        Hallnetwork.GetDepositNoticeReq(type);
    }

    public void GetDepositNoticeResp(GetDepositNoticeResp resp)
    {
        if (resp.result == 0)
        {
            // FLOW_OUT fills the withdrawal UI's description. Any other type fills the recharge
            // UI's description and bank info. In both cases the UI is updated only if it is open.
            if (resp.type == MoneyFlowType.FLOW_OUT)
            {
                if (Singleton<UISystem>.Instance.UIIsOpen(EnchashmentUI.UIName))
                {
                    Singleton<UISystem>.Instance.EnchashmentUI.SetDesc(resp.content);
                }
            }
            else
            {
                if (Singleton<UISystem>.Instance.UIIsOpen(RechargeUI.UIName))
                {
                    Singleton<UISystem>.Instance.RechargeUI.SetDesc(resp.content);
                    Singleton<UISystem>.Instance.RechargeUI.SetBankInfo(resp.bank);
                }
            }
            // The limits are stored even when the matching UI is closed.
            MoneyFlowMax = resp.max;
            MoneyFlowMin = resp.min;
        }
        else
        {
        }
    }
}
