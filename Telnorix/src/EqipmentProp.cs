using UnityEngine;
using System.Collections.Generic;
using telnorix.proto.msg;
using telnorix.proto.config;


/// <summary>
/// One equipped item: its id, its level and the item skills attached to it.
/// </summary>
public class eqipmentProp
{
    /// <summary>
    /// 道具ID
    /// </summary>
    public int id;
    /// <summary>
    /// 道具等级
    /// </summary>
    public int level;

    /// <summary>
    /// 用于装载嘉奖信息以及后续的BUFF等拓展
    /// </summary>
    public List<ItemSkill> skillids = new List<ItemSkill>();
}
