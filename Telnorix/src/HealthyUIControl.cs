/*
 * Shows the HealthyUI screen. Two seconds after Initialize, a one-shot scheduler timer switches
 * the Boot state machine to the update-check state.
 */
using Assets.Script.Common;
using UnityEngine;

public class HealthyUIControl : UIBase
{
	public HealthyUI _ui;

	public override void Initialize()
	{
		if (_ui == null)
		{
			_ui = new HealthyUI();
		}
		_ui.Initialize();
		base.Initialize();
		Scheduler.Instance.AddTimer(2f, loop: false, ChangeState);
	}

	public override void Uninitialize()
	{
		base.Uninitialize();
	}

	private void ChangeState()
	{
		MonoSingleton<Boot>.Instance.StateMachine.ChangeState(Assets.Script.Common.StateMachine.CheckUpdateState.StateName);
	}
}
