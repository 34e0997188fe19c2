using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Controls the chat screen: four tabs (message records, emoticons, common phrases, the player's
/// own phrases), the input line with its send and clean buttons, and the pages that add or delete
/// one of the player's phrases. The items in the lists call back into it.
/// </summary>
public class ChatUIControl : UIBase
{
    public delegate void UpdateItems();

    /// <summary>
    /// Longest line a player may send, the limit ConstString.TOOMANYWORDS tells the player.
    /// </summary>
    public const int SendMaxLength = 35;

    private const string ImageStart = "*#img=";
    private const string ImageEnd = "#*";

    public ChatUI _ui;

    /// <summary>
    /// Every custom phrase item subscribes with its redraw; the items are made again when the
    /// player's phrases change.
    /// </summary>
    public UpdateItems UpdateCustomsContents;

    /// <summary>
    /// Every common phrase item subscribes with its redraw.
    /// </summary>
    public UpdateItems AddCommon;

    /// <summary>
    /// The text an item puts into the input line; SetInputLabel shows it there.
    /// </summary>
    public string InputText = string.Empty;

    /// <summary>
    /// Key of the custom phrase whose delete page is open.
    /// </summary>
    public ulong Deleteindex;

    /// <summary>
    /// The codes of the emoticons put into the input line; each counts as one character.
    /// </summary>
    private HashSet<string> _inputExpressions = new HashSet<string>();

    private GameObject _msgItemPre;
    private GameObject _customItemPre;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new ChatUI();
        }
        _ui.Initialize();

        UIEventListener.Get(_ui.CloseButton.gameObject).onClick = OnClose;
        UIEventListener.Get(_ui.CleanButton.gameObject).onClick = OnClean;
        UIEventListener.Get(_ui.SendMsg.gameObject).onClick = OnSend;
        UIEventListener.Get(_ui.DeleteEnterButton.gameObject).onClick = OnDeleteEnter;
        UIEventListener.Get(_ui.DeleteCancelButton.gameObject).onClick = OnDeleteCancel;
        UIEventListener.Get(_ui.AddEnterButton.gameObject).onClick = OnAddEnter;
        UIEventListener.Get(_ui.AddCancelButton.gameObject).onClick = OnAddCancel;

        // The tabs are toggles; whichever is checked shows its list.
        EventDelegate.Add(_ui.MsgRecordsButton.gameObject.GetComponent<UIToggle>().onChange, OnTabChange);
        EventDelegate.Add(_ui.ExpressionButton.gameObject.GetComponent<UIToggle>().onChange, OnTabChange);
        EventDelegate.Add(_ui.CommonLanguageButton.gameObject.GetComponent<UIToggle>().onChange, OnTabChange);
        EventDelegate.Add(_ui.CustomButton.gameObject.GetComponent<UIToggle>().onChange, OnTabChange);

        _ui.DeleteCustomPage.SetActive(false);
        _ui.AddCustomPage.SetActive(false);

        // The screen object is kept between openings, so the fixed lists are built once per object.
        if (_ui.CommonLanguageItemsGrid.transform.childCount == 0)
        {
            BuildCommonLanguageItems();
            BuildExpressionItems();
        }
        UpdateCustomItems();
        UpdateMsgRecordsItems();
        ShowPanel(_ui.MsgDraggablePanel);
    }

    public override void Uninitialize()
    {
        _ui.DeleteCustomPage.SetActive(false);
        _ui.AddCustomPage.SetActive(false);
    }

    /// <summary>
    /// The common phrases, one item for each id of the config from 1 up.
    /// </summary>
    private void BuildCommonLanguageItems()
    {
        GameObject pre = ResourceLoadManager.Instance.LoadPrefab(GlobalConst.DIR_UI_COMMONLAGEITEM);
        for (int id = 1; MonoSingleton<Boot>.Instance.CommonLanguageConfigDate.GetCommomDate(id) != null; id++)
        {
            GameObject go = CommonFunction.InstantiateObject(pre, _ui.CommonLanguageItemsGrid.transform);
            go.name = string.Format("item{0:D2}", id);
            go.GetComponent<CommonLanguageItemUI>().index = id;
        }
        _ui.CommonLanguageItemsGrid.Reposition();
    }

    /// <summary>
    /// One item for each emoticon of the config; those not bought show grey.
    /// </summary>
    private void BuildExpressionItems()
    {
        GameObject pre = ResourceLoadManager.Instance.LoadPrefab(GlobalConst.DIR_UI_EXPRESSIONITEM);
        foreach (int id in MonoSingleton<Boot>.Instance.SmiliesConfigDate.SmiliesDatas.Keys)
        {
            GameObject go = CommonFunction.InstantiateObject(pre, _ui.ExpressionItemsGrid.transform);
            go.name = string.Format("item{0:D2}", id);
            go.GetComponent<ExpressionItemUI>().sID = id;
        }
        _ui.ExpressionItemsGrid.Reposition();
    }

    /// <summary>
    /// Rebuilds the player's phrases: one item per phrase, then the "add" slot (key 0).
    /// </summary>
    private void UpdateCustomItems()
    {
        if (_customItemPre == null)
        {
            _customItemPre = ResourceLoadManager.Instance.LoadPrefab(GlobalConst.DIR_UI_CUSTOMITEM);
        }
        // The old items go; each drops its subscription as it is destroyed.
        DestroyChildren(_ui.CustomItemsGrid.transform);
        foreach (ulong index in Singleton<ChatMoudle>.Instance.CustomItems.Keys)
        {
            AddCustomItemObject(index);
        }
        AddCustomItemObject(0);
        _ui.CustomItemsGrid.Reposition();
    }

    private void AddCustomItemObject(ulong index)
    {
        GameObject go = CommonFunction.InstantiateObject(_customItemPre, _ui.CustomItemsGrid.transform);
        go.name = string.Format("item{0:D2}", index);
        go.GetComponent<CustomItemUI>().index = index;
    }

    /// <summary>
    /// Rebuilds the message records from ChatMoudle, oldest at the top.
    /// </summary>
    public void UpdateMsgRecordsItems()
    {
        if (_ui == null)
        {
            return;
        }
        if (_msgItemPre == null)
        {
            _msgItemPre = ResourceLoadManager.Instance.LoadPrefab(GlobalConst.DIR_UI_MSGITEM);
        }
        DestroyChildren(_ui.MsgRecordsItemsTable.transform);
        List<ChatMoudle.ChatMessage> list = Singleton<ChatMoudle>.Instance.MsgList;
        for (int i = 0; i < list.Count; i++)
        {
            GameObject go = CommonFunction.InstantiateObject(_msgItemPre, _ui.MsgRecordsItemsTable.transform);
            go.name = string.Format("item{0:D3}", i);
            MsgItemInfo item = go.GetComponent<MsgItemInfo>();
            item.playerName = list[i].name;
            item.info = list[i].info;
            item.UpdateItem();
        }
        _ui.MsgRecordsItemsTable.Reposition();
        _ui.MsgDraggablePn.ResetPosition();
    }

    private void DestroyChildren(Transform parent)
    {
        for (int i = parent.childCount - 1; i >= 0; i--)
        {
            GameObject child = parent.GetChild(i).gameObject;
            // Taken out at once, so a list rebuilt in the same frame starts empty.
            child.transform.parent = null;
            Object.Destroy(child);
        }
    }

    public void SetInputLabel()
    {
        _ui.InputLabel.value = InputText;
    }

    /// <summary>
    /// Remembers an emoticon put into the input line by its code.
    /// </summary>
    public void AddExpression(int id, string code)
    {
        _inputExpressions.Add(code);
    }

    private void OnClose(GameObject go)
    {
        Close();
    }

    private void OnClean(GameObject go)
    {
        InputText = string.Empty;
        _inputExpressions.Clear();
        SetInputLabel();
    }

    /// <summary>
    /// The length of a line as the send limit counts it: an emoticon code is one character.
    /// </summary>
    private int GetSendLength(string text)
    {
        int length = text.Length;
        foreach (string code in _inputExpressions)
        {
            for (int pos = text.IndexOf(code); pos >= 0; pos = text.IndexOf(code, pos + code.Length))
            {
                length -= code.Length - 1;
            }
        }
        return length;
    }

    /// <summary>
    /// An empty line or one longer than SendMaxLength is refused with a hint; a line sent goes into
    /// the records under the player's name and, in a match, into a bubble beside the player's seat.
    /// </summary>
    private void OnSend(GameObject go)
    {
        string text = _ui.InputLabel.value;
        if (string.IsNullOrEmpty(text))
        {
            MonoSingleton<HintManager>.Instance.AddHintStr(ConstString.SENDCHATMSGISNULL);
            return;
        }
        if (GetSendLength(text) > SendMaxLength)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr(ConstString.TOOMANYWORDS);
            return;
        }
        Singleton<ChatMoudle>.Instance.AddMsg(Singleton<MainPlayer>.Instance.CharName, text);
        if (Singleton<GameModule>.Instance.isInGame)
        {
            List<ChatMoudle.ChatMessage> records = Singleton<ChatMoudle>.Instance.MsgList;
            Singleton<UISystem>.Instance.GameUI.BubbleChatInGame(Singleton<MainPlayer>.Instance.AccountID, records[records.Count - 1]);
        }
        OnClean(go);
        UpdateMsgRecordsItems();
    }

    private void OnDeleteEnter(GameObject go)
    {
        Singleton<ChatMoudle>.Instance.DeleteCustomItem(Deleteindex);
        _ui.DeleteCustomPage.SetActive(false);
        UpdateCustomItems();
    }

    private void OnDeleteCancel(GameObject go)
    {
        _ui.DeleteCustomPage.SetActive(false);
    }

    private void OnAddEnter(GameObject go)
    {
        if (!Singleton<ChatMoudle>.Instance.AddCustomItem(_ui.AddInput.value))
        {
            MonoSingleton<HintManager>.Instance.AddHintStr(ConstString.ADDWORDSMSG);
            return;
        }
        _ui.AddInput.value = string.Empty;
        _ui.AddCustomPage.SetActive(false);
        UpdateCustomItems();
    }

    private void OnAddCancel(GameObject go)
    {
        _ui.AddInput.value = string.Empty;
        _ui.AddCustomPage.SetActive(false);
    }

    private void OnTabChange()
    {
        UIToggle toggle = UIToggle.current;
        if (!toggle.value)
        {
            return;
        }
        if (toggle.gameObject == _ui.MsgRecordsButton.gameObject)
        {
            ShowPanel(_ui.MsgDraggablePanel);
        }
        else if (toggle.gameObject == _ui.ExpressionButton.gameObject)
        {
            ShowPanel(_ui.ExpressionPanel);
        }
        else if (toggle.gameObject == _ui.CommonLanguageButton.gameObject)
        {
            ShowPanel(_ui.CommonLanguagePanel);
        }
        else if (toggle.gameObject == _ui.CustomButton.gameObject)
        {
            ShowPanel(_ui.CustomPanel);
        }
    }

    private void ShowPanel(GameObject panel)
    {
        _ui.MsgDraggablePanel.SetActive(panel == _ui.MsgDraggablePanel);
        _ui.ExpressionPanel.SetActive(panel == _ui.ExpressionPanel);
        _ui.CommonLanguagePanel.SetActive(panel == _ui.CommonLanguagePanel);
        _ui.CustomPanel.SetActive(panel == _ui.CustomPanel);
    }

    /// <summary>
    /// Writes a chat line onto the label of parent: the sender's name first (none for a bubble,
    /// type CHAT_BUBBLEMSG), then the text. Each emoticon code "*#img=NAME#*" is taken out of the
    /// text and shown as a sprite of that name under parent. The label is at most maxWidth wide.
    /// </summary>
    public void ParseStr(string name, string info, Transform parent, int type, float maxWidth)
    {
        string text = string.Empty;
        List<string> images = new List<string>();
        int pos = 0;
        while (pos < info.Length)
        {
            int start = info.IndexOf(ImageStart, pos);
            int end = start < 0 ? -1 : info.IndexOf(ImageEnd, start + ImageStart.Length);
            if (end < 0)
            {
                text += info.Substring(pos);
                break;
            }
            text += info.Substring(pos, start - pos);
            images.Add(info.Substring(start + ImageStart.Length, end - start - ImageStart.Length));
            pos = end + ImageEnd.Length;
        }

        if (type == (int)GlobalConst.CHAT_SYSTEMMSG)
        {
            // The announcer's name ends in its own colon.
            text = name + text;
        }
        else if (type == (int)GlobalConst.CHAT_PLAYERMSG)
        {
            text = name + "：" + text;
        }

        UILabel label = parent.GetComponent<UILabel>();
        label.overflowMethod = UILabel.Overflow.ResizeHeight;
        label.width = (int)maxWidth;
        label.text = text;
        for (int i = 0; i < images.Count; i++)
        {
            GameObject img = NGUITools.AddChild(parent.gameObject);
            img.name = "img" + i;
            img.AddComponent<UISprite>().spriteName = images[i];
        }
    }
}
