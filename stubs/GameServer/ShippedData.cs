// Server stand-in: the game data the servers share with the client, read once with the client's
// own config classes from the data shipped under Telnorix/Resources/XML.
using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

namespace GameServer
{
    /// <summary>The room types with their maps' land data, the emoticons for sale, and the chance cards.</summary>
    public class ShippedData
    {
        public readonly EnterGameConfig Rooms = new EnterGameConfig();
        public readonly SmiliesConfig Smilies = new SmiliesConfig();
        public readonly ChanceCardConfig ChanceCards = new ChanceCardConfig();

        /// <summary>The ids of the chance cards, as shipped.</summary>
        public readonly List<int> ChanceCardIds = new List<int>();

        public ShippedData()
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml((Resources.Load(GlobalConst.DIR_XML + GlobalConst.DIR_XML_CARD) as TextAsset).text);
            foreach (XmlNode id in xml.SelectNodes("Data/*/ItemID"))
            {
                ChanceCardIds.Add(Int32.Parse(id.InnerText));
            }
        }
    }
}
