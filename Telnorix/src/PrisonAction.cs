/*
 * Runs the prison cell of the board: it jails a player on a server prompt, offers the jailed local
 * player a choice of escape, and replays the money, prop or dice escapes that the server reports.
 * Every escape handler first makes the reporting player `GGameRule.ActivePlayer` and rolls their
 * dice with the server's values. A 2-second timer callback then reads that active player to move
 * them or to report failure. Jail state is spread over the player's `IsInPrison` and `PrisonRound`
 * flags and the shared `GameModule.PrisonPlayers` list. That list decides when the single prison
 * model may be destroyed.
 */
using System.Collections.Generic;
using UnityEngine;
using telnorix.proto.msg;
using telnorix.proto.config;
using StateMachine = Assets.Script.Common.StateMachine;

/// <summary>
/// `Price` is copied from the land config's `LandToll` in `Initialize`.
/// </summary>
public class PrisonAction:CeilAction {
	public int     Price;

	/***********  特效相关  *********/
	public  GameObject  PrisonModel;

	public PrisonAction() {
		
	}

	public override void Initialize(telnorix.proto.config.LandDate ld) {
		Price = ld.LandToll;
	}

	public override void Uninitialize() {
		
	}

	/// <summary>
	/// Only marks this cell as the map's active cell.
	/// </summary>
	public override void Trigger() {
		CommonFunction.DebugLog("Prison", LogType.Log);
		Singleton<GameModule>.Instance.GMap.ActiveCeil = this.CeilTransform.GetComponent<Ceil>();
	}
	
	/// <summary>
	/// Handles a player landing in prison. It sets the map's `PrisonCeil` as active, not this
	/// cell's own `Ceil`, and shows the went-in tip only on the jailed player's own client.
	/// </summary>
	public void WentInPrison(PromptPlayerOpt prompPlayerOpt)
	{
		CommonFunction.DebugLog("Prison", LogType.Log);	
		//播放特效
		Singleton<GameModule>.Instance.GMap.ActiveCeil =Singleton<GameModule>.Instance.GMap.PrisonCeil;

		PlayerController player = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID (prompPlayerOpt.player_id );

		if (Singleton<GameModule>.Instance.GGameRule.IsLocalPlayer(prompPlayerOpt.player_id))
		{
			Singleton<UISystem>.Instance.GameUI.ShowWentinPrisontips();
		}
		
		// Each entry restarts the count at round 1, even for a player who is already jailed.
		player.PrisonRound  = 1;
		player.IsInPrison   = true;
		
		// The `Contains` guard keeps a repeated prompt from listing the same player twice.
		// `ClosePrisonEffect` relies on the list's count.
		if(!Singleton<GameModule>.Instance.PrisonPlayers.Contains(player))
		{
			Singleton<GameModule>.Instance.PrisonPlayers.Add(player);
		}
		// `ShowPrisonEffect` destroys any existing model first, so repeated entries leave one
		// model.
		ShowPrisonEffect();
	}

	/// <summary>
	/// Only sends the finish-turn message.
	/// </summary>
	public void NextPlayerAfterTips()
	{
		Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();	
	}
	
	/// <summary>
	/// Prompts a jailed player to pick an escape method. The local player gets the choice panel
	/// built from the prompt; every other client shows a text tip over that player.
	/// </summary>
	public  void OnPrison(PromptPlayerOpt prompPlayerOpt)
	{
		Singleton<GameModule>.Instance.GMap.ActiveCeil = Singleton<GameModule>.Instance.GMap.PrisonCeil;
		if (Singleton<GameModule>.Instance.GGameRule.IsLocalPlayer(prompPlayerOpt.player_id))
        {
            Singleton<UISystem>.Instance.GameUI.ShowPrisonTips (prompPlayerOpt);
		}
		else
		{
			Singleton<UISystem>.Instance.GameUI.ShowPlayerTips(prompPlayerOpt.player_id, "memilih metode escape ");
		}
		CommonFunction.DebugLog("PrisonTips", LogType.Log);
	}

		    //按钱
	    public void EscapeByMoney( SyncPlayerRollResult syncPlayerRollResult)
		{
			// Money escape: closes the choice panel and replays the server's dice values. After 2
			// seconds, `OnMoneyTimer` moves the player to `TargetPos` without checking the dice.
			Singleton<UISystem>.Instance.GameUI.ClosePrisonTips();	
			
				// `ActivePlayer` must be set here because the timer callback reads `ActivePlayer`,
				// not this message.
				Singleton<GameModule>.Instance.GGameRule.ActivePlayer = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID (syncPlayerRollResult.player_id);
				Singleton<GameModule>.Instance.GGameRule.ActivePlayer.Dice.RollDice ( syncPlayerRollResult.roll_value1,  syncPlayerRollResult.roll_value2);
		Assets.Script.Common.Scheduler.Instance.AddTimer (2f, false, OnMoneyTimer);
	 }
		
		//使用道具后设置
		public void EscapeByProp(SyncPlayerRollResult syncPlayerRollResult)
		{

			// Prop escape takes the same steps as the money escape, including the `OnMoneyTimer`
			// callback.
			Singleton<UISystem>.Instance.GameUI.ClosePrisonTips();	
			
				Singleton<GameModule>.Instance.GGameRule.ActivePlayer =  Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(syncPlayerRollResult.player_id);
				Singleton<GameModule>.Instance.GGameRule.ActivePlayer.Dice.RollDice(syncPlayerRollResult.roll_value1, syncPlayerRollResult.roll_value2);
		Assets.Script.Common.Scheduler.Instance.AddTimer (2f, false, OnMoneyTimer);
	}

		//按掷骰子
		public void EscapeByRollDice(SyncPlayerRollResult syncPlayerRollResult)
		{

			// Dice escape: after 2 seconds, `OnRollTimer` moves the player only if the roll was
			// doubles.
			Singleton<UISystem>.Instance.GameUI.ClosePrisonTips();
				
				Singleton<GameModule>.Instance.GGameRule.ActivePlayer = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(syncPlayerRollResult.player_id);	
				Singleton<GameModule>.Instance.GGameRule.ActivePlayer.Dice.RollDice(syncPlayerRollResult.roll_value1, syncPlayerRollResult.roll_value2);
				
				Assets.Script.Common.Scheduler.Instance.AddTimer(2f,false,OnRollTimer);
				
		}
		
		//逃脱成功,直接在监狱里的位置处移动
	public void EscapeSuccessImmediately(NotifyPlayerJailBreak notifyPlayerJailBreak)
	{
		// Clears both jail flags, switches the player to the move state and marks their dice as
		// rolled.
		PlayerController player = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(notifyPlayerJailBreak.player_id);
		player.IsInPrison 	= false;
		player.PrisonRound 	= 0;
		player.StateMachine.ChangeState(StateMachine.MoveState.StateName);
		player.Dice.HaveRoll = true;

		
		if(Singleton<GameModule>.Instance.PrisonPlayers.Contains(player))
		{
			// Removal must come before `ClosePrisonEffect`, because the model is destroyed only
			// when the list is empty. For example, if two players are jailed and one escapes, the
			// count becomes 1 and the model stays.
			Singleton<GameModule>.Instance.PrisonPlayers.Remove(player);
		}
		ClosePrisonEffect();
		CommonFunction.DebugLog("Escape Prison", LogType.Log);
	}
		
		//在结束轮时逃脱成功;
		public void EscapeSuccessEvent(NotifyPlayerJailBreak notifyPlayerJailBreak)
		{	
			// Takes the same steps as `EscapeSuccessImmediately`; only the log text differs.
			PlayerController player = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(notifyPlayerJailBreak.player_id);
			player.IsInPrison 	= false;
			player.PrisonRound 	= 0;
			player.StateMachine.ChangeState(StateMachine.MoveState.StateName);
			player.Dice.HaveRoll = true;
			
			
			if(Singleton<GameModule>.Instance.PrisonPlayers.Contains(player))
			{
				Singleton<GameModule>.Instance.PrisonPlayers.Remove(player);
			}
			ClosePrisonEffect();
			CommonFunction.DebugLog("Escape Event", LogType.Log);
			
		}
		
		
		public void EscapeSuccessAfterRoll(NotifyPlayerJailBreak notifyPlayerJailBreak)
		{
			// Takes the same steps, but closes the effect 2 seconds later through
			// `AddDestroyPrisonTimer`, so the model stays up while the roll plays out.
			PlayerController player = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(notifyPlayerJailBreak.player_id);
			player.IsInPrison 	= false;
			player.PrisonRound 	= 0;
			player.StateMachine.ChangeState(StateMachine.MoveState.StateName);
			player.Dice.HaveRoll = true;
			
			
			
			if(Singleton<GameModule>.Instance.PrisonPlayers.Contains(player))
			{
				Singleton<GameModule>.Instance.PrisonPlayers.Remove(player);
			}
			
			Assets.Script.Common.Scheduler.Instance.AddTimer(2f, false, AddDestroyPrisonTimer);
			
		}
	    public void AddDestroyPrisonTimer()
	    {
	       // Skips the work if the game ended during the delay; each timer callback below has the
	       // same guard.
	       if(!Singleton<GameModule>.Instance.isInGame)
	       {
	        return;
	       }
			
			// The count check still applies: if another player was jailed during the delay, the
			// model stays.
			ClosePrisonEffect();
			return;
		}
		
		public   void   OnRollTimer()
		{
	       if(!Singleton<GameModule>.Instance.isInGame)
	       {
	        return;
	       }
	       
		         // Only doubles act here. The dice are marked as rolled, and the player moves
		         // unless `TargetPos` is 9. A roll that is not doubles does nothing in this
		         // callback.
		         if(Singleton<GameModule>.Instance.GGameRule.ActivePlayer.Dice.IsBaozi())
		         {
			          Singleton<GameModule>.Instance.GGameRule.ActivePlayer.Dice.HaveRoll = true;
			
			           if(Singleton<GameModule>.Instance.GGameRule.ActivePlayer.GamePlayerData.TargetPos!=9)
			          {
				              Singleton<GameModule>.Instance.GGameRule.ActivePlayer.MoveToTarget(Singleton<GameModule>.Instance.GGameRule.ActivePlayer.GamePlayerData.TargetPos);
			          }
		         }
		}
		
		  public   void   OnMoneyTimer()
		  {
	       if(!Singleton<GameModule>.Instance.isInGame)
	       {
	        return;
	       }
	            Singleton<GameModule>.Instance.GGameRule.ActivePlayer.MoveToTarget(Singleton<GameModule>.Instance.GGameRule.ActivePlayer.GamePlayerData.TargetPos);
		  }
		
		  /// <summary>
		  /// Has the same body as `OnMoneyTimer`.
		  /// </summary>
		  public    void   OnPropTimer()
		  {   
	       if(!Singleton<GameModule>.Instance.isInGame)
	       {
	        return;
	       }
	           Singleton<GameModule>.Instance.GGameRule.ActivePlayer.MoveToTarget(Singleton<GameModule>.Instance.GGameRule.ActivePlayer.GamePlayerData.TargetPos);
		  }
		
		//投骰子失败;
		public void EscapeFailed(NotifyShowTips notifyShowTips)
		{
			// Makes the failing player active so the delayed callback can name them.
			Singleton<GameModule>.Instance.GGameRule.ActivePlayer = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(notifyShowTips.player_id);
			
		    Assets.Script.Common.Scheduler.Instance.AddTimer(2f,false,OnTimeEscapefailed);
		}
		
		public   void   OnTimeEscapefailed()
		{
	    if(!Singleton<GameModule>.Instance.isInGame)
	    {
	       return;
	    }
			  // The failure tip shows on every client, but only the client whose `AccountID`
			  // matches the active player sends finish-turn.
			  Singleton<UISystem>.Instance.GameUI.ShowPlayerTips(Singleton<GameModule>.Instance.GGameRule.ActivePlayer.GamePlayerData.PlayerID, "gagal Escape");
			//如果是自己选监狱就结束轮
			if(Singleton<GameModule>.Instance.GGameRule.ActivePlayer.GamePlayerData.PlayerID==Singleton<MainPlayer>.Instance.AccountID)
			{
			   Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();	
			}
			
		}
	
		#region  特效

		public void ShowPrisonEffect()
		{
			// Destroys the previous model so that only one instance exists.
			GameObject oldPrison = PrisonModel;
			if(oldPrison != null)
			{
				GameObject.Destroy(oldPrison);
			}
			// Spawns at zero offset and identity rotation under the cell's `PrisonEffect` child.
			PrisonModel = Singleton<SpecialEffectManager>.Instance.ShowSpecialEffect("DC-JY01", Vector3.zero,Quaternion.identity,this.CeilTransform.FindChild("PrisonEffect"));
			PlaySoundManager.PlaySoundOneShot("sys_prison");
		}

		public void ClosePrisonEffect()
		{
			// Unity's implicit bool test on `PrisonModel` is false for null or destroyed objects.
			// Destruction also waits until no jailed players remain.
			if (PrisonModel && Singleton<GameModule>.Instance.PrisonPlayers.Count <= 0)
			{
				GameObject.Destroy(PrisonModel);
			}
		}

		public override void ShowActiveEffect()
		{
			// The active effect is switched through particle emission.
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
		/// The selected effect is switched by turning the child `GameObject` on or off.
		/// </summary>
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
		

		#endregion
}
