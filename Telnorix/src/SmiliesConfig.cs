using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

/// <summary>
/// The chat emoticons for sale, keyed by ID in file order, read from the bundled XML/Emoticons
/// text asset.
/// </summary>
public class SmiliesConfig
{
    public Dictionary<int, SmiliesData> SmiliesDatas = new Dictionary<int, SmiliesData>();

    public SmiliesConfig()
    {
        XmlDocument xml = new XmlDocument();
        TextAsset textAsset = Resources.Load(GlobalConst.DIR_XML + GlobalConst.DIR_XML_SMILIES) as TextAsset;
        xml.LoadXml(textAsset.text);
        foreach (XmlElement nodegroup in xml.SelectSingleNode("Data").ChildNodes)
        {
            SmiliesData data = new SmiliesData();
            foreach (XmlElement node in nodegroup)
            {
                if (node.Name == "ID")
                {
                    data.ID = Int32.Parse(node.InnerText);
                }
                else if (node.Name == "IconName")
                {
                    data.IconName = node.InnerText;
                }
                else if (node.Name == "Price")
                {
                    data.Price = Int32.Parse(node.InnerText);
                }
            }
            SmiliesDatas[data.ID] = data;
        }
    }

    /// <summary>
    /// Returns null for an unknown id.
    /// </summary>
    public SmiliesData GetSmiliesDate(int id)
    {
        SmiliesData data;
        SmiliesDatas.TryGetValue(id, out data);
        return data;
    }
}
