/*
 * Gathers references to the role summary widgets: the diamond count label, the online count label,
 * the recharge and exchange buttons and the announcement area. It finds them by walking a fixed
 * scene path, so that a controller can write to the labels and bind the buttons.
 */
using UnityEngine;

public class RoleMessageUI
{
    public GameObject _uiRoot;
    public GameObject Diamond;
    public GameObject OnlineCountObj;
    public UILabel DiamondNumber;
    public UILabel OnlineCount;

  

    public Transform AnnouncementObj;

    public UIButton Btn_Recharge;
    public UIButton Btn_Enchashment;
    public static string UIName { get { return typeof(RoleMessageUI).Name; } }
    public void Initialize()
    {
        // GameObject.Find returns only active objects, so the panel must be active when this runs.
        // If it is not found, the first FindChild below throws on the null root.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/RoleMessageUI/RoleMessageUI");
        
        Diamond = _uiRoot.transform.FindChild("Diamond").gameObject;
        DiamondNumber = Diamond.transform.FindChild("Diamondnumber").GetComponent<UILabel>();
        
        OnlineCountObj = _uiRoot.transform.FindChild("OnlineCount").gameObject;
        OnlineCount = OnlineCountObj.transform.FindChild("OnlineCount").GetComponent<UILabel>();

        Btn_Recharge = _uiRoot.transform.FindChild("Recharge").GetComponent<UIButton>();
        Btn_Enchashment = _uiRoot.transform.FindChild("ExchangeMoney").GetComponent<UIButton>();

        //公告滚动区域
        AnnouncementObj = _uiRoot.transform.FindChild("Announcement/Panel/AnnouncementInfo");
    }
}
