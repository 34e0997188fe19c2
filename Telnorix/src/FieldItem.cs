/*
 * Drives one selectable field entry in the hall list. Initialize caches the child sprites and
 * labels by child name once and makes a click on the background call ClickItem. InitItem fills the
 * icon, diamond limit and exchange multiple from an EnterGameData. A click stores that entry's map
 * name and ID on GameModule, then asks ChooseGameTypeModule to enter the room. InitItem calls
 * Initialize itself, so callers need no separate setup step.
 */
using UnityEngine;

public class FieldItem : MonoBehaviour
{
	[HideInInspector]
	public UISprite Spt_BG;

	[HideInInspector]
	public UISprite Spt_FG;

	[HideInInspector]
	public UISprite Spt_Icon;

	[HideInInspector]
	public UILabel Lbl_Name;

	[HideInInspector]
	public UILabel Lbl_MoneyTip;

	[HideInInspector]
	public UILabel Lbl_MoneyCount;

	[HideInInspector]
	public UILabel Lbl_Rate;

	private bool _initialized;

	/// <summary>
	/// Starts as an empty instance, so a click before InitItem reads a non-null record.
	/// </summary>
	private EnterGameData _data = new EnterGameData();

	public void Initialize()
	{
		if (!_initialized)
		{
			_initialized = true;
			Spt_BG = base.transform.FindChild("BG").gameObject.GetComponent<UISprite>();
			Spt_FG = base.transform.FindChild("FG").gameObject.GetComponent<UISprite>();
			Spt_Icon = base.transform.FindChild("Icon").gameObject.GetComponent<UISprite>();
			Lbl_Name = base.transform.FindChild("Name").gameObject.GetComponent<UILabel>();
			Lbl_MoneyTip = base.transform.FindChild("MoneyTip").gameObject.GetComponent<UILabel>();
			Lbl_MoneyCount = base.transform.FindChild("MoneyCount").gameObject.GetComponent<UILabel>();
			Lbl_Rate = base.transform.FindChild("Rate").gameObject.GetComponent<UILabel>();
			UIEventListener.Get(Spt_BG.gameObject).onClick = ClickItem;
			// Blanks the name and count labels. InitItem runs after this and refills the count, so
			// the name label stays empty.
			SetLabelValues();
		}
	}

	public void InitItem(EnterGameData data)
	{
		Initialize();
		_data = data;
		Spt_Icon.spriteName = _data.Icon;
		// The n0 format adds group separators and no decimals, so 50000 shows as 50,000 with the
		// current culture's separator, wrapped in the [u] and [-] markup tags.
		Lbl_MoneyCount.text = $"[u]{_data.DiamondLimit:n0}[-]";
		Lbl_Rate.text = $"{_data.ExchangeMultiple}";
	}

	private void ClickItem(GameObject go)
	{
		Singleton<GameModule>.Instance.CurrentMapName = _data.MapName;
		Singleton<GameModule>.Instance.GameType = _data.ID;
		Singleton<ChooseGameTypeModule>.Instance.EnterRoom(_data.ID);
	}

	public void SetLabelValues()
	{
		Lbl_Name.text = string.Empty;
		Lbl_MoneyCount.text = string.Empty;
	}

	public void Uninitialize()
	{
	}
}
