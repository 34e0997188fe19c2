/*
 * Holds references to the update-check screen's widgets, which Initialize finds by path under the
 * UI panel root, and CheckUpdateUIControl then reads and toggles them. Initialize must run before
 * any field is used, because every field stays null until then.
 */
using UnityEngine;

public class CheckUpdateUI
{

    public GameObject _uiRoot;

    public GameObject CheckLable;
    public GameObject UpdateRes;

    public UILabel UpdateResValue;

    public UISlider UpdateValue;

    public UILabel Lbl_Version;

    public static string UIName { get { return typeof(CheckUpdateUI).Name; } }

    /// <summary>
    /// 初始化 UI
    /// </summary>
    public void Initialize()
    {
        // The root object's name is taken from the class name, so renaming the class changes the
        // path that is searched.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/" + typeof(CheckUpdateUI).Name);

        CheckLable = _uiRoot.transform.FindChild("CheckLabel").gameObject;

        UpdateRes = _uiRoot.transform.FindChild("UpdateRes").gameObject;
        UpdateResValue = UpdateRes.transform.FindChild("ResValue").GetComponent<UILabel>();
        UpdateValue = UpdateRes.transform.FindChild("UpdateValue").GetComponent<UISlider>();

        Lbl_Version = _uiRoot.transform.FindChild("Version").GetComponent<UILabel>();      
    }

    /// <summary>
    /// 销毁UI
    /// </summary>
    public void Uninitialize()
    {

    }


}
