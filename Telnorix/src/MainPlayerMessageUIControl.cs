/*
 * Drives the role summary panel. Initialize builds and resolves a RoleMessageUI, fills the diamond
 * label, binds the recharge and exchange buttons, resets the announcement manager and starts the
 * online count in HallModule. Uninitialize removes the count and clears the announcements again.
 * The Change methods are public so that other code can refresh the labels, and each returns
 * quietly while _ui is still null.
 */
using UnityEngine;
using System;

public class MainPlayerMessageUIControl : UIBase
{
    public RoleMessageUI _ui;
    public override void Initialize()
    {
        if (_ui == null) _ui = new RoleMessageUI() ;
        _ui.Initialize();
        ShowRoleMessageUI();
        // Existing announcement items are deleted before the manager is initialized again, and
        // isCreat is set only after both steps.
        MonoSingleton<AnnouncementManger>.Instance.DeleteAnnouncementItem();
        MonoSingleton<AnnouncementManger>.Instance.Initialize();
       MonoSingleton<AnnouncementManger>.Instance.isCreat = true;
       Singleton<HallModule>.Instance.StartGetOnlineCount();
    }
    public void ShowRoleMessageUI()
    {
        if (_ui == null) return;
        // The labels are filled only while the panel is listed as open, but the button handlers
        // are bound either way. ChangeDianmond runs second, so the label ends with the grouped
        // form, for example 1234567 shown as 1,234,567.
        if (Singleton<UISystem>.Instance.OpeningUI.Contains("RoleMessageUI"))
        {
            ChangeDiamond();
            ChangeDianmond();
            ChangeRoomui();
        }
        UIEventListener.Get(_ui.Btn_Recharge.gameObject).onClick = BtnEvent_Recharge;
        UIEventListener.Get(_ui.Btn_Enchashment.gameObject).onClick = BtnEvent_Enchashment;
    }
    private void BtnEvent_Recharge(GameObject go)
    {
        Singleton<UISystem>.Instance.ShowGameUI("RechargeUI");
    }
    private void BtnEvent_Enchashment(GameObject go)
    {
        Singleton<UISystem>.Instance.ShowGameUI("EnchashmentUI");
    }
    public void ChangeDiamond()
    {
        if (_ui == null) return;
        _ui.DiamondNumber.text = Singleton<MainPlayer>.Instance.DiamondNumber.ToString();
    }
    public void ChangeOnlineCount(uint num)
    { 
        if(_ui==null)return;
        // The n0 format adds group separators for the current culture and no decimals, for example
        // 12345 shown as 12,345.
        _ui.OnlineCount.text = num.ToString("n0");
        
    }
    public void ChangeRoomui()
    {
        if (GameObject.Find("RoomUI"))
        {

        }
    }
    public void ChangeDianmond()
    {
        if (_ui == null) return;
        _ui.DiamondNumber.text = Singleton<MainPlayer>.Instance.DiamondNumber.ToString("n0");
    }
    public void PhysicalStrength_add(GameObject button)
    {
        Singleton<UISystem>.Instance.ShowGameUI("StoreUI");
        Singleton<LoadingModule>.Instance.ShowTransition();
    }
    public void Chips_add(GameObject button)
    {
        Singleton<UISystem>.Instance.ShowGameUI("StoreUI");
        Singleton<LoadingModule>.Instance.ShowTransition();
    }
    public override void Uninitialize()
    {
        base.Uninitialize();
        Singleton<HallModule>.Instance.RemoveOnlineCount();
        MonoSingleton<AnnouncementManger>.Instance.DeleteAnnouncementItem();
        MonoSingleton<AnnouncementManger>.Instance.isCreat = false;
    }
}
