using telnorix.proto.msg;

/// <summary>
/// A player's figures in the match: who they are, their seat on the screen, their cash and
/// assets as the server reports them, their turn count and the card they hold.
/// </summary>
public class PlayerData
{
    public uint PlayerID;

    public string PlayerName;

    /// <summary>
    /// 0 for a girl, else a boy.
    /// </summary>
    public int Gender;

    /// <summary>
    /// The player's panel on the game screen, 1..4; the local player sits at 1.
    /// </summary>
    public int GameUIPosition;

    /// <summary>
    /// The player's place, 1..4, by total assets.
    /// </summary>
    public int AssetRank;

    public bool IsAuto;

    /// <summary>
    /// The square the player's piece is heading to.
    /// </summary>
    public int TargetPos;

    /// <summary>
    /// The chance card the player holds, 0 for none.
    /// </summary>
    public int MyCardID;

    public bool IsBankrupt;

    private int _cash;
    private int _totalAssets;
    private int _serialNum;
    private int _turnNum;

    /// <summary>
    /// serialNum is the player's place in the room, 1..4; it gives their colour and team.
    /// </summary>
    public void Initialize(CharInfoForOthers info, int serialNum, int uiPosition)
    {
        PlayerID = info.accid;
        PlayerName = info.charname;
        Gender = (int)info.gender;
        _serialNum = serialNum;
        GameUIPosition = uiPosition;
        AssetRank = serialNum;
    }

    public int GetCash()
    {
        return _cash;
    }

    /// <summary>
    /// Cash and total assets (cash plus lands) as the server counts them.
    /// </summary>
    public void SetCash(int cash, int totalAssets)
    {
        _cash = cash;
        _totalAssets = totalAssets;
    }

    public int GetTotalAssets()
    {
        return _totalAssets;
    }

    public int GetSerialNum()
    {
        return _serialNum;
    }

    /// <summary>
    /// Each player plays for themselves: the team is the place in the room.
    /// </summary>
    public int GetTeamID()
    {
        return _serialNum;
    }

    /// <summary>
    /// The number of turns the player has begun, 1 on their first.
    /// </summary>
    public int GetCurrentTurnNum()
    {
        return _turnNum;
    }

    public void AddTurn()
    {
        _turnNum++;
    }
}
