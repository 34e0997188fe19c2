/*
 * Creates the ServerIsOpenUI view on the first Initialize and rebinds it to the scene on every
 * Initialize.
 */
using UnityEngine;

public class ServerIsOpenControl : UIBase
{
    public ServerIsOpenUI _ui;
    public ServerIsOpenControl()
    {

    }
    override public void Initialize()
    {
        if (_ui == null)
            _ui = new ServerIsOpenUI();
        _ui.Initialize();
    }

    override public void Uninitialize()
    {
        base.Uninitialize();
    }

}
