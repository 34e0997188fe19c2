/*
 * Holds the local player's account and character state in one shared instance: scalar fields for
 * currency, level, profile and contact or bank details, plus lists for wardrobe, equipped items,
 * chat phrases, friends and accessories. Initialize creates the network helper and registers its
 * messages before any server data arrives. InitMainPlayMessage rebuilds the wardrobe and profile
 * from the platform-entry response. ReconnectInitMainPlayMessage refreshes only the id and name
 * after a reconnect. MySelfInfo copies current fields into a reused BaseInfo on every read, and
 * UpDataProperties adds item bonuses into the final properties and pushes them to the native user
 * control.
 */
global using AccountInformatiion;
using telnorix.proto.msg;
using System.Collections.Generic;
using UnityEngine;
using Assets.Script.Common;

namespace AccountInformatiion
{
    //个人账号信息服务
    public class MainPlayer : Singleton<MainPlayer>
    {


        //角色性别
        public int Gender;

        //金币
        public int GoldNumber;

        //金钻
        public int DiamondNumber;

        //筹码
        public int ChipsNumber;

        //现在经验
        public int Exp;

        //魅力值
        public int Charm;

        //角色Id
        public int Charid;

        //荣耀
        public int Honour;

        //等级
        public int RoleLevel;

        //上一等级
        public int PreLV;

        //饰品容量值
        public uint EquipPropMaxNumber;

        //今日剩余送花次数
        public uint SurplusFlower;

        //账户ID
        public uint AccountID;

        //玩家Index
        public uint LoginIndex;

        //账号名字
        public string AccountName;

        //本机角色名称
        public string CharName;

        //真实姓名
        public string RealName = "<None>";

        //开户行户名
        public string BankAccName = "<None>";

        //开户行
        public string BankName = "<None>";

        //银行账户
        public string BankAccount = "<None>";

        //电子邮件地址
        public string EMail = "<None>";

        //本机头像
        public string Icon;

        //个性签名
        public string signature;

        //是否开启聊天功能
        public bool OpenChat = false;

        //手机号码
        public string Phone = "<None>";

        public string Province = "<None>";

        public string City = "<None>";

        public int FeedBackCount = 1;

        public bool IsRoomMaster; //是否是房主(准备按钮允许按下来)

        public bool is_ready; //是否准备

        public bool isNeverPay=false;

        public MonthCardInfomation myMonthCard;

        public int TeamID;

        public Texture2D PlayerIcon;

        /// <summary>
        /// One BaseInfo object is reused by every MySelfInfo read, so a caller that kept an earlier
        /// result sees it overwritten on the next read.
        /// </summary>
        private BaseInfo _baseInfo = new BaseInfo();

        public BaseInfo MySelfInfo
        {
            get
            {
                // The getter refreshes the copy first, so the returned object reflects the field
                // values at the moment of the read.
                SetMyBaseInfo();
                return _baseInfo;
            }
        }

        /// <summary>
        /// Copies a subset of the player fields into _baseInfo; Hp is declared further down the
        /// class, and online is written as 1 whatever the other fields hold.
        /// </summary>
        private void SetMyBaseInfo()
        {
            _baseInfo.accid = AccountID;
            _baseInfo.charm = Charm;
            _baseInfo.charname = CharName;
            _baseInfo.diamond = DiamondNumber;
            _baseInfo.gender = Gender;
            _baseInfo.honour = Honour;
            _baseInfo.hp = Hp;
            _baseInfo.icon = Icon;
            _baseInfo.level = RoleLevel;
            _baseInfo.online = 1;
            _baseInfo.signature = signature;
        }

        //我的衣服
        public List<Item> MyAvtar = new List<Item>();

        public List<Item> DefaultAvatarlist = new List<Item>();

        //我已装备衣服
        public List<Item> MyEquipedAvatar = new List<Item>();

        //我聊天常用语
        public List<Phrase> MyChatPrase = new List<Phrase>();

        //玩家好友列表
        public List<BaseInfo> MyFriends = new List<BaseInfo>();

        //角色id+装备id
        public List<int> Roleavatarlist = new List<int>();

        //玩家已装备服装id合集
        public List<uint> RoleEquipmentAvatarList = new List<uint>();

        //角色座位消息
        public List<int> RoomPosMessage = new List<int>();

        //人物饰品属性
        public Properties MainPlayernativeProperties; //人物属性               
        public Properties MainPlayeravatarProperties; //人物衣服属性
        public Properties MainPlayeritemProperties;   //人物饰品属性
        public Properties MainPlayerfinalProperties;  //最终属性

        //人物饰品
        public List<uint> MySpecialPropID = new List<uint>();

        public Dictionary<uint, SpecialItem> MySpecialProp = new Dictionary<uint, SpecialItem>();

        //穿戴饰品
        public ItemInRoom PropInRoom;


        //负责与网络层的交互
        public MainPlayerNetwork MainPlayernetwork;




        //初始化
        public void Initialize()
        {
            // Each call replaces the network helper and calls RegisterMsg on the new one, so the
            // helper must exist before any handler that goes through MainPlayernetwork.
            MainPlayernetwork = new MainPlayerNetwork();
            MainPlayernetwork.RegisterMsg();
            PropInRoom = new telnorix.proto.msg.ItemInRoom();
        }


        // 教学进度
        public List<uint> Guide_schedule = new List<uint>();

        // 玩家关卡信息
        public List<uint> mClearanceList = new List<uint>();

        public string mMapRewardsHint = string.Empty;

        public bool IsShowIntegra = false;

        //当前是否已经购买的不可购买的聊天泡泡
        public List<int> BoughtExpression = new List<int>();

        //提取账户内数据
        public List<ExtractItemInfo> mExtractItemInfos = new List<ExtractItemInfo>();

        public int is_guide_finish;

        public int RoomPosition;

        /// <summary>
        /// Value compared against each wardrobe item's is_equipon to decide whether it counts as
        /// equipped.
        /// </summary>
        public int IsEquipOn = 1;

        public void InitMainPlayMessage(EnterPlatResp NewenterPlatResp)
        {
            // The lists refilled below, plus mClearanceList, are emptied first so that a second
            // entry response replaces the earlier items instead of appending to them.
            MyAvtar.Clear();

            mClearanceList.Clear();
            MyChatPrase.Clear();
            MyFriends.Clear();
            Roleavatarlist.Clear();
            RoleEquipmentAvatarList.Clear();
            RoomPosMessage.Clear();
            MyEquipedAvatar.Clear();
            DefaultAvatarlist.Clear();

            // Chat is enabled only when chat_switch is exactly 1; any other value turns it off.
            OpenChat = NewenterPlatResp.char_info.b_info.chat_switch == 1;
            AccountID = NewenterPlatResp.acc_id;
            CharName = NewenterPlatResp.char_info.charname;

            // BoughtExpression now refers to the response's own list object rather than a filled
            // copy.
            BoughtExpression = NewenterPlatResp.char_info.b_info.emoticons;
            List<Item> MyAvtarTest = NewenterPlatResp.char_info.b_info.b_wardrobe.item;

            // Each wardrobe entry is copied into a new Item, and its gender and part come from the
            // avatar config looked up by the item id, not from the response.
            for (int i = 0; i < MyAvtarTest.Count; i++)
            {
                Item temp = new Item();

                temp.uuid = MyAvtarTest[i].uuid;
                temp.id = MyAvtarTest[i].id;
                temp.remain_time = MyAvtarTest[i].remain_time;
                temp.dur_time= MyAvtarTest[i].dur_time;
                temp.is_equipon = MyAvtarTest[i].is_equipon;
                temp.gender = (uint)Boot.Instance.AvatarConfigDate.GetAvatarDate((int)MyAvtarTest[i].id).Gender;
                temp.part = (uint)Boot.Instance.AvatarConfigDate.GetAvatarDate((int)MyAvtarTest[i].id).Part;
                // These four fixed ids go to DefaultAvatarlist; every other id goes straight into
                // MyAvtar.
                if (temp.id == 111111 || temp.id == 222222 || temp.id == 333333 || temp.id == 444444)
                {
                    DefaultAvatarlist.Add(temp);
                }
                else
                {
                    MyAvtar.Add(temp);
                }

                // The equipped test runs regardless of the default split, so a default item can be
                // both listed and equipped. MyEquipedAvatar stores the response's Item objects,
                // not the copies that carry config gender and part.
                if (MyAvtarTest[i].is_equipon == IsEquipOn)
                {
                    RoleEquipmentAvatarList.Add(MyAvtarTest[i].id);
                    MyEquipedAvatar.Add(MyAvtarTest[i]);
                }

            }
            // Default items are appended after the owned ones. For example, a wardrobe of [A,
            // 111111, B] leaves MyAvtar as [A, B, 111111].
            for (int i=0;i< DefaultAvatarlist.Count;i++)
            {
                MyAvtar.Add(DefaultAvatarlist[i]);
            }

            if (NewenterPlatResp.char_info.b_info.b_phraseset != null)
            {
                // Reads phrase_num entries from phrase_list in order, and only when a phrase set
                // is present.
                for (int i = 0; i < NewenterPlatResp.char_info.b_info.b_phraseset.phrase_num; i++)
                {
                    MyChatPrase.Add(NewenterPlatResp.char_info.b_info.b_phraseset.phrase_list[i]);
                }
            }

            Charid = (int)NewenterPlatResp.char_info.charid;
            AccountName = NewenterPlatResp.char_info.accname;
            Gender = (int)NewenterPlatResp.char_info.gender;
            DiamondNumber = NewenterPlatResp.char_info.diamond;

            // RoleLevel is not set in this method, so PreLV takes whatever level was held before
            // the call.
            PreLV = RoleLevel;

            IsShowIntegra = false;
        }


        //玩家头像
        public void SetHeadTex(Texture2D tex)
        {
            PlayerIcon = tex;
        }

        //重连后重新初始化人物信息
        public void ReconnectInitMainPlayMessage(CharInfoForOthers CharInfoForOthers)
        {
            AccountID = CharInfoForOthers.accid;
            CharName = CharInfoForOthers.charname;
        }

        public int Hp;

        public uint AlterNameFee;

        //修改名字数据
        public void UpdatecharmName(UpdateCharname current)
        {
            // The new name is stored first and then handed to the settings module, so that module
            // receives the updated CharName.
            CharName = current.charname;
            CommonFunction.DebugLog("修改名字" + current.charname, UnityEngine.LogType.Log);
            Singleton<SettingMoudle>.Instance.SettingName(CharName);
        }

        //使用道具更新属性数据
        public void UpDataProperties(Properties currentProperties)
        {

            MainPlayerfinalProperties.build_discount += currentProperties.build_discount;
            MainPlayerfinalProperties.increase_honor += currentProperties.increase_honor;
            MainPlayerfinalProperties.buy_discount += currentProperties.buy_discount;
            MainPlayerfinalProperties.discount_special_fee += currentProperties.discount_special_fee;
            MainPlayerfinalProperties.escape_prob += currentProperties.escape_prob;
            MainPlayerfinalProperties.roll_precision += currentProperties.roll_precision;
            MainPlayerfinalProperties.goodcards_prob += currentProperties.goodcards_prob;

            //更新机器人属性
            Boot.Instance.NativeUserControl.AttrbtManager.UserAtt.SetAttributeAll(MainPlayerfinalProperties);

            // UpdateAtt is invoked only when something has subscribed to it.
            if (Boot.Instance.NativeUserControl.UpdateAtt != null)
                Boot.Instance.NativeUserControl.UpdateAtt();
        }


        public void UpdateExtractItemInfo(List<ExtractItemInfo> infos)
        {
            // The old list is emptied before the field is pointed at infos, so any code still
            // holding the old list sees it empty.
            mExtractItemInfos.Clear();
            mExtractItemInfos = infos;
        }

    }
}
