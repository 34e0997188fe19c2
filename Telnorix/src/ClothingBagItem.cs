/*
 * Drives one slot of a four-column grid of clothing items taken from
 * FashionModule.MyClothingAvatar. Start works out which list element the slot shows from Line and
 * Row, caches its child widgets, subscribes UpdateItem to the module's UpdateClothingItem event
 * and fires the event once so the slot draws at once. UpdateItem copies the element's data onto
 * the slot. OnClick toggles the element's selection. It keeps NeedBuyAvatarPart to one chosen item
 * per part, and it either previews the item on the avatar or puts back the owned item equipped on
 * that part. It then refreshes the buy total and attributes.
 */
using System;
using telnorix.proto.msg;
using UnityEngine;

public class ClothingBagItem : MonoBehaviour
{
   public int Line;

   public int Row=1;

   public  int Index;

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
	
	void Start ()
	{
	    Index = (Line-1)*4 + Row;

	    // Each lookup expects the named child to exist. If one is missing, FindChild returns null
	    // and the member access that follows throws.
	    Ischoose = transform.gameObject.transform.FindChild("choose").gameObject;

        IsNewproduct = transform.gameObject.transform.FindChild("newproduct").gameObject;

	    ClothingPay = transform.gameObject.transform.FindChild("pay").gameObject;

	    PayNo = ClothingPay.transform.FindChild("Money").GetComponent<UILabel>();

        PayStyle = ClothingPay.transform.FindChild("form").GetComponent<UISprite>();

	    ClothingTime = transform.gameObject.transform.FindChild("Label").GetComponent<UILabel>();

	    PropIcon = transform.gameObject.transform.FindChild("PropIcon");

        DiscountObj = transform.gameObject.transform.FindChild("Discount").gameObject;

        IconTex = PropIcon.GetComponent<UITexture>();

        // The handler is added before the invoke so this slot takes part in the first redraw.
        // Invoking the event also redraws every other slot already subscribed.
        Singleton<FashionModule>.Instance.UpdateClothingItem += UpdateItem;

	    Singleton<FashionModule>.Instance.UpdateClothingItem();

	}

    public void OnDestroy()
    {
        // Removing the handler stops the module's event from calling into a destroyed slot.
        Singleton<FashionModule>.Instance.UpdateClothingItem -= UpdateItem;
    }

    /// <summary>
    /// Reads element Index - 1 of the shared list and copies its icon, duration, currency, price,
    /// discount, selection and new-item flag onto the slot's widgets.
    /// </summary>
    private void UpdateItem()
    {
        
        // Slots beyond the list length are hidden, so a shrinking list leaves no old content on
        // them.
        if (Singleton<FashionModule>.Instance.MyClothingAvatar.Count > 0 && Singleton<FashionModule>.Instance.MyClothingAvatar.Count >= Index)
        {
            PropIcon.gameObject.SetActive(true);
            ClothingPay.SetActive(true);
            ClothingTime.gameObject.SetActive(true);
            ClothingTime.effectStyle = UILabel.Effect.Shadow;
            ClothingTime.effectColor = Color.black;
            ClothingTime.effectDistance = new Vector2(1f, 1f);
            ClothingTime.color = new Color(162/255f,189/255f,236/255f);
            
            var iconStr=Singleton<FashionModule>.Instance.MyClothingAvatar[Index-1].Icon;

            // The icon is loaded from the avatarICON resource folder, using the element's Icon
            // string as the file name.
            IconTex.mainTexture = ResourceLoadManager.Instance.GetResources("avatarICON/" + iconStr, true) as Texture2D;

            // The suffix is appended with no space, so a duration of 30 shows as "30hari".
            ClothingTime.text = Singleton<FashionModule>.Instance.MyClothingAvatar[Index - 1]._time + "hari";
            // A currency value of 0 selects the gold sprite, and Diamond and Colorbean pick their
            // own. Any other value leaves the sprite the slot showed before.
            if ((int)Singleton<FashionModule>.Instance.MyClothingAvatar[Index - 1].paystyle == 0)
            {
                PayStyle.spriteName = "gold";
            }
            else if (Singleton<FashionModule>.Instance.MyClothingAvatar[Index - 1].paystyle == ShopAvatar.Paystyle.Diamond)
            {
                PayStyle.spriteName = "diamond";
            }
            else if (Singleton<FashionModule>.Instance.MyClothingAvatar[Index - 1].paystyle == ShopAvatar.Paystyle.Colorbean)
            {
                PayStyle.spriteName = "caidou";
            }
            PayNo.text = Singleton<FashionModule>.Instance.MyClothingAvatar[Index - 1].Price.ToString();
            // The discount marker shows for any discount below 100 and is hidden at 100 or above.
            if (Singleton<FashionModule>.Instance.MyClothingAvatar[Index - 1].discount < 100)
            {
                DiscountObj.SetActive(true);
            }
            else
            {
                DiscountObj.SetActive(false);
            }

            if (Singleton<FashionModule>.Instance.MyClothingAvatar[Index - 1].IsChoose)
            {
                Ischoose.SetActive(true);
            }
            else
            {
                Ischoose.SetActive(false);
            }

            if (Singleton<FashionModule>.Instance.MyClothingAvatar[Index - 1].IsNewproduct)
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
        var shopavatar = Singleton<FashionModule>.Instance.MyClothingAvatar;

        // A click on a slot past the end of the list does nothing.
        if (shopavatar.Count >= Index)
        {
            if (!shopavatar[Index - 1].IsChoose)
            {
                shopavatar[Index - 1].IsChoose = true;


                // NeedBuyAvatarPart holds at most one chosen item per part. If another item
                // already fills this part, that item is unselected, dropped from NeedBuyAvatar and
                // NeedBuyAvatarID, and replaced by this one.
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

                // Refreshes the buy list for this clothing entry, then the preview model and the
                // equipped-avatar state at the same list position.
                Singleton<FashionModule>.Instance.UpdateBuyList(Index - 1, shopavatar[Index - 1].ShopGridID, GlobalConst.FASHION_TYPE_CLOTHING);
                Singleton<FashionModule>.Instance.UpdateAvatarModel(Index - 1,shopavatar);
                Singleton<FashionModule>.Instance.UpdateEquipmentAvatar(Index - 1, shopavatar);

            }

            else
            {
                shopavatar[Index - 1].IsChoose = false;

                var count = Singleton<MyChestModule>.Instance.EquipOnList.Count;
                // For each item in MyChestModule.EquipOnList on the same part, the preview is
                // taken off and the owned item is worn again with its icon. Its ID and part are
                // then recorded in EquipmentAvatar and AvatarPart. If nothing owned is on that
                // part, nothing is put back here.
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


                    }
                }
                // Dropping the part lets the next selection on it take the plain add path above.
                if (Singleton<FashionModule>.Instance.NeedBuyAvatarPart.ContainsKey(shopavatar[Index - 1].Part))
                {
                    Singleton<FashionModule>.Instance.NeedBuyAvatarPart.Remove(shopavatar[Index - 1].Part);
                }
                Singleton<FashionModule>.Instance.UpdateBuyList(Index - 1, shopavatar[Index - 1].ShopGridID, GlobalConst.FASHION_TYPE_CLOTHING);

            }
            // Both branches end by recomputing the total price from NeedBuyAvatar and the shop
            // attributes so they match the new selection.
            Singleton<UISystem>.Instance.FashionUI.UpdataBuyAllMoney(Singleton<FashionModule>.Instance.NeedBuyAvatar);

            Singleton<FashionModule>.Instance.AttAlter.GetShopAvatarAttrubute();

        }



    }
}
