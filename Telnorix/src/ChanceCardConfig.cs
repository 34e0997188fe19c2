/*
 * Loads the chance-card table once, in the constructor, from a text asset under
 * GlobalConst.DIR_XML. Each child of the root Data element becomes one CardData, filled from its
 * ItemID, CardName, CardQuality, ItemType and CardIntroduce elements, with other element names
 * ignored. Each card is stored under its ItemID for GetItemCardData.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

/// <summary>
/// The chance cards keyed by ItemID, read from the bundled XML/ItemRandom text asset.
/// </summary>
public class ChanceCardConfig
{
    private Dictionary<int, CardData> _cards = new Dictionary<int, CardData>();

    public ChanceCardConfig()
    {
        XmlDocument xml = new XmlDocument();
        TextAsset textAsset = Resources.Load(GlobalConst.DIR_XML + GlobalConst.DIR_XML_CARD) as TextAsset;
        xml.LoadXml(textAsset.text);
        foreach (XmlElement nodegroup in xml.SelectSingleNode("Data").ChildNodes)
        {
            CardData data = new CardData();
            foreach (XmlElement node in nodegroup)
            {
                if (node.Name == "ItemID")
                {
                    // Int32.Parse throws on non-numeric text, so one bad entry stops the whole
                    // load.
                    data.ItemID = Int32.Parse(node.InnerText);
                }
                else if (node.Name == "CardName")
                {
                    data.CardName = node.InnerText;
                }
                else if (node.Name == "CardQuality")
                {
                    data.CardQuality = Int32.Parse(node.InnerText);
                }
                else if (node.Name == "ItemType")
                {
                    data.ItemType = Int32.Parse(node.InnerText);
                }
                else if (node.Name == "CardIntroduce")
                {
                    data.CardIntroduce = node.InnerText;
                }
            }
            // A duplicate ItemID replaces the earlier card rather than throwing.
            _cards[data.ItemID] = data;
        }
    }

    /// <summary>
    /// Returns null for an unknown id.
    /// </summary>
    public CardData GetItemCardData(int id)
    {
        CardData data;
        _cards.TryGetValue(id, out data);
        return data;
    }
}
