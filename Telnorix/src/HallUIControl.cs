/*
 * Runs the hall screen. Initialize binds the HallUI widgets, hooks the buttons and applies the
 * main player's final properties to the native user's attributes. It also schedules the idle
 * animation for the next frame, builds the field list and shows the character name. Most buttons
 * open another screen through UISystem by name, and the three record buttons open RecordUI on
 * different record types. _firstOpenUI lets the field list be built only on the first open, and
 * Destroy resets it so the next Initialize builds the list again.
 */
using Assets.Script.Common;
using System.Collections.Generic;
using UnityEngine;

public class HallUIControl : UIBase
{
	public HallUI _ui;

	public RenderTexture ModelRenderTexture;

	public Animation animation;

	public PlayerAnimationControl playAni;

	private GameObject _fieldPrefab;

	private bool _firstOpenUI = true;

	public override void Initialize()
	{
		if (_ui == null)
		{
			_ui = new HallUI();
		}
		_ui.Initialize();
		AddEventListener();
		ShowRolemessageValue();
		// OnNativePlayerIdle runs one frame later through the scheduler instead of being called
		// directly here.
		Scheduler.Instance.AddFrame(1u, false, OnNativePlayerIdle);
		ShowFieldList();
		_ui.PlayerName.text = Singleton<MainPlayer>.Instance.CharName;
		// Stores a callback on SettingMoudle so that a later name change refreshes this label. The
		// callback captures this control's _ui.
		Singleton<SettingMoudle>.Instance.setPlayerName = () => _ui.PlayerName.text = Singleton<MainPlayer>.Instance.CharName;
		// Cleared only after ShowFieldList has run, so reopening without Destroy leaves the
		// existing grid items as they are.
		_firstOpenUI = false;
		SetKefuState(Singleton<LoginModule>.Instance.OpenLink);
	}

	public void SetKefuState(bool open)
	{
		_ui.BtnCustomerService.gameObject.SetActive(open);
	}

	public void ShowFieldList()
	{
		// Does nothing when the flag is false, which keeps the grid from getting a second set of
		// items.
		if (!_firstOpenUI)
		{
			return;
		}
		if (_fieldPrefab == null)
		{
			_fieldPrefab = ResourceLoadManager.Instance.LoadPrefab("Prefabs_Ui/ItemPrefabs/FieldItemNew");
		}
		List<EnterGameData> dataList = MonoSingleton<Boot>.Instance.EnterGameConfigData.GetDataList();
		for (int i = 0; i < dataList.Count; i++)
		{
			GameObject gameObject = CommonFunction.InstantiateObject(_fieldPrefab, _ui.GrdFieldList.transform);
			// Names items by zero-padded ID, so ID 3 becomes item03.
			gameObject.name = $"item{dataList[i].ID:D2}";
			gameObject.GetComponent<FieldItem>().InitItem(dataList[i]);
		}
		// The system notice request is sent only on the path that builds the list.
		Singleton<HallModule>.Instance.SendGetSystemNotice();
	}

	public void AddEventListener()
	{
		UIEventListener.Get(_ui.BtnFashion.gameObject).onClick = JumpFashion;
		UIEventListener.Get(_ui.BtnCustomerService.gameObject).onClick = OpenCustomerService;
		UIEventListener.Get(_ui.BtnEnchashmentInfo.gameObject).onClick = OpenEnchashmentInfo;
		UIEventListener.Get(_ui.BtnFace.gameObject).onClick = OpenFaceShop;
		UIEventListener.Get(_ui.BtnGameInfo.gameObject).onClick = OpenGameInfo;
		UIEventListener.Get(_ui.BtnPersonInfo.gameObject).onClick = OpenPersonalInfo;
		UIEventListener.Get(_ui.BtnRechargeInfo.gameObject).onClick = OpenRechargeInfo;
		UIEventListener.Get(_ui.BtnSettings.gameObject).onClick = OpenSettingPN;
	}

	public void OnNativePlayerIdle()
	{
		animation = MonoSingleton<Boot>.Instance.NativeUserControl.ModelPlayer.Character.GetComponent<Animation>();
		// Releases the earlier controller through RemoveAni before a new one replaces it.
		if (playAni != null)
		{
			playAni.RemoveAni();
			playAni = null;
		}
		playAni = new PlayerAnimationControl();
		playAni.PlayIdleAni(animation, "idle", Singleton<MainPlayer>.Instance.Gender);
	}

	public void OpenSettingPN(GameObject go)
	{
		Singleton<UISystem>.Instance.ShowGameUI("SystemSettingsUI");
	}

	private void OpenPersonalInfo(GameObject go)
	{
		Singleton<UISystem>.Instance.ShowGameUI("PersonalInfoUI");
	}

	private void OpenFaceShop(GameObject go)
	{
		// Shows a hint instead of the shop while chat is not opened for the player.
		if (!Singleton<MainPlayer>.Instance.OpenChat)
		{
			MonoSingleton<HintManager>.Instance.AddHintStr("Fungsional belum terbuka");
		}
		else
		{
			Singleton<UISystem>.Instance.ShowGameUI("BuyExpressionUI");
		}
	}

	private void OpenRechargeInfo(GameObject go)
	{
		// Opens the record screen first, then chooses which record type it lists.
		Singleton<UISystem>.Instance.ShowGameUI("RecordUI");
		Singleton<UISystem>.Instance.RecordUI.ShowRecord(RecordType.Recharge);
	}

	private void OpenGameInfo(GameObject go)
	{
		Singleton<UISystem>.Instance.ShowGameUI("RecordUI");
		Singleton<UISystem>.Instance.RecordUI.ShowRecord(RecordType.Game);
	}

	private void OpenEnchashmentInfo(GameObject go)
	{
		Singleton<UISystem>.Instance.ShowGameUI("RecordUI");
		Singleton<UISystem>.Instance.RecordUI.ShowRecord(RecordType.Enchashment);
	}

	private void OpenCustomerService(GameObject go)
	{
		Application.OpenURL("http://www.service.example");
	}

	public void ShowRolemessageValue()
	{
		// Skipped when the final properties are null, which leaves the attributes unchanged.
		if (Singleton<MainPlayer>.Instance.MainPlayerfinalProperties != null)
		{
			MonoSingleton<Boot>.Instance.NativeUserControl.AttrbtManager.UserAtt.SetAttributeAll(Singleton<MainPlayer>.Instance.MainPlayerfinalProperties);
		}
	}

	public override void Destroy()
	{
		_firstOpenUI = true;
	}

	public override void Uninitialize()
	{
	}

	private void JumpFashion(GameObject button)
	{
		PlaySoundManager.PlaySoundOneShot("sys_click");
		Singleton<UISystem>.Instance.CloseGameUI("HallUI");
		Singleton<HallModule>.Instance.JumpFashion();
		// While AddClosetItems is set, this block fills the closet and refreshes item and
		// equipped-avatar icons. It then plays the transition and clears the flag, so later visits
		// go straight to the toggle below.
		if (Singleton<UISystem>.Instance.FashionUI.AddClosetItems)
		{
			Singleton<UISystem>.Instance.FashionUI.AutoAddMyClosetItems();
			Singleton<UISystem>.Instance.FashionUI.AddClosetItems = false;
			if (Singleton<MyChestModule>.Instance.UpdateItemUI != null)
			{
				Singleton<MyChestModule>.Instance.UpdateItemUI();
			}
			else
			{
				CommonFunction.DebugLog("MyChestModule.Instance.UpdateItemUI ==null", LogType.Log);
			}
			for (int i = 0; i < Singleton<MyChestModule>.Instance.EquipOnList.Count; i++)
			{
				Singleton<MyChestModule>.Instance.UpdateAvatarIcon(Singleton<MyChestModule>.Instance.EquipOnList[i]);
			}
			Singleton<LoadingModule>.Instance.ShowTransition();
		}
		// Every visit ends on the My Chest tab: the toggle is set, then its view is shown.
		Singleton<UISystem>.Instance.FashionUI._ui.MyChest.gameObject.GetComponent<UIToggle>().value = true;
		Singleton<UISystem>.Instance.FashionUI.MyChestView();
	}
}
