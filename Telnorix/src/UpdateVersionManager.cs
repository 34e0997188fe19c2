using System.Collections;
using System.Xml;
using Assets.Script.Common.StateMachine;
using UnityEngine;

/// <summary>
/// The version check at start. It reads the version list from the asset server
/// (GLOBAL_ASSETSIP + DIR_ASSETS + ASSETSLISTNAME: a Version number and the DownLoadUrl of the
/// new package). A newer version than VERSION_NUMBER shows the update box; otherwise the program
/// goes on to the server check. A failed read shows the failure box, whose button tries again.
/// </summary>
public class UpdateVersionManager : MonoSingleton<UpdateVersionManager>
{
    public string VersionDownLoadUrl = string.Empty;

    private bool _checking;

    public void Initialize()
    {
        _checking = false;
    }

    public void Uninitialize()
    {
        StopAllCoroutines();
        _checking = false;
    }

    public void StartUpdate()
    {
        if (!_checking)
        {
            _checking = true;
            StartCoroutine(CheckVersion());
        }
    }

    private IEnumerator CheckVersion()
    {
        WWW www = new WWW(GlobalConst.GLOBAL_ASSETSIP + GlobalConst.DIR_ASSETS + GlobalConst.ASSETSLISTNAME);
        yield return www;
        _checking = false;
        int version;
        if (www.error != null || !ReadVersion(www.text, out version))
        {
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo(ConstString.CHECKVERSIONLOSECONTENT, ConstString.CHECKVERSIONLOSE,
                ConstString.CHECKVERSIONDOWNLOAD, Retry, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null, false);
            yield break;
        }
        if (version > GlobalConst.VERSION_NUMBER)
        {
            Singleton<UISystem>.Instance.CheckUpdateUI.ShowUpdateVersionUI();
        }
        else
        {
            MonoSingleton<Boot>.Instance.StateMachine.ChangeState(ServerIsOpenState.StateName);
        }
    }

    private bool ReadVersion(string text, out int version)
    {
        version = 0;
        try
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(text);
            XmlNode root = xml.SelectSingleNode("AssetsList");
            version = int.Parse(root.SelectSingleNode("Version").InnerText);
            XmlNode url = root.SelectSingleNode("DownLoadUrl");
            VersionDownLoadUrl = url != null ? url.InnerText : string.Empty;
            return true;
        }
        catch (System.Exception e)
        {
            CommonFunction.DebugLog("Version list unreadable: " + e.Message, LogType.Error);
            return false;
        }
    }

    private void Retry(GameObject go)
    {
        StartUpdate();
    }
}
