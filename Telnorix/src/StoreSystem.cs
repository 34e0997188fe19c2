/// <summary>
/// The in-app store. Nothing is bought through it on this build; Initialize only starts it.
/// </summary>
public class StoreSystem : MonoSingleton<StoreSystem>
{
    public void Initialize()
    {
    }
}
