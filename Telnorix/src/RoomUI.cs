/*
 * Collects the room screen's widgets into fields for other code to use. Initialize finds the
 * RoomUI root by its full scene path. It then takes the four seat components under Roles/Role1 to
 * Roles/Role4 and initializes each one, so every seat reads its number, 1 to 4, from its own name.
 * After that it locates the buttons, countdown, chat hint and team tip.
 */
using UnityEngine;
using Assets.Script.Common;

/// <summary>
/// 房间界面脚本
/// </summary>
public class RoomUI
{
    //房间UI实例
    public GameObject _uiRoot;
    //UI界面座位
    public RoomRoleItem[] m_roleItems = new RoomRoleItem[4];
    //UI界面进入游戏按钮
    public  UIButton BtnEnter;
    public  UILabel BtnEnterName;
    public  UISprite BtnEnterBGName;
    //返回大厅按钮
    public UIButton BtnreturnHall;
    public  UIButton BtnCardBox;
    //快速换房按钮
    public UIButton BtnQuickChangeRoom;
    //倒计时
    public GameObject Countdown;
    //倒计时
    public UILabel countdowntime;
    //最后五秒UI提示
    public GameObject CountdownFiveSecondTips;
    ///最后五秒UI提示图片顺序
    public UISprite CountdownFiveSecondTipssprite;
    //聊天框按钮
    public UIButton ChatBoxButton;
    //聊天框提示标识
    public GameObject ChatBoxHint;
    //组队语音邀请提示
    public GameObject TeamTips;

    public static string UIName
    {
        // Gives the class name, "RoomUI".
        get { return typeof(RoomUI).Name; }
    }

   /// <summary>
   /// 初始化
   /// </summary>
    public void Initialize()
    {
        // GameObject.Find returns only active objects, so an inactive or absent root gives null
        // and the FindChild calls below throw.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/RoomUI");
        //初始化房间座位信息
        m_roleItems[0] = _uiRoot.transform.FindChild("Roles/Role1").GetComponent<RoomRoleItem>();
        m_roleItems[1] = _uiRoot.transform.FindChild("Roles/Role2").GetComponent<RoomRoleItem>();
        m_roleItems[2] = _uiRoot.transform.FindChild("Roles/Role3").GetComponent<RoomRoleItem>();
        m_roleItems[3] = _uiRoot.transform.FindChild("Roles/Role4").GetComponent<RoomRoleItem>();
        // The loop bound matches the array size of 4. Array slots are 0 to 3, while the seat
        // numbers read from the names are 1 to 4.
        for (int i = 0; i < 4; i++)
        {
            m_roleItems[i].Initialize();        
        }
        //初始化开始游戏按钮
        BtnEnter = _uiRoot.transform.FindChild("Button/Begin").GetComponent<UIButton>();
        BtnEnterName = BtnEnter.transform.FindChild("Label").GetComponent<UILabel>();
        BtnEnterBGName = BtnEnter.transform.FindChild("Background").GetComponent<UISprite>();
        //初始化返回大厅按钮
        BtnreturnHall = _uiRoot.transform.FindChild("Back").GetComponent<UIButton>();
        //初始化快速换房按钮
        BtnQuickChangeRoom = _uiRoot.transform.FindChild("Button/ChangeRoom").GetComponent<UIButton>();
        //聊天按钮
        ChatBoxButton = _uiRoot.transform.FindChild("Button/Chat").GetComponent<UIButton>();
        //聊天提示
        ChatBoxHint = _uiRoot.transform.FindChild("Button/Chat/ChatBoxHint").gameObject;
        //倒计时
        Countdown = _uiRoot.transform.FindChild("Countdown").gameObject;
        //倒计时
        countdowntime = Countdown.transform.FindChild("Countdowntime").GetComponent<UILabel>();
        //最后五秒UI提示
        CountdownFiveSecondTips = Countdown.transform.FindChild("CountdownFiveSecondTips").gameObject;
        //最后五秒UI提示精灵
        CountdownFiveSecondTipssprite= CountdownFiveSecondTips.transform.FindChild("Sprite").GetComponent<UISprite>();
        //组队语音邀请提示
        TeamTips = _uiRoot.transform.FindChild("Roles/TeamTips").gameObject;

    }
    /// <summary>
    /// Does nothing, so every field keeps the reference set by Initialize.
    /// </summary>
    public void Uninitialize()
    {
    }
}
