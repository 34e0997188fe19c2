/// <summary>
/// Started with the other managers at boot; it holds no state of its own.
/// </summary>
public class ButtonProtector : MonoSingleton<ButtonProtector>
{
    public void Initialize()
    {
    }
}
