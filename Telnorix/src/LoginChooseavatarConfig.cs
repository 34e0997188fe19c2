using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

/// <summary>
/// The heads and outfits the character-creation screen offers each gender, read from the bundled
/// XML/LoginChooseavatar text asset. Each gender's rows are keyed 0, 1, 2... in file order: four
/// heads, then four outfits, the first of each being the default.
/// </summary>
public class LoginChooseavatarConfig
{
    public Dictionary<int, LoginChooseavatarDate> boyLoginchooseavatarConfig = new Dictionary<int, LoginChooseavatarDate>();

    public Dictionary<int, LoginChooseavatarDate> girlLoginchooseavatarConfig = new Dictionary<int, LoginChooseavatarDate>();

    public LoginChooseavatarConfig()
    {
        XmlDocument xml = new XmlDocument();
        TextAsset textAsset = Resources.Load(GlobalConst.DIR_XML + GlobalConst.DIR_XML_LOGINCHOOSEAVATAR) as TextAsset;
        xml.LoadXml(textAsset.text);
        foreach (XmlElement nodegroup in xml.SelectSingleNode("Data").ChildNodes)
        {
            LoginChooseavatarDate data = new LoginChooseavatarDate();
            int gender = 0;
            foreach (XmlElement node in nodegroup)
            {
                if (node.Name == "gender")
                {
                    gender = Int32.Parse(node.InnerText);
                }
                else if (node.Name == "avatarid")
                {
                    data.avatarid = Int32.Parse(node.InnerText);
                }
            }
            // Gender 1 is a boy and 0 a girl, as the server counts it.
            Dictionary<int, LoginChooseavatarDate> list = gender == 1 ? boyLoginchooseavatarConfig : girlLoginchooseavatarConfig;
            list.Add(list.Count, data);
        }
    }
}
