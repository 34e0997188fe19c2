using System.Collections.Generic;
using UnityEngine;
using telnorix.proto.msg;

/// <summary>
/// The wardrobe's shop side: the outfits on sale in the clothing, decoration and other tabs, the
/// ones chosen to buy (one per part), what the model wears while trying on, and the renewal of
/// expired outfits. The shop tiles draw themselves through the Update...Item callbacks.
/// </summary>
public class FashionModule : Singleton<FashionModule>
{
    public enum BuyEnum
    {
        Null
    }

    public delegate void UpdateItem();

    /// <summary>
    /// Sums the attributes of what the model wears, for the attribute panel.
    /// </summary>
    public class AttributeAlter
    {
        /// <summary>
        /// Adds up the seven attributes of every outfit the model wears and hands them to the
        /// player's UpdateAlter listener, if any.
        /// </summary>
        public void GetShopAvatarAttrubute()
        {
            Properties sum = new Properties();
            List<int> worn = Singleton<FashionModule>.Instance.EquipmentAvatar;
            for (int i = 0; i < worn.Count; i++)
            {
                Properties att = MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarAttributeDate(worn[i]);
                if (att == null)
                {
                    continue;
                }
                sum.discount_special_fee += att.discount_special_fee;
                sum.escape_prob += att.escape_prob;
                sum.goodcards_prob += att.goodcards_prob;
                sum.build_discount += att.build_discount;
                sum.roll_precision += att.roll_precision;
                sum.buy_discount += att.buy_discount;
                sum.increase_honor += att.increase_honor;
            }
            CharacterControl player = MonoSingleton<Boot>.Instance.NativeUserControl;
            if (player.UpdateAlter != null)
            {
                player.UpdateAlter((int)sum.discount_special_fee, (int)sum.escape_prob, (int)sum.goodcards_prob,
                    (int)sum.build_discount, (int)sum.roll_precision, (int)sum.buy_discount, (int)sum.increase_honor);
            }
        }
    }

    /// <summary>
    /// Message id of the renewal request. The value is a placeholder: take the server's.
    /// </summary>
    public const uint AvatarRenewReqID = 2180;

    public BuyEnum Buyenum = BuyEnum.Null;

    public AttributeAlter AttAlter = new AttributeAlter();

    public List<ShopAvatar> MyClothingAvatar = new List<ShopAvatar>();
    public List<ShopAvatar> MyDecorateAvatar = new List<ShopAvatar>();
    public List<ShopAvatar> MyOtherAvatar = new List<ShopAvatar>();

    public UpdateItem UpdateClothingItem;
    public UpdateItem UpdateDecorateItem;
    public UpdateItem UpdateOtherItem;

    /// <summary>
    /// The buy list, in the order chosen, with the outfit ids alongside and the choice for each
    /// part.
    /// </summary>
    public List<ShopAvatar> NeedBuyAvatar = new List<ShopAvatar>();
    public List<uint> NeedBuyAvatarID = new List<uint>();
    public Dictionary<int, ShopAvatar> NeedBuyAvatarPart = new Dictionary<int, ShopAvatar>();

    /// <summary>
    /// What the model wears: outfit ids and their parts, one entry each, side by side.
    /// </summary>
    public List<int> EquipmentAvatar = new List<int>();
    public List<int> AvatarPart = new List<int>();

    /// <summary>
    /// Renewal price of each expired outfit, by outfit id.
    /// </summary>
    public Dictionary<uint, avatarPriceInfo> OutDataAvatarPrices = new Dictionary<uint, avatarPriceInfo>();

    private GameObject _buyListPre;

    public void Initialize()
    {
        ClearFashionAllList();
    }

    public void ClearFashionAllList()
    {
        MyClothingAvatar.Clear();
        MyDecorateAvatar.Clear();
        MyOtherAvatar.Clear();
        NeedBuyAvatar.Clear();
        NeedBuyAvatarID.Clear();
        NeedBuyAvatarPart.Clear();
        EquipmentAvatar.Clear();
        AvatarPart.Clear();
        OutDataAvatarPrices.Clear();
    }

    /// <summary>
    /// The shop list of a tab: 2 clothing, 3 decoration, 4 other.
    /// </summary>
    private List<ShopAvatar> GetShopList(int type)
    {
        switch (type)
        {
            case GlobalConst.FASHION_TYPE_CLOTHING:
                return MyClothingAvatar;
            case GlobalConst.FASHION_TYPE_Decorate:
                return MyDecorateAvatar;
            default:
                return MyOtherAvatar;
        }
    }

    private void UpdateShopItems()
    {
        if (UpdateClothingItem != null)
        {
            UpdateClothingItem();
        }
        if (UpdateDecorateItem != null)
        {
            UpdateDecorateItem();
        }
        if (UpdateOtherItem != null)
        {
            UpdateOtherItem();
        }
    }

    /// <summary>
    /// Puts the outfit at index of a tab's list (type as GetShopList) on the buy list when it is
    /// chosen, takes it off when not, and redraws the buy list; a row is named by its ShopGridID.
    /// </summary>
    public void UpdateBuyList(int index, int shopGridID, int type)
    {
        ShopAvatar avatar = GetShopList(type)[index];
        if (avatar.IsChoose)
        {
            if (!NeedBuyAvatar.Contains(avatar))
            {
                NeedBuyAvatar.Add(avatar);
                NeedBuyAvatarID.Add(avatar.AvatarID);
            }
        }
        else
        {
            NeedBuyAvatar.Remove(avatar);
            NeedBuyAvatarID.Remove(avatar.AvatarID);
        }
        ShowBuyList();
        UpdateShopItems();
    }

    /// <summary>
    /// One row per outfit on the buy list; the row's delete button (CheckBuyAvatarNo) reads the
    /// row's name as the ShopGridID.
    /// </summary>
    private void ShowBuyList()
    {
        FashionUI ui = Singleton<UISystem>.Instance.FashionUI._ui;
        if (ui == null)
        {
            return;
        }
        if (_buyListPre == null)
        {
            _buyListPre = ResourceLoadManager.Instance.LoadPrefab(GlobalConst.DIR_UI_BUYLIST);
        }
        Transform grid = ui.BuyListGrid.transform;
        for (int i = grid.childCount - 1; i >= 0; i--)
        {
            GameObject old = grid.GetChild(i).gameObject;
            old.transform.parent = null;
            Object.Destroy(old);
        }
        for (int i = 0; i < NeedBuyAvatar.Count; i++)
        {
            GameObject row = CommonFunction.InstantiateObject(_buyListPre, grid);
            row.name = NeedBuyAvatar[i].ShopGridID.ToString();
            row.transform.FindChild("PropIcon").GetComponent<UITexture>().mainTexture = ResourceLoadManager.Instance.GetResources("avatarICON/" + NeedBuyAvatar[i].Icon, true) as Texture2D;
            row.transform.FindChild("Delete").GetComponent<CheckBuyAvatarNo>().Avatarpart = NeedBuyAvatar[i].Part;
        }
        ui.BuyListGrid.Reposition();
    }

    /// <summary>
    /// The buy list's delete button: the outfit with that ShopGridID is unchosen and leaves the buy
    /// list, and the model wears again what the player owns for that part.
    /// </summary>
    public void DeleItems(int shopGridID, int part)
    {
        ShopAvatar avatar = NeedBuyAvatar.Find(a => a.ShopGridID == shopGridID);
        if (avatar == null)
        {
            return;
        }
        avatar.IsChoose = false;
        NeedBuyAvatar.Remove(avatar);
        NeedBuyAvatarID.Remove(avatar.AvatarID);
        NeedBuyAvatarPart.Remove(part);
        TakeOffAvatar(part);
        Singleton<MyChestModule>.Instance.WearEquipOn(part);
        UpdateShopItems();
        Singleton<UISystem>.Instance.FashionUI.UpdataBuyAllMoney(NeedBuyAvatar);
        AttAlter.GetShopAvatarAttrubute();
    }

    /// <summary>
    /// Puts the outfit at index of a shop list on the model.
    /// </summary>
    public void UpdateAvatarModel(int index, List<ShopAvatar> list)
    {
        TakeOffAvatar(list[index].Part);
        CharacterControl player = MonoSingleton<Boot>.Instance.NativeUserControl;
        player.AvaManager.WearAvatar(player.CreatAvatarbyKey((int)list[index].AvatarID));
    }

    /// <summary>
    /// Records the outfit at index of a shop list as worn and shows it in its equipment slot.
    /// </summary>
    public void UpdateEquipmentAvatar(int index, List<ShopAvatar> list)
    {
        PutOnIcon(list[index].Part, list[index].Icon);
        EquipmentAvatar.Add((int)list[index].AvatarID);
        AvatarPart.Add(list[index].Part);
    }

    /// <summary>
    /// Forgets what the model wears on a part and empties its equipment slot.
    /// </summary>
    public void TakeOffAvatar(int part)
    {
        for (int i = AvatarPart.Count - 1; i >= 0; i--)
        {
            if (AvatarPart[i] == part)
            {
                AvatarPart.RemoveAt(i);
                EquipmentAvatar.RemoveAt(i);
            }
        }
        FashionUI ui = Singleton<UISystem>.Instance.FashionUI._ui;
        if (ui != null)
        {
            ui.GetPartIcon(part).mainTexture = null;
        }
    }

    public void PutOnIcon(int part, string icon)
    {
        FashionUI ui = Singleton<UISystem>.Instance.FashionUI._ui;
        if (ui != null)
        {
            ui.GetPartIcon(part).mainTexture = ResourceLoadManager.Instance.GetResources("avatarICON/" + icon, true) as Texture2D;
        }
    }

    /// <summary>
    /// Unchooses every outfit of the shop and empties the buy list.
    /// </summary>
    public void RestAllAvatarChoose()
    {
        foreach (ShopAvatar avatar in MyClothingAvatar)
        {
            avatar.IsChoose = false;
        }
        foreach (ShopAvatar avatar in MyDecorateAvatar)
        {
            avatar.IsChoose = false;
        }
        foreach (ShopAvatar avatar in MyOtherAvatar)
        {
            avatar.IsChoose = false;
        }
        NeedBuyAvatar.Clear();
        NeedBuyAvatarID.Clear();
        NeedBuyAvatarPart.Clear();
        UpdateShopItems();
    }

    /// <summary>
    /// Asks the server to renew one expired outfit; the price was checked by the caller.
    /// </summary>
    public void ContinueToBuyOutDateAvatar(ulong uuid, uint avatarID)
    {
        AvatarRenewReq req = new AvatarRenewReq();
        AvatarInfo info = new AvatarInfo();
        info.ava_uuid = uuid;
        info.ava_id = avatarID;
        req.avatar_list.Add(info);
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<AvatarRenewReq>(0, req, AvatarRenewReqID, Singleton<MainPlayer>.Instance.AccountID);
    }
}
