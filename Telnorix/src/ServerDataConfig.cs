using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

/// <summary>
/// The login servers, in file order, read from the bundled XML/ServerIpAndEndpoint text asset.
/// </summary>
public class ServerDataConfig
{
    public List<LogInServerData> LogInServerDatas = new List<LogInServerData>();

    public ServerDataConfig()
    {
        XmlDocument xml = new XmlDocument();
        TextAsset textAsset = Resources.Load(GlobalConst.DIR_XML + GlobalConst.DIR_XML_LONGINSERVERDATA) as TextAsset;
        xml.LoadXml(textAsset.text);
        foreach (XmlElement nodegroup in xml.SelectSingleNode("Data").ChildNodes)
        {
            LogInServerData data = new LogInServerData();
            foreach (XmlElement node in nodegroup)
            {
                if (node.Name == "Ip")
                {
                    data.Ip = node.InnerText;
                }
                else if (node.Name == "EndPoint")
                {
                    data.EndPoint = Int32.Parse(node.InnerText);
                }
            }
            LogInServerDatas.Add(data);
        }
        // The network connects to the servers of this list.
        NetWorkModule.mLoginServerData = LogInServerDatas;
    }
}
