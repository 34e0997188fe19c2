/*
 * Runs the start cell. When a player lands here, their own client checks for a city whose
 * `IsBuild[4]` is false. If one exists, it shows the start panel, highlights those cities and
 * registers `StartUpdate` as a per-frame updater. A click on a valid own city reports that cell to
 * the server as a START display end and tears the mode down. `Cancel` tears it down and ends the
 * turn instead. Both use `UpdateName` and `IsChooseingCity` to track the mode. A draw-money prompt
 * is saved separately for the local player and replayed on each `Trigger` until `ClearDrawMoney`
 * clears it.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using telnorix.proto.msg;
using telnorix.proto.config;

public class StartAction : CeilAction {
	//The Start Effect Prefab need to be instance .
    public GameObject StartEffectPrefab;

    //The Start Effect GameObject
    public GameObject StartEffect;
    
    /// <summary>
    /// The price of the start
    /// </summary>    
    public int StartPrice; 	
	
    /// <summary>
    /// Holds the local player's draw-money prompt. It is null until saved and after
    /// `ClearDrawMoney`.
    /// </summary>
    private PromptPlayerOpt _drawMoneyInfo;	

	public override void Initialize(telnorix.proto.config.LandDate ld) {
		StartPrice = ld.Landlv1Toll;

        // The `as` cast leaves the prefab null if the loaded resource is not a `GameObject`.
        StartEffectPrefab = ResourceLoadManager.Instance.GetResources("Prefabs_Effects/DC_KS01", false) as GameObject;
	}
	
	public override void Uninitialize() {
		
	}

	public override void Trigger() {
		Singleton<GameModule>.Instance.GMap.ActiveCeil = this.CeilTransform.GetComponent<Ceil>();
        // The saved info is not cleared here, so each `Trigger` replays it until `ClearDrawMoney`
        // runs.
        OnTryDrawMoney(_drawMoneyInfo);
	}
	
	public void WentInStart(telnorix.proto.msg.PromptPlayerOpt prompPlayerOpt) 
	{	
		// `TopCity` starts as a new action with `CeilID` 1 and is replaced by any eligible city
		// with a higher `CeilID`.
		CityAction TopCity = new CityAction();
		TopCity.CeilID = 1;
		
		//先等级最高的确认显示是否有在建的产业
		Singleton<GameModule>.Instance.GGameRule.ActivePlayer =  Singleton<GameModule>.Instance.GGameRule.GetPlayerByID (prompPlayerOpt.player_id);
		
		// Only the landing player's client checks eligibility; the others show a tip over that
		// player.
		if(Singleton<GameModule>.Instance.GGameRule.IsLocalPlayer(prompPlayerOpt.player_id))
		{
			bool isCanStart = false;
			if(Singleton<GameModule>.Instance.GGameRule.ActivePlayer._myCitys.Count>0)
			{
				for(int i=0; i<Singleton<GameModule>.Instance.GGameRule.ActivePlayer._myCitys.Count; i++)
				{
				    CityAction city = Singleton<GameModule>.Instance.GGameRule.ActivePlayer._myCitys[i];
			    	// A city is eligible when `IsBuild[4]` is false. For example, with eligible
			    	// cities 5 and 12, `isCanStart` becomes true and `TopCity` ends as city 12.
			    	if(!city.IsBuild[4])
			    	{
				      isCanStart = true;
				    if(city.CeilID>TopCity.CeilID)
				    {
					  TopCity = Singleton<GameModule>.Instance.GGameRule.ActivePlayer._myCitys[i];
				    }
			    	}
				}
			}
			
			if(isCanStart)
			{	
				Singleton<UISystem>.Instance.GameUI.ShowStartTips ();
		        OnStart(prompPlayerOpt);
			}
			else
			{
				CommonFunction.DebugLog("No City CanBuild", LogType.Log);
				// With no eligible city the turn ends at once and no panel is shown.
				Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();
			}
		}
		else
		{
			Singleton<UISystem>.Instance.GameUI.ShowPlayerTips (prompPlayerOpt.player_id , "Mulai Penawaran (konstruksi)");
		}
	}
	
	/// <summary>
	/// Uses the same `IsBuild[4]` test as `WentInStart` to choose which cities to highlight.
	/// </summary>
	public  void  OnStart(PromptPlayerOpt prompPlayerOpt){

        Singleton<GameModule>.Instance.GGameRule.ActivePlayer =  Singleton<GameModule>.Instance.GGameRule.GetPlayerByID (prompPlayerOpt.player_id);
		if(Singleton<GameModule>.Instance.GGameRule.ActivePlayer._myCitys.Count>0)
		{
			for(int j=0; j<Singleton<GameModule>.Instance.GGameRule.ActivePlayer._myCitys.Count; j++)
			{
			    if(!Singleton<GameModule>.Instance.GGameRule.ActivePlayer._myCitys[j].IsBuild[4])
			    {
			        Singleton<GameModule>.Instance.GGameRule.ActivePlayer._myCitys[j].ShowActiveEffect();
			    }
			}
		}
		Singleton<GameModule>.Instance.GGameRule.ResetUpdator();
		// The `UpdateName` entry keeps `StartUpdate` from being registered twice.
		// `IsChooseingCity` is set only when registration happens.
		if(!Singleton<GameModule>.Instance.GGameRule.UpdateName.Contains("StartUpdate"))
		{
            Assets.Script.Common.Scheduler.Instance.AddUpdator (StartUpdate);
			Singleton<GameModule>.Instance.GGameRule.UpdateName.Add("StartUpdate");
			Singleton<GameModule>.Instance.IsChooseingCity =  true;
		}
	}

    public void OnSaveDrawMoneyInfo(PromptPlayerOpt prompPlayerOpt)
    {
        if (Singleton<GameModule>.Instance.GGameRule.IsLocalPlayer(prompPlayerOpt.player_id))
        {
            _drawMoneyInfo = prompPlayerOpt;
        }
    }

    public void OnTryDrawMoney(PromptPlayerOpt prompPlayerOpt)
    {
        // Returns quietly when nothing was saved, which is what `Trigger` passes before any save.
        if(prompPlayerOpt== null)
        {
            return;
        }
        if (Singleton<GameModule>.Instance.GGameRule.IsLocalPlayer(prompPlayerOpt.player_id))
        {
            if (prompPlayerOpt == null)
            {
                CommonFunction.DebugLog("OnPlyaerStartDrawMoney drawmoneyinfo is null !!! ", LogType.Error);
            }
            else
            {
                Singleton<GameModule>.Instance.OnShowStartDrawMoney(prompPlayerOpt);
            }
        }
    }

    public void ClearDrawMoney()
    {
        _drawMoneyInfo = null;
    }
	
    /// <summary>
    /// Same teardown as a successful pick, followed by finish-turn.
    /// </summary>
    public void Cancel()
    {
        Singleton<UISystem>.Instance.GameUI.CloseStartTips();
        Singleton<GameModule>.Instance.GMap.CloseAllActiveEffect();
        if (Singleton<GameModule>.Instance.GGameRule.UpdateName.Contains("StartUpdate"))
        {
            Singleton<GameModule>.Instance.IsChooseingCity = false;
            Assets.Script.Common.Scheduler.Instance.RemoveUpdator(StartUpdate);
            Singleton<GameModule>.Instance.GGameRule.UpdateName.Remove("StartUpdate");
        }
        Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();
    }

	public void StartUpdate()
	{
        // Does nothing except on the frame the left mouse button goes down.
        if (Input.GetMouseButtonDown(0))
	    {
		    RaycastHit hit;
		    Ray ray = Singleton<GameModule>.Instance.GameSceneCamera.ScreenPointToRay(Input.mousePosition);
            // The ray reaches 100 units and hits only layer 11.
            if (Physics.Raycast(ray, out hit, 100f, 1 << 11))
		    {
				CommonFunction.DebugLog("0", LogType.Log);
				if (null != Singleton<GameModule>.Instance.GGameRule.ActivePlayer)
				{
					CommonFunction.DebugLog("1", LogType.Log);
					// A pick counts only if there is an active player, the hit cell is a city, the
					// city's team matches the active player's team and its `CityLevel` is below 4.
					if(hit.collider.gameObject.GetComponent<Ceil>().Style == CeilStyle.City)
					{
						CommonFunction.DebugLog("2", LogType.Log);
						if ((hit.collider.gameObject.GetComponent<Ceil>().Action as CityAction).TeamID == Singleton<GameModule>.Instance.GGameRule.ActivePlayer.GamePlayerData.GetTeamID())
						{
							CommonFunction.DebugLog("3", LogType.Log);
			                if((hit.collider.gameObject.GetComponent<Ceil>().Action as CityAction).CityLevel<4)
			                {
				                int ceilId = hit.collider.gameObject.GetComponent<Ceil>().CeilId;
				                Singleton<GameModule>.Instance.GMap.ActiveCeil = Singleton<GameModule>.Instance.GMap.GetCeil(ceilId);
				                // Sends the chosen cell id to the server as a START display end.
				                Singleton<GameModule>.Instance.GNetWork.SendPlayerDisplayEnd(telnorix.proto.msg.PlayerDisplayEnd.DisplayType.START, ceilId);
				                PlaySoundManager.PlaySoundOneShot("sys_start");
								Singleton<UISystem>.Instance.GameUI.CloseStartTips ();
			                    Singleton<GameModule>.Instance.GMap.CloseAllActiveEffect();
			                    // Same teardown as `Cancel`, but no finish-turn message is sent.
			                    if(Singleton<GameModule>.Instance.GGameRule.UpdateName.Contains("StartUpdate"))
                                {
                                    Singleton<GameModule>.Instance.IsChooseingCity = false;
                                    Assets.Script.Common.Scheduler.Instance.RemoveUpdator (StartUpdate);
					                Singleton<GameModule>.Instance.GGameRule.UpdateName.Remove("StartUpdate");
				                }
							
			                }
						}
					}
				}
			}	
	    }
	}
		
	#region  Effect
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

	/// <summary>
	/// Here the selected effect toggles particle emission, while `PrisonAction` and `RevenueAction`
	/// toggle its `GameObject`.
	/// </summary>
	public override void ShowSelectedEffect()
	{
		if (this.CeilTransform.FindChild("DoubleEffect/SelectedEffect"))
		{
			this.CeilTransform.FindChild("DoubleEffect/SelectedEffect").GetComponent<ParticleEmitter>().emit = true;
		}
	}
	public override void CloseSelectedEffect()
	{
		if (this.CeilTransform.FindChild("DoubleEffect/SelectedEffect"))
		{
			this.CeilTransform.FindChild("DoubleEffect/SelectedEffect").GetComponent<ParticleEmitter>().emit = false;
		}
	}
	#endregion
}
