/*
 * Serializable record of one player in a room: identity, currencies, level and experience, owned
 * avatar and prop items, chat phrases, friends, equipped props, and seat, team, master and ready
 * state.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using telnorix.proto.msg;
using telnorix.proto.config;
[Serializable]
public class RoomPlayer  {

    public string CharName;
    public int Charid;
    public int AccountID;
    public string AccountName;
    /// <summary>
    /// List fields start empty, so callers can add without a null check. The Properties and
    /// ItemInRoom fields start null.
    /// </summary>
    public List<Item> MyAvtar = new List<Item>();
    public List<Item> MyProp = new List<Item>();
    public List<Phrase> MyChatPrase = new List<Phrase>();
    //需要额外的收藏号，用来记录好友
    public List<BaseInfo> MyFriends = new List<BaseInfo>();
    public int Gender;
    public int GoldNumber;
    public int DiamondNumber;
    public int Honour;
    public int RoleLevel;
    public int Exp;
    public int Max_exp;
    //道具的最大拥有个数
    public uint Equippropmaxnumber;

    //给出当前的症状和HP
    public Properties MainPlayerProperties;
    //道具数据信息
    public ItemInRoom PropInRoom;

    //角色出场动画
    public List<int> Roleavatarlist = new List<int>();

    /// <summary>
    /// Equipped props as id, level and skill entries.
    /// </summary>
    public List<eqipmentProp> RoleEquipmentProplist = new List<eqipmentProp>();

    //角色头像的小标记符号
    public List<int> RoomPosMessage = new List<int>();

    public int MainPlayercharm;

    public int MainPlayerHp;

    public bool IsRoomMaster;

    public int RoomPosition;

    public int TeamID;

    public bool is_ready;//是否准备


}
