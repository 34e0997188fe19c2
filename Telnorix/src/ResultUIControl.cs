/*
 * Lazily creates one ResultUI view, then passes Initialize and Uninitialize calls to it.
 */
using UnityEngine;

public class ResultUIControl : UIBase {
   
    public ResultUI _ui;

    public override void Initialize()
    {
        if (_ui == null) _ui = new ResultUI();
        _ui.Initialize();

    }

    public override void Uninitialize()
    {
        // Initialize must run first, because _ui is only created there.
        _ui.Uninitialize();
    }

}
