/*
 * Reads the room-type table once, in the constructor, keeping the entries in file order. For every
 * distinct MapName it also loads that map's land table from a text asset of the same name under
 * GlobalConst.DIR_XML, with the lands keyed by LandID. Each map file is read once, however many
 * room types share it. GetDataList and GetDate serve the room types, and GetCurrentLand returns
 * one map's land table by name. All parsing happens up front, so a bad room or map file makes the
 * constructor throw.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

/// <summary>
/// The hall's room types, read from the bundled XML/EnterGame text asset, and the land data of
/// each room's map, read from the text asset named after the map (XML/map_1_1...) and keyed by
/// LandID.
/// </summary>
public class EnterGameConfig
{
    /// <summary>
    /// A list rather than a dictionary, so file order is kept; GetDate is therefore a linear
    /// search.
    /// </summary>
    private List<EnterGameData> _dataList = new List<EnterGameData>();

    /// <summary>
    /// Map name to (LandID to land data); it holds only maps that some room type names.
    /// </summary>
    private Dictionary<string, Dictionary<int, telnorix.proto.config.LandDate>> _lands = new Dictionary<string, Dictionary<int, telnorix.proto.config.LandDate>>();

    public EnterGameConfig()
    {
        XmlDocument xml = new XmlDocument();
        TextAsset textAsset = Resources.Load(GlobalConst.DIR_XML + GlobalConst.DIR_XML_ENTERGAME) as TextAsset;
        xml.LoadXml(textAsset.text);
        foreach (XmlElement nodegroup in xml.SelectSingleNode("Data").ChildNodes)
        {
            EnterGameData data = new EnterGameData();
            foreach (XmlElement node in nodegroup)
            {
                if (node.Name == "ID")
                {
                    data.ID = UInt32.Parse(node.InnerText);
                }
                else if (node.Name == "Name")
                {
                    data.Name = node.InnerText;
                }
                else if (node.Name == "Icon")
                {
                    data.Icon = node.InnerText;
                }
                else if (node.Name == "MapName")
                {
                    data.MapName = node.InnerText;
                }
                else if (node.Name == "DiamondLimit")
                {
                    data.DiamondLimit = Int32.Parse(node.InnerText);
                }
                else if (node.Name == "ExchangeMultiple")
                {
                    data.ExchangeMultiple = Int32.Parse(node.InnerText);
                }
            }
            _dataList.Add(data);
            // This check stops ReadLand from running twice for a shared map; without it
            // Dictionary.Add would throw on the second room that uses the same map.
            if (!_lands.ContainsKey(data.MapName))
            {
                _lands.Add(data.MapName, ReadLand(data.MapName));
            }
        }
    }

    /// <summary>
    /// LandType is written as a CeilStyle name or value.
    /// </summary>
    private Dictionary<int, telnorix.proto.config.LandDate> ReadLand(string mapName)
    {
        Dictionary<int, telnorix.proto.config.LandDate> lands = new Dictionary<int, telnorix.proto.config.LandDate>();
        XmlDocument xml = new XmlDocument();
        // The map name is used directly as the asset path under GlobalConst.DIR_XML; a missing
        // asset leaves textAsset null, and the next line throws.
        TextAsset textAsset = Resources.Load(GlobalConst.DIR_XML + mapName) as TextAsset;
        xml.LoadXml(textAsset.text);
        foreach (XmlElement nodegroup in xml.SelectSingleNode("Data").ChildNodes)
        {
            telnorix.proto.config.LandDate ld = new telnorix.proto.config.LandDate();
            foreach (XmlElement node in nodegroup)
            {
                switch (node.Name)
                {
                    case "LandID": ld.LandID = Int32.Parse(node.InnerText); break;
                    // Enum.Parse accepts a CeilStyle member name (case-sensitive) or a numeric
                    // string. A numeric string parses even when no member has that value, while an
                    // unknown name throws ArgumentException.
                    case "LandType": ld.LandType = (int)(CeilStyle)Enum.Parse(typeof(CeilStyle), node.InnerText); break;
                    case "LandName": ld.LandName = node.InnerText; break;
                    case "LandTeam": ld.LandTeam = Int32.Parse(node.InnerText); break;
                    case "LandMarkName": ld.LandMarkName = node.InnerText; break;
                    case "LandPrice": ld.LandPrice = Int32.Parse(node.InnerText); break;
                    case "LandToll": ld.LandToll = Int32.Parse(node.InnerText); break;
                    case "Landlv1Price": ld.Landlv1Price = Int32.Parse(node.InnerText); break;
                    case "Landlv1Toll": ld.Landlv1Toll = Int32.Parse(node.InnerText); break;
                    case "Landlv2Price": ld.Landlv2Price = Int32.Parse(node.InnerText); break;
                    case "Landlv2Toll": ld.Landlv2Toll = Int32.Parse(node.InnerText); break;
                    case "Landlv3Price": ld.Landlv3Price = Int32.Parse(node.InnerText); break;
                    case "Landlv3Toll": ld.Landlv3Toll = Int32.Parse(node.InnerText); break;
                    case "LandMarkPrice": ld.LandMarkPrice = Int32.Parse(node.InnerText); break;
                    case "LandMarkToll": ld.LandMarkToll = Int32.Parse(node.InnerText); break;
                }
            }
            // A repeated LandID overwrites the earlier land of the same map.
            lands[ld.LandID] = ld;
        }
        return lands;
    }

    /// <summary>
    /// The room types in file order.
    /// </summary>
    public List<EnterGameData> GetDataList()
    {
        return _dataList;
    }

    /// <summary>
    /// Returns null for an unknown id.
    /// </summary>
    public EnterGameData GetDate(uint id)
    {
        // Linear scan over the room list; when IDs repeat, the earliest entry in file order wins.
        return _dataList.Find(d => d.ID == id);
    }

    /// <summary>
    /// Returns null for a map no room plays on.
    /// </summary>
    public Dictionary<int, telnorix.proto.config.LandDate> GetCurrentLand(string mapName)
    {
        Dictionary<int, telnorix.proto.config.LandDate> lands;
        // The null test comes first because Dictionary.TryGetValue throws ArgumentNullException on
        // a null key.
        if (mapName == null || !_lands.TryGetValue(mapName, out lands))
        {
            return null;
        }
        return lands;
    }
}
