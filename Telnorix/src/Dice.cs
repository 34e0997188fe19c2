/// <summary>
/// A player's two dice: the last values the server rolled for them and whether this turn's roll
/// is spent.
/// </summary>
public class Dice
{
    public uint Value1;
    public uint Value2;

    public bool HaveRoll;

    public void RollDice(uint value1, uint value2)
    {
        Value1 = value1;
        Value2 = value2;
    }

    /// <summary>
    /// Both dice show the same number (a double), which frees a player from prison.
    /// </summary>
    public bool IsBaozi()
    {
        return Value1 == Value2;
    }
}
