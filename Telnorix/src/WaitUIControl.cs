/*
 * Controller for the wait screen that cycles an array of messages through the screen's label on a
 * repeating 0.3 second Scheduler timer, which Uninitialize removes.
 */
using UnityEngine;
using Assets.Script.Common;

public class WaitUIControl : UIBase
{
    public WaitUI _ui;
    private string[] _displayInfo;
    private int index;
    public WaitUIControl()
    {
    }

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new WaitUI();
        }
        _ui.Initialize();
        _ui.LabelUILabel.text = string.Empty;
        base.Initialize();
        index = 0;
    }

    /// <summary>
    /// Restarts from the first message; with three messages the label shows 0, 1, 2, 0, and so on
    /// every 0.3 seconds.
    /// </summary>
    public void SetLBInfo(string[] info)
    {
        index = 0;
        _displayInfo = info;
        Scheduler.Instance.AddTimer(0.3f, true, ChangeInfo);
    }


    public override void Uninitialize()
    {
        Scheduler.Instance.RemoveTimer(ChangeInfo);
        base.Uninitialize();
    }

    public void ChangeInfo()
    {
        // An empty array leaves the label as it is.
        if (_displayInfo.Length <= 0)
        {
            return;
        }
        if (index >= _displayInfo.Length)
        {
            index = 0;
        }
        _ui.LabelUILabel.text = _displayInfo[index];
        index++;
    }

    public override void Destroy()
    {
        base.Destroy();
    }
}
