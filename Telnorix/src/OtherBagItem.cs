/*
 * Shows one slot of the shop's other-fashion grid and toggles its item in or out of the shopping
 * selection. Start works out the 1-based Index and subscribes UpdateItem to
 * FashionModule.UpdateOtherItem. It then fires that delegate, so every subscribed slot redraws
 * from MyOtherAvatar. OnClick keeps one chosen item per part in NeedBuyAvatarPart and either tries
 * the item on or restores what was worn. Finally it refreshes the total price and the outfit
 * attributes.
 */
using UnityEngine;
using System.Collections.Generic;
using telnorix.proto.msg;

public class OtherBagItem : MonoBehaviour
{
    public int Line;
    public int Row = 1;
    public int Index;
    public UILabel PayNo;
    public Transform PropIcon;
    public UISprite PayStyle;
    public UILabel DecorateTime;
    public GameObject Ischoose;
	public GameObject IsNewproduct;
    public GameObject DecoratePay;
    public UITexture IconTex;
	public GameObject DiscountObj;
    private void Start()
    {
        Index = (Line - 1) * 4 + Row;
        DecoratePay = gameObject.transform.FindChild("pay").gameObject;
        PayNo = DecoratePay.transform.FindChild("Money").GetComponent<UILabel>();
        PayStyle = DecoratePay.transform.FindChild("form").GetComponent<UISprite>();
        PropIcon = gameObject.transform.FindChild("PropIcon");
        DecorateTime = gameObject.transform.FindChild("Label").GetComponent<UILabel>();
        Ischoose = gameObject.transform.FindChild("choose").gameObject;
		IsNewproduct = gameObject.transform.FindChild("newproduct").gameObject;
		DiscountObj = gameObject.transform.FindChild("Discount").gameObject;
        IconTex = PropIcon.GetComponent<UITexture>();
        Singleton<FashionModule>.Instance.UpdateOtherItem += UpdateItem;
        // Invoking the delegate, rather than calling UpdateItem directly, also redraws every slot
        // that subscribed earlier.
        Singleton<FashionModule>.Instance.UpdateOtherItem();
    }

    public void OnDestroy()
    {
        Singleton<FashionModule>.Instance.UpdateOtherItem -= UpdateItem;
    }

    private void UpdateItem()
    {
        // Slots beyond the list are hidden, so a shrinking list leaves no old content on them.
        if (Singleton<FashionModule>.Instance.MyOtherAvatar.Count > 0 && Singleton<FashionModule>.Instance.MyOtherAvatar.Count >= Index)
        {
            PropIcon.gameObject.SetActive(true);
            DecoratePay.SetActive(true);
            DecorateTime.gameObject.SetActive(true);
            DecorateTime.effectStyle = UILabel.Effect.Shadow;
            DecorateTime.effectColor = Color.black;
            DecorateTime.effectDistance = new Vector2(1, 1);

            DecorateTime.color = new Color(0.63529414f, 0.7411765f, 0.9254902f);

            string icon = Singleton<FashionModule>.Instance.MyOtherAvatar[Index - 1].Icon;
            IconTex.mainTexture = ResourceLoadManager.Instance.GetResources("avatarICON/" + icon, true) as Texture2D;


            // _time is always shown as a number of days, with no hour case as in the owned-item
            // slot.
            DecorateTime.text = Singleton<FashionModule>.Instance.MyOtherAvatar[Index - 1]._time.ToString() + "hari";
            // Paystyle 0 is matched through an int cast and gets the gold sprite; an unmatched
            // value keeps whatever sprite was set before.
            if ((int)Singleton<FashionModule>.Instance.MyOtherAvatar[Index - 1].paystyle == 0)
            {
                PayStyle.spriteName = "gold";
            }
            else if (Singleton<FashionModule>.Instance.MyOtherAvatar[Index - 1].paystyle == ShopAvatar.Paystyle.Diamond)
            {
                PayStyle.spriteName = "diamond";
            }
            else if (Singleton<FashionModule>.Instance.MyOtherAvatar[Index - 1].paystyle == ShopAvatar.Paystyle.Colorbean)
            {
                PayStyle.spriteName = "caidou";
            }
            PayNo.text = Singleton<FashionModule>.Instance.MyOtherAvatar[Index - 1].Price.ToString();

            if (Singleton<FashionModule>.Instance.MyOtherAvatar[Index - 1].discount < 100)
            {
                DiscountObj.SetActive(true);
            }
            else
            {
                DiscountObj.SetActive(false);
            }
            // The IsChoose and IsNewproduct flags on the list entry drive the choose marker and
            // the new-product badge directly.
            if (Singleton<FashionModule>.Instance.MyOtherAvatar[Index - 1].IsChoose) { Ischoose.SetActive(true); }
            else { Ischoose.SetActive(false); }
			
            if (Singleton<FashionModule>.Instance.MyOtherAvatar[Index - 1].IsNewproduct) { IsNewproduct.SetActive(true); }
            else { IsNewproduct.SetActive(false); }

        }
        else
        {
            PropIcon.gameObject.SetActive(false);
            DecoratePay.SetActive(false);
            DecorateTime.gameObject.SetActive(false);
            DiscountObj.SetActive(false);
            Ischoose.SetActive(false);
            IsNewproduct.SetActive(false);
        }
    }

    private void OnClick()
    {
        List<ShopAvatar> tmpLsit = Singleton<FashionModule>.Instance.MyOtherAvatar;
        // Clicks are ignored on an empty slot and while any object named FashionBuylistItems
        // exists in the scene.
        if (tmpLsit.Count < Index || GameObject.Find("FashionBuylistItems")) { return; }

        if (!tmpLsit[Index - 1].IsChoose)
        {
            tmpLsit[Index - 1].IsChoose = true;

            // NeedBuyAvatarPart holds at most one chosen item per part. Choosing a second item for
            // a part deselects the first, drops it from NeedBuyAvatar and NeedBuyAvatarID, and
            // puts the new item in its place.
            if (!Singleton<FashionModule>.Instance.NeedBuyAvatarPart.ContainsKey(tmpLsit[Index - 1].Part))
            {
                Singleton<FashionModule>.Instance.NeedBuyAvatarPart.Add(tmpLsit[Index - 1].Part, tmpLsit[Index - 1]);
            }
            else
            {
                Singleton<FashionModule>.Instance.NeedBuyAvatarPart[tmpLsit[Index - 1].Part].IsChoose = false;
                Singleton<FashionModule>.Instance.NeedBuyAvatar.Remove(Singleton<FashionModule>.Instance.NeedBuyAvatarPart[tmpLsit[Index - 1].Part]);
                Singleton<FashionModule>.Instance.NeedBuyAvatarID.Remove(Singleton<FashionModule>.Instance.NeedBuyAvatarPart[tmpLsit[Index - 1].Part].AvatarID);
                Singleton<FashionModule>.Instance.NeedBuyAvatarPart.Remove(tmpLsit[Index - 1].Part);
                Singleton<FashionModule>.Instance.NeedBuyAvatarPart.Add(tmpLsit[Index - 1].Part, tmpLsit[Index - 1]);
            }

            // UpdateBuyList receives the list position, the shop grid ID and the other-fashion
            // type; the model and equipment are then updated with the item tried on.
            Singleton<FashionModule>.Instance.UpdateBuyList(Index - 1, tmpLsit[Index - 1].ShopGridID, GlobalConst.FASHION_TYPE_OTHER);
            Singleton<FashionModule>.Instance.UpdateAvatarModel(Index - 1, tmpLsit);
            Singleton<FashionModule>.Instance.UpdateEquipmentAvatar(Index - 1, tmpLsit);
        }
        else
        {
            tmpLsit[Index - 1].IsChoose = false;


            // 取消购买，检测是否还应该穿戴
            bool putBackOn = false;
            // Deselecting restores any chest item already equipped on the same part. That item is
            // taken off, rebuilt from its avatar ID and worn again, its icon is put back, and its
            // ID and part are re-added to EquipmentAvatar and AvatarPart.
            for (int i = 0, realCount = Singleton<MyChestModule>.Instance.EquipOnList.Count; i < realCount; i++)
            {
                if (Singleton<MyChestModule>.Instance.EquipOnList[i].Part == tmpLsit[Index - 1].Part)
                {
                    // 需要重新穿上在装备列表的商品
                    MyChestAvatar wearList = Singleton<MyChestModule>.Instance.EquipOnList[i];
                    Singleton<FashionModule>.Instance.TakeOffAvatar(wearList.Part);
                    MonoSingleton<Boot>.Instance.NativeUserControl.AvaManager.WearAvatar(MonoSingleton<Boot>.Instance.NativeUserControl.CreatAvatarbyKey((int)wearList.AvatarID));
                    Singleton<FashionModule>.Instance.PutOnIcon(wearList.Part, wearList.Icon);
                    Singleton<FashionModule>.Instance.EquipmentAvatar.Add((int)wearList.AvatarID);
                    Singleton<FashionModule>.Instance.AvatarPart.Add(wearList.Part);
                    putBackOn = true;
                }
            }

            // When no equipped chest item shares the part, the part is left bare.
            if (!putBackOn)
            {
                // 脱下部位对应的服饰
                Singleton<FashionModule>.Instance.TakeOffAvatar(tmpLsit[Index - 1].Part);
            }



            // The part's entry is removed only when present, so the dictionary is left unchanged
            // for a part that was never recorded.
            if (Singleton<FashionModule>.Instance.NeedBuyAvatarPart.ContainsKey(tmpLsit[Index - 1].Part))
            {
                Singleton<FashionModule>.Instance.NeedBuyAvatarPart.Remove(tmpLsit[Index - 1].Part);
            }


            Singleton<FashionModule>.Instance.UpdateBuyList(Index - 1, tmpLsit[Index - 1].ShopGridID, GlobalConst.FASHION_TYPE_OTHER);
        }
        // Both branches end by recomputing the total cost from NeedBuyAvatar, then the outfit
        // attributes.
        Singleton<UISystem>.Instance.FashionUI.UpdataBuyAllMoney(Singleton<FashionModule>.Instance.NeedBuyAvatar);
        Singleton<FashionModule>.Instance.AttAlter.GetShopAvatarAttrubute();
    }
}
