/// <summary>
/// Holds the character's attributes; MainPlayer and the hall fill UserAtt from the player's final
/// properties.
/// </summary>
public class AttributeManager
{
    public TAttribute UserAtt;

    public void Initialize()
    {
        UserAtt = new TAttribute();
    }
}
