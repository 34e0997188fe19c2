/// <summary>
/// The kind of a board square; LandDate.LandType holds its value.
/// </summary>
public enum CeilStyle
{
    Null = 0,
    Start = 1,
    City = 2,
    Park = 3,
    Chance = 4,
    Prison = 5,
    Airport = 6,
    Game = 7,
    Olympic = 8,
    Revenue = 9
}
