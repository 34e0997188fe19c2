/*
 * Finds the WaitUI object by its full path under the UI root and keeps its BG sprite and Label
 * label; SetVisible toggles that root.
 */
using UnityEngine;
using Assets.Script.Common;

public class WaitUI
{
    public GameObject _uiRoot;//UI的根GameObject
    public static string UIName = "WaitUI";
    public UISprite BGUISprite;
    public UILabel LabelUILabel;
    public void Initialize()
    {
        // GameObject.Find only sees active objects, so this succeeds once ShowGameUI has activated
        // the screen.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/WaitUI");
        BGUISprite = _uiRoot.transform.FindChild("BG").gameObject.GetComponent<UISprite>();
        LabelUILabel = _uiRoot.transform.FindChild("Label").gameObject.GetComponent<UILabel>();
    }

    public void Uninitialize()
    {

    }

    public void SetVisible(bool isVisible)
    {
        _uiRoot.SetActive(isVisible);
    }
}
