/*
 * Loads item records from the XML resource XML/ItemInRoom into a dictionary keyed by item id and
 * serves lookups by that id. The constructor reads the file at once through Initialize. GetDate
 * reads it again whenever the IsCached flag is still false, for example after an earlier load
 * threw partway.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

/// <summary>
/// Holds one record per child element of the Data node. Any field whose element is missing keeps
/// its default: 0 for the ints, null for the strings.
/// </summary>
public class RandomCardData {
    public int item_id;
    public string item_name;
    public int item_type;
    public int quality;
    public string property;
    public string Cardename;
    public string backgroundname;
    public string cardinroom;
}

public class RandomCardConfig
{
    private bool IsCached = false;

    private Dictionary<int, RandomCardData> RandomcardConfig = new Dictionary<int, RandomCardData>();

    public RandomCardConfig()
    {
        Initialize();
    }

    public void Initialize()
    {
        ReadRandomCardData();
    }

    public void ReadRandomCardData()
    {
        // Clearing first lets a repeated call rebuild the table rather than merge with entries
        // from an earlier load.
        RandomcardConfig.Clear();
        XmlDocument xml = new XmlDocument();
        TextAsset textAsset = Resources.Load("XML/ItemInRoom") as TextAsset;
        xml.LoadXml(textAsset.text);
        XmlNodeList ItemInRoomconfig = xml.SelectSingleNode("Data").ChildNodes;
        foreach (XmlElement nodegroup in ItemInRoomconfig)
        {
            RandomCardData data = new RandomCardData();
            // Each child element's name picks the field it fills; names not listed below are
            // ignored.
            foreach (XmlElement node in nodegroup)
            {
                if (node.Name == "item_id")
                {
                    // Int32.Parse throws on empty or non-numeric text. That aborts the whole load
                    // and leaves IsCached false, with the entries added so far still in the table.
                    data.item_id = Int32.Parse(node.InnerText);
                }
                else if (node.Name == "item_name")
                {
                    data.item_name = node.InnerText;
                }
                else if (node.Name == "item_type")
                {
                    data.item_type = Int32.Parse(node.InnerText);
                }
                else if (node.Name == "quality")
                {
                    data.quality = Int32.Parse(node.InnerText);
                }
                else if (node.Name == "property")
                {
                    data.property = node.InnerText;
                }
                else if (node.Name == "Cardename")
                {
                    data.Cardename= node.InnerText;
                }
                else if (node.Name == "backgroundname")
                {
                    data.backgroundname= node.InnerText;
                }
                else if (node.Name == "cardinroom")
                {
                    data.cardinroom= node.InnerText;
                }
            }
            // When two records share an item_id, the first one read is kept. A record with no
            // item_id element is stored under 0.
            if (!RandomcardConfig.ContainsKey(data.item_id))
            {
                RandomcardConfig.Add(data.item_id, data);
            }
        }
        IsCached = true;
    }

    public RandomCardData GetDate(int n)
    {
        if (IsCached == false)
        {
            ReadRandomCardData();
        }
        if (RandomcardConfig.ContainsKey(n) == false)
        {
            CommonFunction.DebugLog("Dose not exist data with the key", LogType.Log);
            // An unknown id gives null, so callers must check the result before using it.
            return null;
        }
        return RandomcardConfig[n];
    }
}
