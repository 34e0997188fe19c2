/*
 * Holds references to the record list screen's widgets, found by fixed paths under one scene
 * object in Initialize. RecordUIControl places rows under Grd_Record, resets ScrollView before
 * each fill and sets Lbl_Title per record type.
 */
using UnityEngine;

public class RecordUI
{
    public GameObject _uiRoot;

    // 标题     
    public UISprite Spt_TitleBG;    // （脚本只读引用）
    public UILabel Lbl_Title;       // （脚本只读引用）

    // UI控件  
    public UISprite Spt_BG;        //  背景  （脚本只读引用）
    public UISprite Spt_FG;        //  前景  （脚本只读引用）
    public UIGrid Grd_Record;      // （脚本只读引用）
    public UIButton Btn_Close;     //  关闭按钮      （脚本只读引用）
    public UIScrollView ScrollView;

    /// UI名字
    public static string UIName = "RecordUI";

    public void Initialize()
    {
        //UI树形结构 
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/RecordUI");

        Spt_TitleBG = _uiRoot.transform.FindChild("Title/TitleBG").gameObject.GetComponent<UISprite>();
        Lbl_Title = _uiRoot.transform.FindChild("Title/Title").gameObject.GetComponent<UILabel>();

        Spt_BG = _uiRoot.transform.FindChild("BG").gameObject.GetComponent<UISprite>();

        Spt_FG = _uiRoot.transform.FindChild("FG").gameObject.GetComponent<UISprite>();

        Btn_Close = _uiRoot.transform.FindChild("Close").gameObject.GetComponent<UIButton>();

        // The grid is a child of the scroll view object "Record", and rows are instantiated under
        // the grid.
        Grd_Record = _uiRoot.transform.FindChild("Record/Record").gameObject.GetComponent<UIGrid>();

        ScrollView = _uiRoot.transform.FindChild("Record").gameObject.GetComponent<UIScrollView>();
    }

    // 释放UI
    public void Uninitialize()
    {
    }
    /// <summary>
    /// 设置界面显示和不显示
    /// </summary>
    public void SetVisible( bool isVisible )
    {
        // Hiding keeps the cached references for the next show.
        _uiRoot.SetActive( isVisible );
    }
}
