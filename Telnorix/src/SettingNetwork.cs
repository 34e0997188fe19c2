/*
 * Binds message id 8195 to OnChargeCharInfoDataResp through the network module;
 * SettingMoudle.Initialize calls RegisterMsg.
 */
using UnityEngine;
using telnorix.proto.config;
using ProtoBuf;
using System;
using telnorix.proto.msg;
using System.IO;

public class SettingNetwork  {

    public void SendInfoDataReq(string name, string state)
    {

    }

    public void OnChargeCharInfoDataResp(UInt32 type, MemoryStream msg, UInt32 accountid, UInt32 length)
    {

    }

    public void RegisterMsg()
    {
        Singleton<NetWorkModule>.Instance.Register(8195, OnChargeCharInfoDataResp);
    }
}
