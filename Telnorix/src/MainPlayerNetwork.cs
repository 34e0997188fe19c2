/*
 * Decodes protobuf messages from the server about the local player and applies them to the
 * MainPlayer singleton and the UI. RegisterMsg must be called before any of this happens, because
 * it is what links three message ids to these handlers through NetWorkModule.
 * OnUpdateMoneyResponse is not among the three it registers.
 */
using System;
using UnityEngine;
using System.IO;
using ProtoBuf;
public class MainPlayerNetwork
{


    public MainPlayerNetwork()
    {
    }
    public void OnUpdateMoneyResponse(uint type, MemoryStream msg, uint accountid, uint length)
    {
    }

    public void OnUpdateCharname(uint type, MemoryStream msg, uint accountid, uint length)
    {
        telnorix.proto.msg.UpdateCharname res = ProtoBuf.Serializer.Deserialize<telnorix.proto.msg.UpdateCharname>(msg);
        MainPlayer.Instance.UpdatecharmName(res);
    }

    public void OnUpdateDiamond(uint type, MemoryStream msg, uint accountid, uint length)
    {
        telnorix.proto.msg.UpdateDiamond res = ProtoBuf.Serializer.Deserialize<telnorix.proto.msg.UpdateDiamond>(msg);
        Debug.Log("OnUpdateDiamond " + res.acc_id + " " + MainPlayer.Instance.AccountID);

        // A diamond update is applied only when it names this client's account. Updates for any
        // other account are logged above and then dropped.
        if (res.acc_id == MainPlayer.Instance.AccountID)
        {
            MainPlayer.Instance.DiamondNumber = res.diamond;
            // The role message screen is refreshed only while it is open; otherwise the new count
            // is just stored on MainPlayer.
            if (UISystem.Instance.UIIsOpen("RoleMessageUI"))
            {
                UISystem.Instance.MainPlayerMessageUI.ChangeDianmond();
            }
        }
    }

    public void GetAnnouncementInfo(uint type, MemoryStream msg , uint accountID, uint length)
    {
        telnorix.proto.msg.SystemNotice res = ProtoBuf.Serializer.Deserialize<telnorix.proto.msg.SystemNotice>(msg);
        // Only the add is guarded; a failure to decode the message on the line above is outside
        // the try and propagates to the caller.
        try
        {
            AnnouncementManger.Instance.AddAnnouncementInfo(res.content);
        }
        catch (Exception e)
        {
            CommonFunction.DebugLog("GetAnnouncementInfo " + e.Message, LogType.Error);
        }
    }

    public void RegisterMsg()
    {
        NetWorkModule.Instance.Register(2176u, OnUpdateCharname);
        NetWorkModule.Instance.Register(2166u, GetAnnouncementInfo);
        NetWorkModule.Instance.Register(2178u, OnUpdateDiamond);
    }
}
