using UnityEngine;

public class ResultUIControl : UIBase {
   
    public ResultUIControl _ui;

    public override void Initialize()
    {
        if (_ui == null) _ui = new ResultUIControl();
        _ui.Initialize();

    }

    public override void Uninitialize()
    {
        _ui.Uninitialize();
    }

}
