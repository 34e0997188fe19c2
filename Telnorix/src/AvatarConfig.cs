/*
 * Loads the avatar table once, in the constructor, from a text asset under GlobalConst.DIR_XML.
 * Each child of the root Data element is one item: its child elements fill an AvatarData (ID,
 * Icon, Gender, Part) and a Properties holding the seven attribute values, and any other element
 * name is skipped. Both dictionaries are keyed by the same item ID, so the two getters answer for
 * the same item.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;
using telnorix.proto.msg;

/// <summary>
/// The avatar items keyed by ID, with the seven attributes each one adds, read from the bundled
/// XML/Avatar text asset.
/// </summary>
public class AvatarConfig
{
    private Dictionary<int, AvatarData> _avatars = new Dictionary<int, AvatarData>();

    private Dictionary<int, Properties> _attributes = new Dictionary<int, Properties>();

    public AvatarConfig()
    {
        XmlDocument xml = new XmlDocument();
        // Resources.Load returns null for a missing asset, and the as-cast gives null for an asset
        // that is not a TextAsset; either way textAsset.text then throws, so construction fails
        // instead of leaving an empty table.
        TextAsset textAsset = Resources.Load(GlobalConst.DIR_XML + GlobalConst.DIR_XML_AVATAR) as TextAsset;
        xml.LoadXml(textAsset.text);
        // The foreach casts every child of Data to XmlElement, so a comment node among the items
        // throws InvalidCastException.
        foreach (XmlElement nodegroup in xml.SelectSingleNode("Data").ChildNodes)
        {
            AvatarData data = new AvatarData();
            Properties attribute = new Properties();
            foreach (XmlElement node in nodegroup)
            {
                if (node.Name == "ID")
                {
                    // Int32.Parse throws FormatException on non-numeric text, which aborts the
                    // whole load.
                    data.ID = Int32.Parse(node.InnerText);
                }
                else if (node.Name == "Icon")
                {
                    data.Icon = node.InnerText;
                }
                else if (node.Name == "Gender")
                {
                    data.Gender = Int32.Parse(node.InnerText);
                }
                else if (node.Name == "Part")
                {
                    data.Part = Int32.Parse(node.InnerText);
                }
                else if (node.Name == "escape_prob")
                {
                    // The attribute values are parsed as UInt32, so a negative number in the XML
                    // throws OverflowException.
                    attribute.escape_prob = UInt32.Parse(node.InnerText);
                }
                else if (node.Name == "discount_special_fee")
                {
                    attribute.discount_special_fee = UInt32.Parse(node.InnerText);
                }
                else if (node.Name == "increase_honor")
                {
                    attribute.increase_honor = UInt32.Parse(node.InnerText);
                }
                else if (node.Name == "goodcards_prob")
                {
                    attribute.goodcards_prob = UInt32.Parse(node.InnerText);
                }
                else if (node.Name == "build_discount")
                {
                    attribute.build_discount = UInt32.Parse(node.InnerText);
                }
                else if (node.Name == "roll_precision")
                {
                    attribute.roll_precision = UInt32.Parse(node.InnerText);
                }
                else if (node.Name == "buy_discount")
                {
                    attribute.buy_discount = UInt32.Parse(node.InnerText);
                }
            }
            // Indexer assignment rather than Add: a later item with the same ID replaces the
            // earlier one in both tables instead of throwing.
            _avatars[data.ID] = data;
            _attributes[data.ID] = attribute;
        }
    }

    /// <summary>
    /// Returns null for an unknown id.
    /// </summary>
    public AvatarData GetAvatarDate(int id)
    {
        AvatarData data;
        _avatars.TryGetValue(id, out data);
        return data;
    }

    /// <summary>
    /// The attributes the item adds; null for an unknown id.
    /// </summary>
    public Properties GetAvatarAttributeDate(int id)
    {
        Properties attribute;
        _attributes.TryGetValue(id, out attribute);
        return attribute;
    }
}
