/*
 * Drives one seat of the room screen, showing the player's name, a room-master or ready tip, and a
 * 3D portrait rendered to a texture. Initialize must run first: it finds the seat's child widgets
 * by fixed names and takes the seat number from its GameObject name. ShowRoleMessage then fills in
 * the labels and calls InitRole1Avatar. That method loads a camera named after the seat number and
 * registers OnFrame1 with the Scheduler. OnFrame1 finds the loaded model, dresses it with the
 * avatar items RoomModule holds for that seat, and starts the idle animation.
 */
using Assets.Script.Common;
using UnityEngine;

//用于管理座位上显示的玩家信息（头像昵称战力）
public class RoomRoleItem : MonoBehaviour
{
    public GameObject Role;
    public UILabel RoleName;
    public GameObject RoleTip;
    public UILabel RoleTipName;
    public UIButton RoleClose;
    public UIButton RoleInvite;

    public GameObject RoleChangePlace;
    public UITexture RoleChangePalceBG;
    //道具图标和品质
    public UISprite RoleProp1Icon;
    public UISprite RoleProp1Quality;
    public UISprite RoleProp2Icon;
    public UISprite RoleProp2Quality;
    public UISprite RoleProp3Icon;
    public UISprite RoleProp3Quality;
    public UISprite RoleProp4Icon;
    public UISprite RoleProp4Quality;
    //气泡信息
    public GameObject BubbleChatItem;
    //是否锁定该房间
    public GameObject Locked;
    //角色图片
    public UITexture Roletexture;

    public RoomPlayer RolePlayer;

    public RenderTexture modelTexture_1;
    public int Gender_pos1;
    private CharacterControl NewRoleControl1;
    private PlayerAnimationControl playAni1;
    public int roleId = 0;
    //初始化座位信息
    public void Initialize()
    {
        //获取座位位置
        GetRoleId();
        //获取座位信息
        Role = gameObject;
        // Each child path must exist under the seat; if one is missing, the null result makes the
        // following .gameObject or GetComponent call throw.
        RoleTip = Role.transform.FindChild("Tips").gameObject;
        RoleTipName = Role.transform.FindChild("Tips/prepare").GetComponent<UILabel>();
        RoleName= Role.transform.FindChild("Rolename").GetComponent<UILabel>();
        RoleClose = Role.transform.FindChild("Close").GetComponent<UIButton>();
        RoleInvite= Role.transform.FindChild("InviteFriend").GetComponent<UIButton>();
        Roletexture = Role.transform.FindChild("Texture").GetComponent<UITexture>();
        //座位背景
        RoleChangePlace = Role.transform.FindChild("background1").gameObject;
        RoleChangePalceBG = RoleChangePlace.GetComponent<UITexture>();
        Locked = Role.transform.FindChild("Locked").gameObject;
        //气泡消息
        BubbleChatItem = Role.transform.FindChild("BubbleChatItem").gameObject;
    }

    //设置座位背景
    public void SetRoleBG(Texture tex)
    {
        RoleChangePalceBG.mainTexture = tex;
    }

    //获取座位位置（取对象名最后一位数字）
    void GetRoleId()
    {
        string RoleNamecounter = gameObject.name;
        // Only the last character is parsed, so "Role3" gives 3 and "Role12" gives 2. A name
        // ending in a non-digit makes int.Parse throw.
        roleId = int.Parse(RoleNamecounter.Substring(RoleNamecounter.Length - 1));
        
    }

    //显示座位信息
    public  void ShowRoleMessage(RoomPlayer player)
    {
        // playAni1 is first created here, so RemoveAllani throws if it is called before any
        // ShowRoleMessage.
        playAni1=new PlayerAnimationControl();
        RoleName.text = player.CharName;
        RolePlayer = player;
        //显示房主或准备UI
        if(player.IsRoomMaster)
        {
            RoleTip.SetActive(true);
            RoleTipName.text = "Pemilik rumah";
        }
        else if(player.is_ready)
        {
            RoleTip.SetActive(true);
            RoleTipName.text = "bersiap-Siap";
        }
        else
        {
            RoleTip.SetActive(false);
        }
        
        RoleInvite.gameObject.gameObject.SetActive( false);
        //显示人物立绘
        InitRole1Avatar(Roletexture, player.Gender);
    }

    //计算玩家战力
    public  int Getplayerfightingnum(RoomPlayer currentplayer)
    {
        
        int player_base_fightnum = 0;//玩家基础属性之和
        int level_skillnum = 0;//玩家技能战力之和
        if (currentplayer == null)
        {
            return 0;
        }
        // The seven properties are added first and the total is then cast to int as a whole.
        player_base_fightnum = (int)((currentplayer.MainPlayerProperties.build_discount + currentplayer.MainPlayerProperties.buy_discount + currentplayer.MainPlayerProperties.discount_special_fee + currentplayer.MainPlayerProperties.escape_prob + currentplayer.MainPlayerProperties.goodcards_prob + currentplayer.MainPlayerProperties.increase_honor + currentplayer.MainPlayerProperties.roll_precision));
        for (int i = 0; i < currentplayer.RoleEquipmentProplist.Count; i++)
        {
            for (int j = 0; j < currentplayer.RoleEquipmentProplist[i].skillids.Count; j++)
            {
                level_skillnum = level_skillnum + (int)currentplayer.RoleEquipmentProplist[i].skillids[j].level;
            }
        }
        // Each skill level counts 100. For example, a base of 35 with equipped skills of level 2
        // and 3 gives 35 + 5 * 100 = 535.
        return player_base_fightnum + level_skillnum * 100;
    } 


    /// <summary>
    /// 显示1号玩家角色
    /// </summary>
    public void InitRole1Avatar(UITexture ShowTexture, int gender)
    {
        string CameraPrefabName = string.Format("CameraModel_{0}", roleId);
        // Each seat number gets its own camera position: seat 1 uses (3,3,3) and seat 4 uses
        // (9,9,9).
        int dis = roleId * 2 + 1;
        Vector3 modelCameraPos = new Vector3(dis, dis, dis);
        NewRoleControl1 = new CharacterControl();
        NewRoleControl1.Initialize();

        NewRoleControl1.ModelPlayer.LoadCamera(modelCameraPos, ShowTexture, CameraPrefabName, gender);

        modelTexture_1 = NewRoleControl1.ModelPlayer.GetCharacterTexture();
        Gender_pos1 = gender;

        // The model is not looked up here; OnFrame1 searches for it by name when the Scheduler
        // calls it.
        Scheduler.Instance.AddFrame(1, false, OnFrame1);
    }

    private void OnFrame1()
    {
        // This path must match CameraPrefabName from InitRole1Avatar, because both are built from
        // the same roleId.
        string modelPath = string.Format("CameraModel_{0}/ModelGameObject", roleId);

        GameObject model = GameObject.Find(modelPath);
        if (model != null)
        {
            UITexture CharacterTexture = Roletexture;
            CharacterTexture.gameObject.SetActive(true);
            CharacterTexture.height = 272;
            // The width follows the screen's aspect ratio at a fixed height. On a 1920x1080
            // screen, 272 * 1.777… truncates to 483.
            CharacterTexture.width = (int)((float)CharacterTexture.height * ((float)Screen.width / (float)Screen.height));

            NewRoleControl1.AvaManager.SetCharactorModel(NewRoleControl1.ModelPlayer.Character);

            // Every entry is scanned, and every avatar item of each entry whose room_pos equals
            // this seat number is worn.
            for (int i = 0; i < Singleton<RoomModule>.Instance.RoomAllRoleMessage.Count; i++)
            {
                if ((Singleton<RoomModule>.Instance.RoomAllRoleMessage[i].room_pos == roleId))
                {
                    int aicnt = Singleton<RoomModule>.Instance.RoomAllRoleMessage[i].avatar.item.Count;
                    for (int j = 0; j < aicnt; j++)
                    {
                        NewRoleControl1.AvaManager.WearAvatar(NewRoleControl1.CreatAvatarbyKey((int)Singleton<RoomModule>.Instance.RoomAllRoleMessage[i].avatar.item[j].id));
                    }
                }
            }
            
            Animation roleAnimation = NewRoleControl1.AvaManager.CharactorModel.GetComponent<Animation>();
            playAni1.PlayIdleAni(roleAnimation, "idle", Gender_pos1);
        }
        else if(model == null)
        {
            // If the model was not found, the portrait is hidden instead of showing an empty
            // texture.
            Roletexture.gameObject.SetActive(false);
        }

    }



    /// <summary>
    /// 销毁该page的动画
    /// </summary>
    public void RemoveAllani()
    {
        playAni1.RemoveAni();
    }
}
