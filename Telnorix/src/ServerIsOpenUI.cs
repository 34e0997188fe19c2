/*
 * Finds the ServerIsOpenUI panel by its absolute scene path and caches its panel and child
 * texture. SetVisible toggles the root, so Initialize must run before SetVisible.
 */
using UnityEngine;

public class ServerIsOpenUI
{
    public GameObject _uiRoot;
    public UIPanel ServerIsOpenUIUIPanel;
    public UITexture Texture1UITexture;
    public static string UIName = "ServerIsOpenUI";
    public void Initialize()
    {
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/ServerIsOpenUI");
        ServerIsOpenUIUIPanel = _uiRoot.GetComponent<UIPanel>();
        Texture1UITexture = _uiRoot.transform.FindChild("Texture1").gameObject.GetComponent<UITexture>();
    }

    public void Uninitialize()
    {
    }

    public void SetVisible(bool isVisible)
    {
        _uiRoot.SetActive(isVisible);
    }
}
