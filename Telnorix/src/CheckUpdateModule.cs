/// <summary>
/// The check-update step: it puts the check-update screen in its "checking" look before the
/// version check starts.
/// </summary>
public class CheckUpdateModule : Singleton<CheckUpdateModule>
{
    public void Initialize()
    {
        Singleton<UISystem>.Instance.CheckUpdateUI.ShowCheckVersionUI();
    }
}
