/*
 * Shows one slot of the owned-fashion grid and lets the player equip, unequip or renew the item in
 * it. Start works out the slot's 1-based Index and subscribes UpdateItem to
 * MyChestModule.UpdateItemUI, so every slot redraws from the shared ChestAvatarsList. UpdateItem
 * also records in FashionUI where four fixed hair and body items sit, and OnClick uses those
 * positions to restore them on unequip. For an expired item, OnClick switches to renewal:
 * ContinueToBuy asks for confirmation, and SendContinueToBuy checks the balance before requesting
 * it.
 */
using UnityEngine;
using System.Collections.Generic;
using telnorix.proto.msg;

public class MyChestBagItemUI : MonoBehaviour
{
	public int Line;
	public int Index;
	public int Row = 1;
	public Transform PropIcon;
	public Transform Choose;
	public UILabel Label;
	public UITexture IconTex;
	public GameObject OutDateBtn;          // 过期/续费按键
	public UILabel OutDateBtnLabel;
	public UISprite OutDateBtnBG;

	/// <summary>
	/// Set by UpdateItem when the item has expired; while it is true, a click opens the renewal
	/// prompt instead of toggling the item.
	/// </summary>
	private bool continueToBuy = false;  //是否续费

	private void Start()
	{
		Index = (Line - 1) * 4 + Row;
		Choose = gameObject.transform.FindChild("choose");
		OutDateBtn = gameObject.transform.FindChild("OutDateBtn").gameObject;            // 过期/续费按键
		OutDateBtnLabel = gameObject.transform.FindChild("OutDateBtn/Label").GetComponent<UILabel>();
		OutDateBtnBG = gameObject.transform.FindChild("OutDateBtn/Background").GetComponent<UISprite>();

		PropIcon = gameObject.transform.FindChild("PropIcon");
		Label = gameObject.transform.FindChild("Label").GetComponent<UILabel>();
		IconTex = PropIcon.GetComponent<UITexture>();

		// Subscribing keeps later list changes reaching this slot, and OnDestroy removes the
		// handler again.
		Singleton<MyChestModule>.Instance.UpdateItemUI += UpdateItem;
		UpdateItem();
	}

	public void OnDestroy()
	{
		Singleton<MyChestModule>.Instance.UpdateItemUI -= UpdateItem;
		// Destroying any one slot empties the list shared by all slots.
		Singleton<MyChestModule>.Instance.ChestAvatarsList.Clear();
	}

	public void UpdateItem()
	{
		List<MyChestAvatar> tmpList = Singleton<MyChestModule>.Instance.ChestAvatarsList;
		// Index is 1-based, so Count must reach Index for the slot to hold an item; with a shorter
		// list, the else branch hides every widget.
		if (tmpList.Count >= Index)
		{
			Label.gameObject.SetActive(true);
			Label.effectStyle = UILabel.Effect.Shadow;
			Label.effectColor = Color.black;
			Label.effectDistance = new Vector2(1, 1);
			Label.color = new Color(0.63529414f, 0.7411765f, 0.9254902f);
			PropIcon.gameObject.SetActive(true);

			// The positions of these IDs are stored as the default hair and body indices, which
			// OnClick uses to re-equip them when parts 1 to 4 are taken off.
			if (tmpList[Index - 1].AvatarID == 111111 || tmpList[Index - 1].AvatarID == 333333)
			{
				Singleton<UISystem>.Instance.FashionUI.DefaultHairIndex = Index - 1;
			}
			if (tmpList[Index - 1].AvatarID == 222222 || tmpList[Index - 1].AvatarID == 444444)
			{
				Singleton<UISystem>.Instance.FashionUI.DefaultBodyIndex = Index - 1;
			}

			string icon = tmpList[Index - 1].Icon;
			IconTex.mainTexture = ResourceLoadManager.Instance.GetResources("avatarICON/" + icon, true) as Texture2D;
			int time = tmpList[Index - 1].SurplusTime;
			// SurplusTime is shown in hours below 24 and in whole days from 24 up: 50 shows as
			// 2hari, because integer division drops the remainder.
			if (time < 24)
			{
				if (time == 0 && tmpList[Index - 1].DurTime > 0) { time = 1; } //如果不足半小时那么显示1小时

				Label.color = new Color(0.63529414f, 0.7411765f, 0.9254902f);
				Label.text = string.Format("{0}jam", time);
			}
			else
			{
				Label.color = new Color(0.63529414f, 0.7411765f, 0.9254902f);
				Label.text = string.Format("{0}hari", time / 24);
			}


			//判断商品是否过期        // 加入过期/续费提示
			if (tmpList[Index - 1].RemainTime <= 0 && tmpList[Index - 1].DurTime != 0)
			{
				// Expired means no remaining time on an item that has a duration, so items with
				// DurTime 0 never show the renewal button.
				continueToBuy = true;
				OutDateBtn.gameObject.SetActive(true);
				OutDateBtnLabel.text = "Klik \n pembaharuan";
				Label.gameObject.SetActive(false);
			}
			else
			{
				continueToBuy = false;
				OutDateBtn.gameObject.SetActive(false);
				Label.gameObject.SetActive(true);
			}


			// For these four IDs, this replaces whatever time text was set above.
			if (tmpList[Index - 1].AvatarID == 111111 || tmpList[Index - 1].AvatarID == 222222 || tmpList[Index - 1].AvatarID == 333333 || tmpList[Index - 1].AvatarID == 444444)
			{
				Label.text = "Selalu";
			}


			if (tmpList[Index - 1].IsEquipOn == 1)
			{
				Choose.gameObject.SetActive(true);
			}
			else
			{
				Choose.gameObject.SetActive(false);
			}
		}
		else
		{
			Label.gameObject.SetActive(false);
			PropIcon.gameObject.SetActive(false);
			Choose.gameObject.SetActive(false);
			OutDateBtn.gameObject.SetActive(false);
		}
	}

	private void OnClick()
	{
		if (continueToBuy)  //采用续费
		{
			ContinueToBuy(null);
			return;
		}

		List<MyChestAvatar> tmpList = Singleton<MyChestModule>.Instance.ChestAvatarsList;
		if (tmpList.Count >= Index)
		{
			if (tmpList[Index - 1].IsEquipOn == 1)     // 脱下
			{
				// Taking off hair parts 1 and 3 or body parts 2 and 4 re-equips the stored default
				// item rather than leaving the part empty. Parts 11 to 16 are only removed, and
				// any other part changes nothing in this switch.
				switch (tmpList[Index - 1].Part)
				{
					case 1:
					case 3:
						Singleton<MyChestModule>.Instance.UpdateAvatarModel(Singleton<UISystem>.Instance.FashionUI.DefaultHairIndex, tmpList);
						Singleton<MyChestModule>.Instance.UpdateTryOnlist(Singleton<UISystem>.Instance.FashionUI.DefaultHairIndex, tmpList);
						break;
					case 2:
					case 4:
						Singleton<MyChestModule>.Instance.UpdateAvatarModel(Singleton<UISystem>.Instance.FashionUI.DefaultBodyIndex, tmpList);
						Singleton<MyChestModule>.Instance.UpdateTryOnlist(Singleton<UISystem>.Instance.FashionUI.DefaultBodyIndex, tmpList);
						break;
					case 11:
						Singleton<MyChestModule>.Instance.RemoveTryOnList(11);
						Singleton<FashionModule>.Instance.TakeOffAvatar(11);
						break;
					case 12:
						Singleton<MyChestModule>.Instance.RemoveTryOnList(12);
						Singleton<FashionModule>.Instance.TakeOffAvatar(12);
						break;
					case 13:
						Singleton<MyChestModule>.Instance.RemoveTryOnList(13);
						Singleton<FashionModule>.Instance.TakeOffAvatar(13);
						break;
					case 14:
						Singleton<MyChestModule>.Instance.RemoveTryOnList(14);
						Singleton<FashionModule>.Instance.TakeOffAvatar(14);
						break;
					case 15:
						Singleton<MyChestModule>.Instance.RemoveTryOnList(15);
						Singleton<FashionModule>.Instance.TakeOffAvatar(15);
						break;
					case 16:
						Singleton<MyChestModule>.Instance.RemoveTryOnList(16);
						Singleton<FashionModule>.Instance.TakeOffAvatar(16);
						break;
				}
			}
			else              //穿上
			{
				Singleton<MyChestModule>.Instance.UpdateAvatarModel(Index - 1, tmpList);
				Singleton<MyChestModule>.Instance.UpdateTryOnlist(Index - 1, tmpList);
			}

			// Attributes are recalculated after both branches, so the shown stats follow the new
			// outfit.
			Singleton<FashionModule>.Instance.AttAlter.GetShopAvatarAttrubute();
		}
	}



	///////////// UI点击续费后需要确认 /////////////////
	public void ContinueToBuy(GameObject go)
	{
		Debug.Log("ContinueToBuy");
		uint price = 0;
		string baName = string.Empty;
		avatarPriceInfo priceAvata = new avatarPriceInfo();
		// Without a price entry the prompt still opens, showing price 0 and an empty currency
		// name.
		if (Singleton<FashionModule>.Instance.OutDataAvatarPrices.TryGetValue(Singleton<MyChestModule>.Instance.ChestAvatarsList[Index - 1].AvatarID, out priceAvata))
		{
			Debug.Log(priceAvata.discount);
			// Integer math truncates: money 199 at discount 85 gives 16915 / 100 = 169.
			price = priceAvata.money * priceAvata.discount / 100;

			switch (priceAvata.type)
			{
				case 1:
					baName = "emas";
					break;
				case 2:
					baName = "berlian";
					break;
			}
		}
		string needToPayinfo = string.Format("Apakah belanja {0} {1} perpanjangan Mode？", price, baName);

		Singleton<UISystem>.Instance.ShowGameUI("MessageTwochooseUI");
		// The renewal request itself is sent only from SendContinueToBuy, which is handed to the
		// prompt as its callback.
		Singleton<UISystem>.Instance.MessageTwoChooseBoxUI.SetInfo(needToPayinfo, SendContinueToBuy, null, null, "pembaharuan mode", true);
	}


	///////////// 发送续费指令 /////////////////
	public void SendContinueToBuy(GameObject go)
	{
		Debug.Log("SendContinueToBuy");
		uint price = 0;
		int money = 0;
		avatarPriceInfo priceAvata = new avatarPriceInfo();
		ulong uid = Singleton<MyChestModule>.Instance.ChestAvatarsList[Index - 1].Uuid;
		uint avatarID = Singleton<MyChestModule>.Instance.ChestAvatarsList[Index - 1].AvatarID;

		// The price is recomputed rather than taken from the prompt. Type 1 is checked against
		// gold and type 2 against diamonds; other types, or a missing entry, send nothing.
		if (Singleton<FashionModule>.Instance.OutDataAvatarPrices.TryGetValue(avatarID, out priceAvata))
		{
			price = priceAvata.money * priceAvata.discount / 100;
			switch (priceAvata.type)
			{
				case 1:
					money = Singleton<MainPlayer>.Instance.GoldNumber;
					// The uint and int operands are both widened to long before the comparison, so
					// a negative balance counts as too little.
					if (price > money)
					{
						MonoSingleton<HintManager>.Instance.AddHintStr("Kekurangan koin emas！");
					}
					else
					{
						Singleton<FashionModule>.Instance.ContinueToBuyOutDateAvatar(uid, avatarID);
					}
					break;
				case 2:
					money = Singleton<MainPlayer>.Instance.DiamondNumber;
					if (price > money)
					{
						MonoSingleton<HintManager>.Instance.AddHintStr("berlian memadai！");
					}
					else
					{
						Singleton<FashionModule>.Instance.ContinueToBuyOutDateAvatar(uid, avatarID);
					}
					break;
			}
		}
	}

}
