/*
 * Reads the tip texts once, in the constructor, from an XML text asset into a dictionary keyed by
 * ID; GetGamePlayerTips then only looks them up there.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

/// <summary>
/// The in-game tip texts keyed by ID, read from the bundled XML/gametips text asset.
/// </summary>
public class GameTipsConfig
{
    private Dictionary<int, GameTipsData> _gameTips = new Dictionary<int, GameTipsData>();

    public GameTipsConfig()
    {
        XmlDocument xml = new XmlDocument();
        TextAsset textAsset = Resources.Load(GlobalConst.DIR_XML + GlobalConst.DIR_XML_GAMEPLAYERTIPS) as TextAsset;
        xml.LoadXml(textAsset.text);
        // Each child of the root Data element is one tip; its ID and Content children fill the
        // fields, and other child names are ignored.
        foreach (XmlElement nodegroup in xml.SelectSingleNode("Data").ChildNodes)
        {
            GameTipsData data = new GameTipsData();
            foreach (XmlElement node in nodegroup)
            {
                if (node.Name == "ID")
                {
                    data.ID = Int32.Parse(node.InnerText);
                }
                else if (node.Name == "Content")
                {
                    data.Content = node.InnerText;
                }
            }
            // A repeated ID replaces the earlier tip, and a tip with no ID element is stored under
            // 0.
            _gameTips[data.ID] = data;
        }
    }

    /// <summary>
    /// Returns null for an unknown id.
    /// </summary>
    public GameTipsData GetGamePlayerTips(int id)
    {
        GameTipsData data;
        _gameTips.TryGetValue(id, out data);
        return data;
    }
}
