/*
 * Runs the revenue cell. `Trigger` marks the cell active, and `WentInRevenue` shows the revenue
 * panel on the landing player's own client. `Discount` and `Protect` spawn one-off effects under
 * the cell's `DoubleEffect` child, while `PayRevenue` only writes a log line and changes no
 * balance.
 */
using UnityEngine;
using telnorix.proto.msg;
using telnorix.proto.config;
public class RevenueAction  : CeilAction {
	
	public int RevenuePrice;
	
	public RevenueAction()
	{
	}
	
	public override void Initialize(telnorix.proto.config.LandDate ld)
	{
		// Fixed at 100000; the land config passed in is not read.
		RevenuePrice = 100000;
	}
	
	public override void Uninitialize()
	{
		
	}
	public override void Trigger()
	{
		Singleton<GameModule>.Instance.GMap.ActiveCeil = this.CeilTransform.GetComponent<Ceil>();
	}
	
	public void WentInRevenue(PromptPlayerOpt prompPlayerOpt)
	{
		// Other clients show nothing for this prompt.
		if (Singleton<GameModule>.Instance.GGameRule.IsLocalPlayer(prompPlayerOpt.player_id))
		{		      
				Singleton<UISystem>.Instance.GameUI.ShowRevenueTips(prompPlayerOpt);
		}
		
	}
	
	
	public void Discount()
	{
		// Spawned 0.3 units up and turned 270 degrees about X. The returned object is not kept, so
		// this class cannot remove it later.
		GameObject go = Singleton<SpecialEffectManager>.Instance.ShowSpecialEffect("DC_BJ_01", new Vector3(0,0.3f,0), Quaternion.Euler(270,0,0), this.CeilTransform.FindChild("DoubleEffect"));
		
	}
	
	public void PayRevenue()
	{
		CommonFunction.DebugLog("PayRevevue:", LogType.Log);
	}
	
	public void Protect()
	{
		GameObject go = Singleton<SpecialEffectManager>.Instance.ShowSpecialEffect("DC_BH_01", new Vector3(0,0.3f,0), Quaternion.Euler(270,0,0), this.CeilTransform.FindChild("DoubleEffect"));
	}

	/// <summary>
	/// The active effect toggles particle emission, while the selected effect below toggles the
	/// child's `GameObject`.
	/// </summary>
	public override void ShowActiveEffect()
	{
		if (this.CeilTransform.FindChild ("DoubleEffect/ActiveEffect")) {
			CeilTransform.FindChild ("DoubleEffect/ActiveEffect").GetComponent<ParticleEmitter>().emit = true;
		}
	}
	
	public override void CloseActiveEffect()
	{
		if (this.CeilTransform.FindChild ("DoubleEffect/ActiveEffect")) {
			CeilTransform.FindChild ("DoubleEffect/ActiveEffect").GetComponent<ParticleEmitter>().emit = false;
		}
	}
	public override void ShowSelectedEffect()
	{
		if (this.CeilTransform.FindChild("DoubleEffect/SelectedEffect"))
		{
			this.CeilTransform.FindChild("DoubleEffect/SelectedEffect").gameObject.SetActive(true);
		}
	}
	public override void CloseSelectedEffect()
	{
		if (this.CeilTransform.FindChild("DoubleEffect/SelectedEffect"))
		{
			this.CeilTransform.FindChild("DoubleEffect/SelectedEffect").gameObject.SetActive(false);
		}
	}
}
