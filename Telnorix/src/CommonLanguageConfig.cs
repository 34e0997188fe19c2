/*
 * Loads the chat phrase table once, in the constructor. Each child of the root Data element in the
 * asset under GlobalConst.DIR_XML gives one CommonLanguageData, built from its ID and CInfo
 * elements and stored by ID for GetCommomDate.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

/// <summary>
/// The ready-made chat phrases keyed by ID, read from the bundled XML/CommonLanguage text asset.
/// </summary>
public class CommonLanguageConfig
{
    private Dictionary<int, CommonLanguageData> _commonLanguages = new Dictionary<int, CommonLanguageData>();

    public CommonLanguageConfig()
    {
        XmlDocument xml = new XmlDocument();
        TextAsset textAsset = Resources.Load(GlobalConst.DIR_XML + GlobalConst.DIR_XML_COMMONLANGUAGE) as TextAsset;
        xml.LoadXml(textAsset.text);
        foreach (XmlElement nodegroup in xml.SelectSingleNode("Data").ChildNodes)
        {
            CommonLanguageData data = new CommonLanguageData();
            foreach (XmlElement node in nodegroup)
            {
                if (node.Name == "ID")
                {
                    // Int32.Parse throws on a non-numeric ID, which stops the whole load.
                    data.ID = Int32.Parse(node.InnerText);
                }
                else if (node.Name == "CInfo")
                {
                    data.CInfo = node.InnerText;
                }
            }
            // A duplicate ID keeps the last phrase read; element names other than ID and CInfo are
            // ignored.
            _commonLanguages[data.ID] = data;
        }
    }

    /// <summary>
    /// Returns null for an unknown id.
    /// </summary>
    public CommonLanguageData GetCommomDate(int id)
    {
        CommonLanguageData data;
        _commonLanguages.TryGetValue(id, out data);
        return data;
    }
}
