/*
 * Shows one slot of the four-column decoration grid, backed by FashionModule.MyDecorateAvatar and
 * its UpdateDecorateItem event. Start works out the slot's list element, caches its widgets,
 * subscribes and triggers a redraw. UpdateItem then copies that element onto the slot. OnClick
 * selects or deselects the element for purchase and tags buy-list updates with
 * FASHION_TYPE_Decorate. It differs from the clothing slot in two ways. It ignores clicks while a
 * scene object named FashionBuylistItems is active. On deselect, it takes the part off the preview
 * when the player has nothing equipped there.
 */
using System;
using telnorix.proto.msg;
using UnityEngine;

public class DecorateBagItem : MonoBehaviour
{
    public int Line;

    public int Row = 1;

    public int Index;

    public Transform PropIcon;

    public UILabel PayNo;

    public UISprite PayStyle;

    public UILabel ClothingTime;

    public GameObject Ischoose;

    public GameObject IsNewproduct;

    public GameObject ClothingPay;

    public UITexture IconTex;

    public GameObject DiscountObj;

    // Use this for initialization

    void Start()
    {
        Index = (Line - 1) * 4 + Row;

        // Every child name here must exist under the slot, or FindChild returns null and the
        // access that follows throws.
        Ischoose = transform.gameObject.transform.FindChild("choose").gameObject;

        IsNewproduct = transform.gameObject.transform.FindChild("newproduct").gameObject;

        ClothingPay = transform.gameObject.transform.FindChild("pay").gameObject;

        PayNo = ClothingPay.transform.FindChild("Money").GetComponent<UILabel>();

        PayStyle = ClothingPay.transform.FindChild("form").GetComponent<UISprite>();

        ClothingTime = transform.gameObject.transform.FindChild("Label").GetComponent<UILabel>();

        PropIcon = transform.gameObject.transform.FindChild("PropIcon");

        DiscountObj = transform.gameObject.transform.FindChild("Discount").gameObject;

        IconTex = PropIcon.GetComponent<UITexture>();

        // Subscribing first means the immediate invoke redraws this slot as well as every slot
        // already listening.
        Singleton<FashionModule>.Instance.UpdateDecorateItem += UpdateItem;

        Singleton<FashionModule>.Instance.UpdateDecorateItem();

    }

    public void OnDestroy()
    {
        // The handler is removed so the module's event never calls a destroyed slot.
        Singleton<FashionModule>.Instance.UpdateDecorateItem -= UpdateItem;
    }

    /// <summary>
    /// Copies element Index - 1 of MyDecorateAvatar onto the slot. The widget fields keep their
    /// clothing names, but here they show decoration data.
    /// </summary>
    private void UpdateItem()
    {
        
        // Slots beyond the list length are hidden, so a shrinking list leaves no old content on
        // them.
        if (Singleton<FashionModule>.Instance.MyDecorateAvatar.Count > 0 && Singleton<FashionModule>.Instance.MyDecorateAvatar.Count >= Index)
        {
            PropIcon.gameObject.SetActive(true);
            ClothingPay.SetActive(true);
            ClothingTime.gameObject.SetActive(true);
            ClothingTime.effectStyle = UILabel.Effect.Shadow;
            ClothingTime.effectColor = Color.black;
            ClothingTime.effectDistance = new Vector2(1f, 1f);
            ClothingTime.color = new Color(162 / 255f, 189 / 255f, 236 / 255f);

            var iconStr = Singleton<FashionModule>.Instance.MyDecorateAvatar[Index - 1].Icon;

            IconTex.mainTexture = ResourceLoadManager.Instance.GetResources("avatarICON/" + iconStr, true) as Texture2D;

            // The duration gets "hari" appended directly, so 7 shows as "7hari".
            ClothingTime.text = Singleton<FashionModule>.Instance.MyDecorateAvatar[Index - 1]._time + "hari";
            // Currency 0 maps to the gold sprite, and Diamond and Colorbean to their own sprites.
            // An unmatched value keeps the previous sprite name.
            if ((int)Singleton<FashionModule>.Instance.MyDecorateAvatar[Index - 1].paystyle == 0)
            {
                PayStyle.spriteName = "gold";
            }
            else if (Singleton<FashionModule>.Instance.MyDecorateAvatar[Index - 1].paystyle == ShopAvatar.Paystyle.Diamond)
            {
                PayStyle.spriteName = "diamond";
            }
            else if (Singleton<FashionModule>.Instance.MyDecorateAvatar[Index - 1].paystyle == ShopAvatar.Paystyle.Colorbean)
            {
                PayStyle.spriteName = "caidou";
            }
            PayNo.text = Singleton<FashionModule>.Instance.MyDecorateAvatar[Index - 1].Price.ToString();
            // The discount marker shows only when discount is below 100.
            if (Singleton<FashionModule>.Instance.MyDecorateAvatar[Index - 1].discount < 100)
            {
                DiscountObj.SetActive(true);
            }
            else
            {
                DiscountObj.SetActive(false);
            }

            if (Singleton<FashionModule>.Instance.MyDecorateAvatar[Index - 1].IsChoose)
            {
                Ischoose.SetActive(true);
            }
            else
            {
                Ischoose.SetActive(false);
            }

            if (Singleton<FashionModule>.Instance.MyDecorateAvatar[Index - 1].IsNewproduct)
            {
                IsNewproduct.SetActive(true);
            }
            else
            {
                IsNewproduct.SetActive(false);
            }
        }
        else
        {
            PropIcon.gameObject.SetActive(false);
            ClothingPay.SetActive(false);
            ClothingTime.gameObject.SetActive(false);
            DiscountObj.SetActive(false);
            Ischoose.SetActive(false);
            IsNewproduct.SetActive(false);
        }


    }

    void OnClick()
    {
        var shopavatar = Singleton<FashionModule>.Instance.MyDecorateAvatar;

        // GameObject.Find returns null when no active object has that name, and null converts to
        // false. So clicks pass only while no FashionBuylistItems object is shown.
        if (shopavatar.Count >= Index && !GameObject.Find("FashionBuylistItems"))
        {
            if (!shopavatar[Index - 1].IsChoose)
            {
                shopavatar[Index - 1].IsChoose = true;


                // One chosen item per part: an earlier choice for the same part is unselected,
                // removed from NeedBuyAvatar and NeedBuyAvatarID, and replaced in
                // NeedBuyAvatarPart by this item.
                if (!Singleton<FashionModule>.Instance.NeedBuyAvatarPart.ContainsKey(shopavatar[Index - 1].Part))
                {
                    Singleton<FashionModule>.Instance.NeedBuyAvatarPart.Add(shopavatar[Index - 1].Part, shopavatar[Index - 1]);
                }
                else
                {
                    Singleton<FashionModule>.Instance.NeedBuyAvatarPart[shopavatar[Index - 1].Part].IsChoose = false;

                    Singleton<FashionModule>.Instance.NeedBuyAvatar.Remove(Singleton<FashionModule>.Instance.NeedBuyAvatarPart[shopavatar[Index - 1].Part]);

                    Singleton<FashionModule>.Instance.NeedBuyAvatarID.Remove(Singleton<FashionModule>.Instance.NeedBuyAvatarPart[shopavatar[Index - 1].Part].AvatarID);

                    Singleton<FashionModule>.Instance.NeedBuyAvatarPart.Remove(shopavatar[Index - 1].Part);

                    Singleton<FashionModule>.Instance.NeedBuyAvatarPart.Add(shopavatar[Index - 1].Part, shopavatar[Index - 1]);
                    
                }

                // Updates the buy list for this decoration entry, then the preview model and the
                // equipped-avatar state for the same list position.
                Singleton<FashionModule>.Instance.UpdateBuyList(Index - 1, shopavatar[Index - 1].ShopGridID, GlobalConst.FASHION_TYPE_Decorate);
                Singleton<FashionModule>.Instance.UpdateAvatarModel(Index - 1,shopavatar);
                Singleton<FashionModule>.Instance.UpdateEquipmentAvatar(Index - 1, shopavatar);

            }
            else
            {
                shopavatar[Index - 1].IsChoose = false;

                // Records whether any owned item was worn again, so the part can be cleared if
                // none was.
                var  putBackOn = false;

                var count = Singleton<MyChestModule>.Instance.EquipOnList.Count;

                // Each owned item equipped on this part replaces the preview. It is worn again
                // with its icon, and its ID and part are added to EquipmentAvatar and AvatarPart.
                for (var i = 0; i < count; i++)
                {
                    if (Singleton<MyChestModule>.Instance.EquipOnList[i].Part == shopavatar[Index - 1].Part)
                    {
                        var myAvatar = Singleton<MyChestModule>.Instance.EquipOnList[i];

                        Singleton<FashionModule>.Instance.TakeOffAvatar((int)myAvatar.Part);

                        Boot.Instance.NativeUserControl.AvaManager.WearAvatar(Boot.Instance.NativeUserControl.CreatAvatarbyKey((int)myAvatar.AvatarID));

                        Singleton<FashionModule>.Instance.PutOnIcon((int)myAvatar.Part, myAvatar.Icon);

                        Singleton<FashionModule>.Instance.EquipmentAvatar.Add((int)myAvatar.AvatarID);

                        Singleton<FashionModule>.Instance.AvatarPart.Add((int)myAvatar.Part);

                        putBackOn = true;
                    }
                }

                // With nothing owned on the part, taking it off removes the deselected decoration
                // from the preview instead of leaving it on.
                if (!putBackOn)
                {
                    Singleton<FashionModule>.Instance.TakeOffAvatar((int)shopavatar[Index - 1].Part);
                }

                // Clearing the part from NeedBuyAvatarPart lets the next pick on this part use the
                // plain add path.
                if (Singleton<FashionModule>.Instance.NeedBuyAvatarPart.ContainsKey(shopavatar[Index - 1].Part))
                {
                    Singleton<FashionModule>.Instance.NeedBuyAvatarPart.Remove(shopavatar[Index - 1].Part);
                }
                Singleton<FashionModule>.Instance.UpdateBuyList(Index - 1, shopavatar[Index - 1].ShopGridID, GlobalConst.FASHION_TYPE_Decorate);

            }
            // Both branches recompute the total price from NeedBuyAvatar and refresh the shop
            // attributes.
            Singleton<UISystem>.Instance.FashionUI.UpdataBuyAllMoney(Singleton<FashionModule>.Instance.NeedBuyAvatar);

            Singleton<FashionModule>.Instance.AttAlter.GetShopAvatarAttrubute();

        }



    }
}
