/*
 * Drives the login screen. It creates the LoginNetwork, reads the starter avatar ids from config,
 * sends registration, login, password-change and bank-list requests, and handles their replies.
 * CreatModel builds a boy and a girl CharacterControl with render cameras. OnFrame then dresses
 * each model in entries 0 and 4 of its id list and starts the idle animations. MyGener routes
 * WearAvatar and sets the gender sent when the new character is submitted. The bank-list reply is
 * parsed into digit-group sizes per bank, which are later used to measure and space account
 * numbers.
 */
using Assets.Script.Common;
using Assets.Script.Common.StateMachine;
using telnorix.proto.config;
using telnorix.proto.msg;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;

//登录界面模块
public class LoginModule : Singleton<LoginModule>
{

    //进入游戏枚举界面
    public enum ChooseGener
    {
        /// <summary>
        /// girl is 0 and boy is implicitly 1, the same values RegisterAccountEnterGame sends as the
        /// gender.
        /// </summary>
        girl = 0,
        boy,
    }

    public LoginNetwork loginNetwork;

    public ChooseGener MyGener = ChooseGener.boy;

    public UnityEngine.Animation Boyanimation;

    public UnityEngine.Animation Girlanimation;

    public GameObject Charactergril;

    public GameObject Characterboy;

    //角色控制类
    public CharacterControl BoyControl;

    public CharacterControl GrilControl;

    public RenderTexture Renderboytexture;

    public RenderTexture Rendergriltexture;

    //选择头像按钮
    public int ChooseAvatarHead;

    //选择穿着按钮
    public int ChooseAvatarClothing;

    //男女按钮切换标识
    public int GenderBoy;
    public int GenderGril;

    /// <summary>
    /// Filled from config by Getavatar. Entries 0 and 4 are used as the default head and clothing,
    /// so each list needs at least five ids.
    /// </summary>
    public List<int> BoyAvatarId = new List<int>();

    public List<int> GirlAvatarId = new List<int>();

    public bool IsFirstChooseGender = true;
    public bool OpenLink;

    public string mMapRewardsHint = string.Empty;

    public void Initialize()
    {

        // An existing network object is kept, so calling Initialize again does not replace it.
        // Getavatar, however, appends to the id lists without clearing them.
        if (loginNetwork == null)
        {
            loginNetwork = new LoginNetwork();
        }
        Getavatar();
    }



    #region 注册账号
    //发送注册账号信息
    public void SendRegisterAccount(AccountRegReq data)
    {
        loginNetwork.SendRegisterAccount(data);
    }

    //接收注册账号信息
    public void ReceiveRegisterAccount(AccountRegResp data)
    {
        Singleton<UISystem>.Instance.RegisterAccountUI.ReceiveRegisterAccount(data);
    }
    #endregion

    //随机获取男生的衣服和女生的衣服
    public void Getavatar()    
    {
        Dictionary<int, LoginChooseavatarDate> dic = Boot.Instance.LoginChooseavatarConfigData.boyLoginchooseavatarConfig;
        Dictionary<int, LoginChooseavatarDate> dic2 = Boot.Instance.LoginChooseavatarConfigData.girlLoginchooseavatarConfig;

        // The dictionaries are indexed by the keys 0 to Count-1, so their config keys must run
        // contiguously from 0; a missing key makes the indexer throw KeyNotFoundException.
        for (int i = 0; i < dic.Count; i++)
        {
            BoyAvatarId.Add(dic[i].avatarid);
        }

        for (int i = 0; i < dic2.Count; i++)
        {
            GirlAvatarId.Add(dic2[i].avatarid);
        }
    }





    /// <summary>
    /// 防沉迷
    /// </summary>
    /// <param name="userid"></param>
    /// <param name="accessToken"></param>
    public void DoAntiAddiction(string userid, string accessToken)
    {
    }

    public void AntiAddictionCallBack(string str)
    {
        uint type = 1;

        if (str == "1")//登录成功
        {
            type = 0;
        }
        else if (str == "2")
        {
            type = 1;
        }
    }

    #region 登录

    public void Login(int IsTourist, int IsRister, string accound, string password)
    {

        // The network object is created here if it is missing, so Login also works when Initialize
        // has not run, as on the reconnect path.
        if (loginNetwork == null)
        {
            loginNetwork = new LoginNetwork();
        }

        loginNetwork.QuestCDKey(IsTourist, IsRister, accound, password);


    }


    //返回登录界面
    public void ReturnLogin(GameObject button)
    {
        Boot.Instance.StateMachine.ChangeState(LoginState.StateName);
    }

    #endregion

    #region 创建角色模型
    public void CreatModel()
    {
        //男生
        BoyControl = new CharacterControl();
        BoyControl.Initialize();

        BoyControl.ModelPlayer.LoadCamera(new Vector3(3, 3, 3), Singleton<UISystem>.Instance .LoginUI ._ui.BoyTexture,"CameraModel_boy",1);
        Renderboytexture = BoyControl.ModelPlayer.GetCharacterTexture();
        // GenderBoy 1 and GenderGril 0 match the last argument passed to each LoadCamera call and
        // the ChooseGener values.
        GenderBoy = 1;

        // Sizing and dressing are deferred to OnFrame through the scheduler instead of being done
        // inline after each model is created.
        Scheduler.Instance.AddFrame(1, false, OnFrame);
    

        //女生
        GrilControl = new CharacterControl();
        GrilControl.Initialize();
        GrilControl.ModelPlayer.LoadCamera(new Vector3(5, 5, 5), Singleton<UISystem>.Instance.LoginUI._ui.GirlTexture, "CameraModel_girl", 0);
       
        Rendergriltexture = GrilControl.ModelPlayer.GetCharacterTexture();
        GenderGril = 0;
     
        Scheduler.Instance.AddFrame(1, false, OnFrame);
   
        // These paths combine the camera names passed to LoadCamera above with the cloned model
        // names, so renaming either breaks the lookup.
        GameObject.Find("CameraModel_boy/ModelGameObject/male_model(Clone)/BG").transform.localPosition = new Vector3(0f, 0.04f, 0f);
        GameObject.Find("CameraModel_girl/ModelGameObject/female_model(Clone)/BG").transform.localPosition = new Vector3(0f, 0.04f, 0f);
    }

    private PlayerAnimationControl BoyAni1 = new PlayerAnimationControl();

    private PlayerAnimationControl GrilAni2 = new PlayerAnimationControl();
    private void OnFrame()
    {

        // Both display textures are 300 high, with a width scaled by the screen aspect. For
        // example, a 1920x1080 screen gives 300 * 1.777 = 533.
        UITexture GrilIcon = Singleton<UISystem>.Instance.LoginUI._ui.BoyTexture;
        GrilIcon.height = 300;
        GrilIcon.width = (int)( 300f* (Screen.width / (float)Screen.height) );

        UITexture RoleIcon = Singleton<UISystem>.Instance.LoginUI._ui.GirlTexture;
        RoleIcon.height = 300;
        RoleIcon.width = (int)(300f * ( Screen.width / (float)Screen.height) );

        BoyControl.AvaManager.SetCharactorModel(BoyControl.ModelPlayer.Character);
        GrilControl.AvaManager.SetCharactorModel(GrilControl.ModelPlayer.Character);

        GrilControl.AvaManager.WearAvatar(BoyControl.CreatAvatarbyKey(GirlAvatarId[0]));
        GrilControl.AvaManager.WearAvatar(BoyControl.CreatAvatarbyKey(GirlAvatarId[4]));

        BoyControl.AvaManager.WearAvatar(BoyControl.CreatAvatarbyKey(BoyAvatarId[0]));
        BoyControl.AvaManager.WearAvatar(BoyControl.CreatAvatarbyKey(BoyAvatarId[4]));

        // The initial head and clothing choice comes from the boy list, matching the default
        // MyGener of boy.
        ChooseAvatarHead = BoyAvatarId[0];
        ChooseAvatarClothing = BoyAvatarId[4];
        OnNativePlayerIdle();

    }


    /// <summary>
    /// Destroys the camera objects and the render textures created in CreatModel, each only when it
    /// is present.
    /// </summary>
    public void CloseModel()
    {
        GameObject modelGameObject = GameObject.Find("CameraModel_boy");
        if (modelGameObject != null)
            UnityEngine.Object.Destroy(modelGameObject);
      
        if (Renderboytexture!=null)
            UnityEngine.Object.Destroy(Renderboytexture);

        GameObject modelGameObject2 = GameObject.Find("CameraModel_girl");
        if (modelGameObject2 != null)
            UnityEngine.Object.Destroy(modelGameObject2);
        
        if (Rendergriltexture != null)
            UnityEngine.Object.Destroy(Rendergriltexture);

    }



    //角色DLE动画
    public void OnNativePlayerIdle()
    {
        //男生演示动画
        Boyanimation = BoyControl.ModelPlayer.Character.GetComponent<Animation>();
        PlayerAnimationControl BoyAni = new PlayerAnimationControl();
        BoyAni.PlayIdleAni(Boyanimation, "idle", 1);


        //女生演示动画
        Girlanimation = GrilControl.ModelPlayer.Character.GetComponent<Animation>();
        PlayerAnimationControl GrilAni = new PlayerAnimationControl();
        GrilAni.PlayIdleAni(Girlanimation, "idle", 0);


        // After the one-off "idle" start, PlayIdleAnimation is handed to a 0.2-second scheduler
        // timer.
        Scheduler.Instance.AddTimer(0.2f, true, PlayIdleAnimation);
    }

    public void PlayIdleAnimation()
    {
        // If either model's Animation is missing, neither model plays.
        if (Boyanimation == null || Girlanimation == null)
            return;
        Singleton<AnimationManager>.Instance.PlayAnimation(Boyanimation, "idle01", true, 1f);
        Singleton<AnimationManager>.Instance.PlayAnimation(Girlanimation, "idle01", true, 1f);

        

    }

    public void PlayIdleAni()
    {
        if (Boyanimation == null || Girlanimation == null)
            return;
        Singleton<AnimationManager>.Instance.PlayAnimation(Girlanimation, "idle01", true, 1f);
        Singleton<AnimationManager>.Instance.PlayAnimation(Boyanimation, "idle01", true, 1f);
    }

    #endregion

    #region 穿着衣服

    public void WearAvatar(int id)
    {
        // Any value other than girl dresses the boy model.
        if (MyGener != ChooseGener.girl)//男生
        {
            BoyControl.AvaManager.WearAvatar(BoyControl.CreatAvatarbyKey(id));
        }
        else//女生
        {
            GrilControl.AvaManager.WearAvatar(GrilControl.CreatAvatarbyKey(id));
        }
    }

    public void RestBoyAvatar()
    {
        // Re-wears entries 0 and 4, the same defaults OnFrame applies.
        BoyControl.AvaManager.WearAvatar(BoyControl.CreatAvatarbyKey(BoyAvatarId[0]));
        BoyControl.AvaManager.WearAvatar(BoyControl.CreatAvatarbyKey(BoyAvatarId[4]));
    }

    public void RestGrilAvatar()
    {
        GrilControl.AvaManager.WearAvatar(GrilControl.CreatAvatarbyKey(GirlAvatarId[0]));
        GrilControl.AvaManager.WearAvatar(GrilControl.CreatAvatarbyKey(GirlAvatarId[4]));
    }
    #endregion

    #region 账号登陆角色信息请求
    //账号登陆角色信息请求

    public void RegisterAccountEnterGame()
    {
        // Order matters: the head id comes first, then the clothing id.
        List<uint> GenerIconList = new List<uint>();
        GenerIconList.Add((uint)ChooseAvatarHead);//选中的头像
        GenerIconList.Add((uint)ChooseAvatarClothing);//选中的服装
        // Boy is sent as 1 and girl as 0, matching ChooseGener; the character name is read from
        // the login UI's input field.
        uint accgender = 0;
        if (MyGener == ChooseGener.boy)
        {
            accgender = 1;
        }
        else
        {
            accgender = 0;
        }
        Singleton<LoadingModule>.Instance.Loadingnetwork.ModifyCharInfoQuest(Singleton<UISystem>.Instance.LoginUI._ui.InputName.value, accgender, GenerIconList);
    }
    #endregion

    #region PlatformLogin
    //平台登录
    public void PlatformLogin(string str)
    {
        // The login type is recorded first, so that a later DisconnectionLogin can find it. The
        // platform string is then sent as both account and password with the tourist flag set.
        LoginIDManager.SetLoginType(LoginType.PlatformLogin);
        Login(1, 0, str, str);
    }
    #endregion

    #region 断网后重连服务器

    public void DisconnectionLogin()
    {
        // Picks reconnect credentials from the stored login type. QuickGame uses the device id as
        // the account and its first six characters as the password, so an id starting "abcdef12"
        // gives "abcdef".
        switch ((LoginType)LoginIDManager.GetLoginType())
        {
            case LoginType.QuickGame:
                string password = SystemInfo.deviceUniqueIdentifier.Substring(0, 6);
                Login(1, 0, SystemInfo.deviceUniqueIdentifier, password);
                break;
            case LoginType.AccountLogin:
                // Account logins resend the account and password stored by LoginIDManager.
                Login(0, 0, LoginIDManager.GetAccount(), LoginIDManager.GetPassword());
                break;
            case LoginType.PlatformLogin:
                break;
            default:
                CommonFunction.DebugLog("LoginType == None ", UnityEngine.LogType.Log);
                break;
        }
    }
    #endregion
    #region 找回登录密码

    //账号名称，解绑密码，密保问题、密保答案、邮箱地址，银行账户名，银行账号
    public void ChangePasswordReq(string account, string pwd, string question, string answer, string mail, string bankaccname, string bankacc)
    {
        ChangePasswordReq req = new ChangePasswordReq();
        req.accname = account;
        req.new_passwd = pwd;
        req.secret_question = question;
        req.secret_answer = answer;
        req.email = mail;
        req.bank_accname = bankaccname;
        req.bank_account = bankacc;

        loginNetwork.ChangePasswordReq(req);
    }

    public void ChangePasswordResp(ChangePasswordResp data)
    {
        // Result 0 shows success and closes the find-password UI, and codes 125, 126, 127, 130,
        // 131 and 132 each show a hint. Codes 131 and 132 share the same text, and any other code
        // shows nothing.
        if (data.result == 0)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("Ganti Password Berhasil");
            Singleton<UISystem>.Instance.CloseGameUI(FindPasswordUI.UIName);
        }
        else if (data.result == 125)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("Password kosong");
        }
        else if (data.result == 126)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("Akun tidak valid");
        }
        else if (data.result == 127)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("Password Tidak sama");
        }
        else if (data.result == 130)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("Jawaban anda tidak cocok silahkan ulangi lagi setelah 30 menit");
        }
        else if (data.result == 131)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("data yang anda masukan tidak cocok");
        }
        else if (data.result == 132)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("data yang anda masukan tidak cocok");
        }
    }

    #endregion

    /// <summary>
    /// Maps a bank name to its account-number digit-group sizes, as parsed from the bank-list
    /// reply.
    /// </summary>
    private Dictionary<string, List<int>> _bankFormat = new Dictionary<string, List<int>>();
    public void GetBankListReq()
    {
        GetBankListReq data = new GetBankListReq();
        loginNetwork.GetBankListReq(data);
    }

    public void GetBankListResp(GetBankListResp data)
    {
        if (data.result == 0)
        {
            // bankNames is sized to every bank, so a malformed entry that is skipped leaves null
            // at its index.
            int count = data.banks.Count;
            string[] bankNames = new string[count];
            for (var i = 0; i < data.banks.Count; i++)
            {
                var format = new List<int>();
                // Each entry reads "name;groups". For example, "BankA;4,4,4" gives the name BankA
                // and the format [4,4,4]. A non-numeric group makes int.Parse throw a
                // FormatException.
                var nameAndGroups = data.banks[i].name.Split(';');
                if (nameAndGroups.Length <= 1)
                {
                    UnityEngine.Debug.LogError("ERROR Bank List");
                    continue;
                }
                var groups = nameAndGroups[1].Split(',');
                for (var j = 0; j < groups.Length; j++)
                {
                    format.Add(int.Parse(groups[j]));
                }
                // For a duplicate name the first format is kept, but the name still appears again
                // in bankNames.
                if (!_bankFormat.ContainsKey(nameAndGroups[0]))
                {
                    _bankFormat.Add(nameAndGroups[0], format);
                }
                bankNames[i] = nameAndGroups[0];
            }
            MenuConfig.BankName = bankNames;

            // The link switch is on only when switch_link is 1, and the login UI is told only if
            // it exists.
            OpenLink = data.switch_link == 1;
            if (Singleton<UISystem>.Instance.LoginUI != null)
            {
                Singleton<UISystem>.Instance.LoginUI.SetKefuState(OpenLink);
            }
        }
    }

    public List<int> GetBankFormat(string bankName)
    {
        if (_bankFormat.ContainsKey(bankName))
        {
            return _bankFormat[bankName];
        }
        // An unknown bank gives an empty format, so its length is 0 and formatting returns an
        // empty string.
        return new List<int>();
    }

    public int GetBankAccLength(string bankName)
    {
        var list = GetBankFormat(bankName);
        int length = 0;
        for (var i = 0; i < list.Count; i++)
        {
            // Sums the group sizes; for example, [4,4,4] gives 12.
            length += list[i];
        }
        return length;
    }

    public string FixBankAccFormat(string content, string bankname)
    {
        return FixBankAccFormat(content,GetBankFormat(bankname));
    }

    /// <summary>
    /// Strips spaces, then emits each group followed by a space until the content runs out, and the
    /// last partial group gets no space. "1234567890" with [4,4,4] gives "1234 5678 90"; exactly 12
    /// digits gives "1234 5678 9012". With 14 digits the output is "1234 5678 9012 " and the two
    /// digits beyond the groups are dropped.
    /// </summary>
    public string FixBankAccFormat(string content, List<int> format)
    {
        var spiltIndex = 0;
        // The shared builder field is reset before reuse, so it carries nothing over from an
        // earlier call.
        stringBuilder.Length = 0;
        content = content.Replace(" ", string.Empty);
        for (int i = 0; i < format.Count; i++)
        {
            // Once the content is used up, later groups append an empty substring and add nothing.
            if (content.Length <= spiltIndex + format[i])
            {
                stringBuilder.Append(content.Substring(spiltIndex, content.Length - spiltIndex));
                spiltIndex += content.Length - spiltIndex;
            }
            else
            {
                stringBuilder.Append(string.Format("{0} ", content.Substring(spiltIndex,format[i])));
                spiltIndex += format[i];
            }
        }
        return stringBuilder.ToString();
    }

    private StringBuilder stringBuilder = new StringBuilder();
}
