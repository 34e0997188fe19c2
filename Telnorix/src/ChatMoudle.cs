using System.Collections.Generic;

/// <summary>
/// Chat data shared by the chat screen and its items: the lines shown in the message records and
/// the player's own phrases (the custom items). Custom items are keyed from 1 up, because the chat
/// screen keeps key 0 for its "add" slot.
/// </summary>
public class ChatMoudle : Singleton<ChatMoudle>
{
    /// <summary>
    /// One chat line: who said it and what.
    /// </summary>
    public class ChatMessage
    {
        public string name;
        public string info;
    }

    /// <summary>
    /// Longest custom phrase, the limit ConstString.ADDWORDSMSG tells the player.
    /// </summary>
    public const int CustomItemMaxLength = 25;

    /// <summary>
    /// The message records, oldest first.
    /// </summary>
    public List<ChatMessage> MsgList = new List<ChatMessage>();

    public SortedDictionary<ulong, CommonLanguageData> CustomItems = new SortedDictionary<ulong, CommonLanguageData>();

    private ulong _nextCustomIndex = 1;

    public void Initialize()
    {
        ClearAllMsgList();
        CustomItems.Clear();
        _nextCustomIndex = 1;
    }

    /// <summary>
    /// Empties the message records, as a logout or a lost connection does.
    /// </summary>
    public void ClearAllMsgList()
    {
        MsgList.Clear();
    }

    public void AddMsg(string name, string info)
    {
        ChatMessage msg = new ChatMessage();
        msg.name = name;
        msg.info = info;
        MsgList.Add(msg);
    }

    /// <summary>
    /// Adds a phrase under the next free key; an empty phrase or one longer than
    /// CustomItemMaxLength is refused and false returned.
    /// </summary>
    public bool AddCustomItem(string phrase)
    {
        if (string.IsNullOrEmpty(phrase) || phrase.Length > CustomItemMaxLength)
        {
            return false;
        }
        CommonLanguageData item = new CommonLanguageData();
        item.ID = (int)_nextCustomIndex;
        item.CInfo = phrase;
        CustomItems.Add(_nextCustomIndex, item);
        _nextCustomIndex++;
        return true;
    }

    public void DeleteCustomItem(ulong index)
    {
        CustomItems.Remove(index);
    }
}
