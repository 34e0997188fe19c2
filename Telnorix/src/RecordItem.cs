/*
 * One row of the record list, shown either as the header (InitTitle) or as a data row (InitItem).
 * Both first call Initialize to look up child widgets by name, then set texts and apply styles
 * read from the record screen controller through UISystem, so that controller must have built its
 * styles first. For data rows, the record's Other value is a game config id for game records and a
 * status code for money records. One of two state labels is shown accordingly.
 */
using UnityEngine;
using telnorix.proto.msg;
public class RecordItem : MonoBehaviour
{
    [HideInInspector]
    public UILabel Lbl_Date;                //  （脚本只读引用）
    [HideInInspector]
    public UILabel Lbl_Money;               //  （脚本只读引用）
    [HideInInspector]
    public UILabel Lbl_State;               //  （脚本只读引用）
    [HideInInspector]
    public UISprite Spt_LineDown;                    //  （脚本只读引用）
    [HideInInspector]
    public UISprite Spt_Line1;                      //  （脚本只读引用）
    [HideInInspector]
    public UISprite Spt_Line2;                        //  （脚本只读引用）
    [HideInInspector]
    public UILabel Lbl_GameState;
    /// <summary>
    /// Checked at the start of Initialize; when true, all lookups are skipped.
    /// </summary>
    private bool _initialized = false;

    public void Initialize()
    {
        if (_initialized)
        {
            return ;
        }
        // Child names must match the RecordItem prefab. A missing one makes .gameObject throw.
        Lbl_Date = transform.FindChild("Date").gameObject.GetComponent<UILabel>();
        Lbl_Money = transform.FindChild("Money").gameObject.GetComponent<UILabel>();
        Lbl_State = transform.FindChild("State").gameObject.GetComponent<UILabel>();
        Lbl_GameState = transform.FindChild("GameState").gameObject.GetComponent<UILabel>();

        Spt_LineDown = transform.FindChild("LineDown").gameObject.GetComponent<UISprite>();
        Spt_Line1 = transform.FindChild("Line1").gameObject.GetComponent<UISprite>();
        Spt_Line2 = transform.FindChild("Line2").gameObject.GetComponent<UISprite>();
        // Writes placeholder header texts. InitTitle and InitItem overwrite Date and Money
        // afterwards.
        SetLabelValues();
    }

    public void InitItem(RecordType type, RecordData record)
    {
        Initialize();

        string time = record.Time;
        string money = record.Money;
        // Other holds a game config id for game records and a status code (0–3) for money records.
        int state = record.Other;

        Lbl_Date.text =  time;
        Lbl_Money.text =  money;

        // Date and money styles are applied on every call, so reused rows lose any title style
        // from an earlier use.
        CommonFunction.SetLabelStyle(Lbl_Date, Singleton<UISystem>.Instance.RecordUI.StyleDate);
        CommonFunction.SetLabelStyle(Lbl_Money, Singleton<UISystem>.Instance.RecordUI.StyleMoney);

        // Game rows show GameState and hide State. The id is looked up in EnterGameConfigData, and
        // the early return skips the status switch.
        if (type == RecordType.Game)
        {
            Lbl_GameState.gameObject.SetActive(true);
            Lbl_State.gameObject.SetActive(false);
            EnterGameData collectCfg = MonoSingleton<Boot>.Instance.EnterGameConfigData.GetDate((uint)state);
            Lbl_GameState.text = collectCfg.Name;
            return;
        }
        
        Lbl_GameState.gameObject.SetActive(false);
        Lbl_State.gameObject.SetActive(true);
        // Codes 1 to 3 replace the date with MoneyDealTime, while 0 keeps record.Time. Any other
        // code leaves State's text and style from this pooled row's previous use.
        switch (state)
        {
        case 0:
            Lbl_State.text = "diaudit";
            CommonFunction.SetLabelStyle(Lbl_State, Singleton<UISystem>.Instance.RecordUI.StyleStateRunning);
            break;
        case 1:
            Lbl_State.text = "Berhasil";
            CommonFunction.SetLabelStyle(Lbl_State, Singleton<UISystem>.Instance.RecordUI.StyleStateSuccessful);
            Lbl_Date.text = record.MoneyDealTime;
            break;
        case 2:
            Lbl_State.text = "gagal";
            CommonFunction.SetLabelStyle(Lbl_State, Singleton<UISystem>.Instance.RecordUI.StyleStateFailed);
            Lbl_Date.text = record.MoneyDealTime;
            break;
        case 3:
            Lbl_State.text = "Referral";
            CommonFunction.SetLabelStyle(Lbl_State, Singleton<UISystem>.Instance.RecordUI.StyleStateSuccessful);
            Lbl_Date.text = record.MoneyDealTime;
            break;
        }
        
    }

    public void InitTitle(RecordType type)
    {
        Initialize();
        // Both header variants differ only in the third column's text.
        if (type == RecordType.Game)
        {
            Lbl_Date.text = "Tanggal";
            Lbl_Money.text = "Jumlah ";
            Lbl_State.text = "Type Room";
        }
        else
        {
            Lbl_Date.text = "Tanggal";
            Lbl_Money.text = "Jumlah " ;
            Lbl_State.text = "Status";
        }

        // All three header labels share one title style, replacing any data style left from a
        // previous use.
        CommonFunction.SetLabelStyle(Lbl_Date, Singleton<UISystem>.Instance.RecordUI.StyleTitle);
        CommonFunction.SetLabelStyle(Lbl_Money, Singleton<UISystem>.Instance.RecordUI.StyleTitle);
        CommonFunction.SetLabelStyle(Lbl_State, Singleton<UISystem>.Instance.RecordUI.StyleTitle);

        Debug.Log(Lbl_Date.gradientBottom.ToString());
    }

    public void SetLabelValues()
    {
        Lbl_Date.text = "日期";
        Lbl_Money.text = "金额";
        Lbl_State.text = "状态";
    }

    public void Uninitialize()
    {

    }
}
