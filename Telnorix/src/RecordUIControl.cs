/*
 * Shows deposit, withdrawal or game history. ShowRecord(type) only sends the matching request. The
 * list overloads, called with the results, convert them into RecordData and hand them to the
 * private ShowRecord. That method fills a pool of RecordItem rows with a header at slot 0 and one
 * row per record, then hides leftover rows. RecordItem reads the Style fields, so Initialize must
 * run before any rows are shown.
 */
using UnityEngine;
using System.Collections.Generic;
using telnorix.proto.msg;

public class RecordUIControl : UIBase
{
    public RecordUI _ui;
    private GameObject _recordItemPre;

    /// <summary>
    /// Row pool that only grows. Slot 0 is always the header.
    /// </summary>
    private List<RecordItem> _recordItems = new List<RecordItem>();    
    /// <summary>
    /// Buffer shared by both public list overloads and cleared at the start of each.
    /// </summary>
    private List<RecordData> _recordlist = new List<RecordData>();    
    /// <summary>
    /// Countdown used for row names, reset to 99 for each fill.
    /// </summary>
    private int _itemrank = 99;

    public LabelStyle StyleTitle;
    public LabelStyle StyleMoney;
    public LabelStyle StyleDate;
    public LabelStyle StyleStateSuccessful;
    public LabelStyle StyleStateFailed;
    public LabelStyle StyleStateRunning;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new RecordUI();
        }
        _ui.Initialize();

        UIEventListener.Get(_ui.Btn_Close.gameObject).onClick = CloseUI;
        // Creates the styles RecordItem reads through UISystem.
        InitLabelStyleParam();

    }
    void InitLabelStyleParam()
    {
        StyleTitle = new LabelStyle(true, true, Color.white, new Color(0.8666667f, 0.64705884f, 0.9882353f, 1), new Color(0.23921569f, 0.05882353f, 0.23921569f, 1));
        StyleMoney = new LabelStyle(true, false, new Color(0.9098039f, 0.9019608f, 0.5411765f, 1), new Color(0.96862745f, 0.7254902f, 0.23137255f, 1), Color.white);
        StyleDate = new LabelStyle();
        StyleStateSuccessful = new LabelStyle( new Color(1, 0.7058824f, 0, 1));
        StyleStateFailed = new LabelStyle(new Color(0.69803923f, 0.69803923f, 0.69803923f, 1));
        StyleStateRunning = new LabelStyle(new Color(0.8862745f, 0.41960785f, 0.9137255f, 1));        
    }

    public void ShowRecord(RecordType type)
    {
        // Only the request is sent here. Display happens when a list overload receives the
        // results. Other enum values do nothing.
        switch (type)
        {
            case RecordType.Recharge:
                Singleton<HallModule>.Instance.SendMoneyFlowRecordReq(MoneyFlowType.FLOW_IN);
                break;
            case RecordType.Enchashment:
                Singleton<HallModule>.Instance.SendMoneyFlowRecordReq(MoneyFlowType.FLOW_OUT);
                break;
            case RecordType.Game:
                Singleton<HallModule>.Instance.SendGetGameRecord();
                break;
        }
    }

    public void ShowRecord(List<GameRecord> records)
    {
        _recordlist.Clear();
        RecordData tmpRecord;
        for (int i = 0; i < records.Count; ++i)
        {
            tmpRecord = new RecordData(records[i]);
            _recordlist.Add(tmpRecord);
        }

        ShowRecord(_recordlist, RecordType.Game);
    }


    public void ShowRecord(List<MoneyFlow> records, RecordType type)
    {
        _recordlist.Clear();
        RecordData tmpRecord;
        for (int i = 0; i < records.Count; ++i)
        {
            tmpRecord = new RecordData(records[i]);
            _recordlist.Add( tmpRecord );
        }

        ShowRecord(_recordlist, type);
    }

    private void ShowRecord(List<RecordData> records, RecordType type)
    {
        if (_recordItemPre == null)
        {
            _recordItemPre = ResourceLoadManager.Instance.LoadPrefab("Prefabs_UI/ItemPrefabs/RecordItem");
        }

        // Resets the scroll view to the top before rows are rebuilt.
        _ui.ScrollView.ResetPosition();
        _itemrank = 99;
        if (type == RecordType.Recharge)
        {
            _ui.Lbl_Title.text = "Catatan Deposit";
        }
        else if (type == RecordType.Enchashment)
        {
            _ui.Lbl_Title.text = "Catatan Withdraw";
        }
        else if (type == RecordType.Game)
        {
            _ui.Lbl_Title.text = "Sejarah Permainan";
        }

        // The header always takes slot 0 with an empty RecordData, and records fill slots 1 to
        // Count.
        InstanceItem(0, new RecordData(), type);

        for (int i = 0; i < records.Count; ++i)
        {
            InstanceItem(i+1, records[i], type);
        }

        // Hides rows from a longer earlier list. For example, 3 rows then 1 record uses slots 0–1
        // and hides slot 2 and beyond.
        for (int i = records.Count + 1; i < _recordItems.Count; ++i)
        {
            _recordItems[i].gameObject.SetActive(false);
        }

        _ui.Grd_Record.Reposition();
    }

    private void InstanceItem(int index, RecordData record, RecordType type)
    {
        // Slots are requested in order 0, 1, 2 and so on, so at most one new row is needed per
        // call and the index always equals the new position.
        if (index >= _recordItems.Count)
        {
            GameObject go = CommonFunction.InstantiateObject(_recordItemPre, _ui.Grd_Record.transform);            
            _recordItems.Add(go.GetComponent<RecordItem>());
        }

        // Reactivates rows hidden by an earlier, shorter fill.
        if (!_recordItems[index].gameObject.activeSelf)
        {
            _recordItems[index].gameObject.SetActive(true);
        }

        if (index == 0)
        {
            _recordItems[0].InitTitle(type);
            _recordItems[0].name = "item00";
        }
        else
        {
            _recordItems[index].InitItem(type, record);
            // The header takes "item00" and moves the countdown to 98, so records are named
            // item98, item97 and so on. With D2, a negative rank formats as "-01".
            _recordItems[index].name = string.Format("item{0:D2}", _itemrank);
        }
        --_itemrank;
    }    

    public void CloseUI(GameObject go)
    {
        Close();
    }

    public override void Uninitialize()
    {
    }
}
