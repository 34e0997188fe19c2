using telnorix.proto.msg;

/// <summary>
/// One row of the history list, taken from a game record or from a deposit or withdrawal. Other
/// is the room kind (an EnterGameData ID) for a game and the status code for money.
/// </summary>
public class RecordData
{
    public string Time = string.Empty;
    public string MoneyDealTime = string.Empty;
    public string Money = string.Empty;
    public int Other;

    public RecordData()
    {
    }

    public RecordData(GameRecord record)
    {
        Time = record.time;
        // n0 groups the digits, e.g. 12000 shows as 12,000.
        Money = record.money.ToString("n0");
        Other = (int)record.game_type;
    }

    public RecordData(MoneyFlow record)
    {
        Time = record.time;
        MoneyDealTime = record.deal_time;
        Money = record.amount.ToString("n0");
        Other = record.status;
    }
}
