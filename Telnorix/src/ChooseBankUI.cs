/*
 * Holds the bank chooser's widgets, looked up by path under the panel root named by UIName.
 * SetVisible toggles that root, so Initialize must run first or _uiRoot is still null.
 */
using UnityEngine;

/// <summary>
/// #### Name:ChooseBankUI
/// #### Desc:ChooseBankUI视图层
/// </summary>
public class ChooseBankUI
{
    public GameObject _uiRoot;
    public UISprite Spt_BG;
    public UISprite Spt_TitleBG;
    public UILabel Lbl_Title;
    public UIGrid Grd_Grid;

    /// <summary>
    /// UIName is a mutable static field, and Initialize reads it at call time to build the lookup
    /// path.
    /// </summary>
    public static string UIName = "ChooseBankUI";

    /// <summary>
    /// 初始化 UI
    /// </summary>
    public void Initialize()
    {
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/" + UIName);
        Spt_BG = _uiRoot.transform.FindChild("BG").gameObject.GetComponent<UISprite>();
        Spt_TitleBG = _uiRoot.transform.FindChild("Title/TitleBG").gameObject.GetComponent<UISprite>();
        Lbl_Title = _uiRoot.transform.FindChild("Title/Title").gameObject.GetComponent<UILabel>();
        Grd_Grid = _uiRoot.transform.FindChild("Banks/Grid").gameObject.GetComponent<UIGrid>();
    }

    /// <summary>
    /// 销毁UI
    /// </summary>
    public void Uninitialize()
    {

    }

    public void SetVisible(bool isVisible)
    {
        _uiRoot.SetActive(isVisible);
    }
}
