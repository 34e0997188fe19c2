/// <summary>
/// The hint line and the loading overlay, both on the HintUI screen, which stays open above the
/// others once Initialize has shown it.
/// </summary>
public class HintManager : MonoSingleton<HintManager>
{
    public bool _isLoad;

    public void Initialize()
    {
        Singleton<UISystem>.Instance.ShowGameUI(HintUI.UIName);
        _isLoad = true;
    }

    public void AddHintStr(string str)
    {
        Singleton<UISystem>.Instance.HintUI.CreatHintItem(str);
    }

    /// <summary>A failure the code has no text of its own for, shown by its result code.</summary>
    public void ErrorCodeHint(int code)
    {
        AddHintStr(ConstString.LOGINERROR + " (" + code + ")");
    }

    public void OpenLoad()
    {
        Singleton<UISystem>.Instance.HintUI.OpenLoadBG();
    }

    public void CloseLoad()
    {
        Singleton<UISystem>.Instance.HintUI.CloseLoadBG();
    }
}
