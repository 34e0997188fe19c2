/*
 * LoadingUI only finds its root node under the UI anchor. LoadingUIControl creates it on first
 * Initialize and passes Uninitialize on to it, which does nothing.
 */
using UnityEngine;

public class LoadingUI
{
    public GameObject _uiRoot;

    public static string UIName { get { return typeof(LoadingUI).Name; } }

    public void Initialize()
    {
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/LoadingUI");
    }

    public void Uninitialize()
    {
    }
}
public class LoadingUIControl : UIBase
{
    public LoadingUI _ui;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new LoadingUI();
        }
        _ui.Initialize();
    }
    public override void Uninitialize()
    {
        _ui.Uninitialize();
    }


}
