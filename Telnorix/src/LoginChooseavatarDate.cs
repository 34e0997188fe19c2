/// <summary>
/// One head or outfit the character-creation screen offers.
/// </summary>
public class LoginChooseavatarDate
{
    public int avatarid;
}
