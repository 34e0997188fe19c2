/*
 * Fills one row of a ranking reward list from a RankDetialItem. Ranks 1 to 3 get a sprite in place
 * of the rank label. Each reward present is placed through setItem into the next free slot, in
 * this order: the gift for rank 1, gold, diamond, hp, then avatar items. setItem counts filled
 * slots in itemNumber, so SetInfo expects a freshly created item.
 */
using UnityEngine;

public class RankDetialUIItem : MonoBehaviour
{
	private RankDetialItem data;

	public UILabel rankLable;

	public UISprite rankIcon;

	public UILabel getLable;

	public GameObject item1;

	public GameObject item2;

	public GameObject item3;

	public GameObject item4;

	public UITexture icon1;

	public UITexture icon2;

	public UITexture icon3;

	public UITexture icon4;

	public UILabel num1;

	public UILabel num2;

	public UILabel num3;

	public UILabel num4;

	private int itemNumber;

	public void SetInfo(RankDetialItem data)
	{
		if (data == null)
		{
			return;
		}
		if (data.rank == "1")
		{
			rankIcon.spriteName = "zjm32";
			rankLable.gameObject.SetActive(value: false);
			if (data.isGift)
			{
				Texture2D texture = ResourceLoadManager.Instance.GetResources("CommonIcon/gifts", isUI: true) as Texture2D;
				setItem(texture, "1");
			}
		}
		else if (data.rank == "2")
		{
			rankIcon.spriteName = "zjm33";
			rankLable.gameObject.SetActive(value: false);
		}
		else if (data.rank == "3")
		{
			rankIcon.spriteName = "zjm34";
			rankLable.gameObject.SetActive(value: false);
		}
		else
		{
			rankIcon.gameObject.SetActive(value: false);
			rankLable.text = data.rank;
		}
		// Gold passes no texture, so its slot keeps whatever icon it already has.
		if (data.gold != 0)
		{
			setItem(null, data.gold + string.Empty);
		}
		if (data.diamond != 0)
		{
			Texture2D diamondIcon = ResourceLoadManager.Instance.GetResources("CommonIcon/diamond", isUI: true) as Texture2D;
			setItem(diamondIcon, data.diamond + string.Empty);
		}
		if (data.hp != 0)
		{
			Texture2D hpIcon = ResourceLoadManager.Instance.GetResources("CommonIcon/enoughhp", isUI: true) as Texture2D;
			setItem(hpIcon, data.hp + string.Empty);
		}
		// When avatarID1 is "0", no avatar icons are loaded.
		if (data.avatarID1 == "0")
		{
			return;
		}
		string icon;
		// Gender 0 picks the F variant ID, and any other value picks the M variant.
		if (Singleton<MainPlayer>.Instance.Gender == 0)
		{
			icon = MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate(data.avatarID1F).Icon;
		}
		else
		{
			icon = MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate(data.avatarID1M).Icon;
		}
		Texture2D avatarIcon1 = ResourceLoadManager.Instance.GetResources("avatarICON/" + icon, isUI: true) as Texture2D;
		Texture2D avatarIcon2 = null;
		if (data.avatarID2 != "0")
		{
			string icon2 = ((Singleton<MainPlayer>.Instance.Gender != 0) ? MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate(data.avatarID2M).Icon : MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate(data.avatarID2F).Icon);
			avatarIcon2 = ResourceLoadManager.Instance.GetResources("avatarICON/" + icon2, isUI: true) as Texture2D;
		}
		// Both avatar rewards share one setItem call, so a second avatar can fill the paired third
		// and fourth slots.
		setItem(avatarIcon1, data.avatarNum1 + string.Empty, avatarIcon2, data.avatarNum2 + string.Empty);
	}

	private void setItem(Texture2D texture, string lable, Texture2D texture2 = null, string lable2 = null)
	{
		// Only the first two calls place anything, and from the third call on itemNumber is 2 and
		// the call is ignored. The second call uses slot 2 unless lable2 is set and not "0". In
		// that case slot 2 is hidden and the pair goes into slots 3 and 4.
		if (itemNumber == 0)
		{
			if (texture != null)
			{
				icon1.mainTexture = texture;
			}
			num1.text = lable;
			itemNumber++;
		}
		else if (itemNumber == 1)
		{
			if (lable2 == null || lable2 == "0")
			{
				if (texture != null)
				{
					icon2.mainTexture = texture;
				}
				num2.text = lable;
			}
			else
			{
				item2.SetActive(value: false);
				item3.SetActive(value: true);
				item4.SetActive(value: true);
				icon3.mainTexture = texture;
				num3.text = lable;
				icon4.mainTexture = texture2;
				num4.text = lable2;
			}
			itemNumber++;
		}
	}
}
