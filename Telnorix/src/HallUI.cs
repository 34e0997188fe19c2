/*
 * Holds the hall screen's NGUI widgets, located by fixed paths beneath the HallUI panel.
 * Initialize must run before any field is used. HallUIControl reads these fields to wire clicks,
 * fill the field grid and show the player's name. UIName comes from the type name, so it matches
 * the "HallUI" string used to close this screen.
 */
using UnityEngine;

public class HallUI
{
	public GameObject _uiRoot;

	public UIButton BtnFashion;

	public UIButton BtnPersonInfo;

	public UIButton BtnFace;

	public UIButton BtnCustomerService;

	public UIButton BtnGameInfo;

	public UIButton BtnRechargeInfo;

	public UIButton BtnEnchashmentInfo;

	public UIButton BtnSettings;

	public UIGrid GrdFieldList;

	public UITexture CharacterTexture;

	public UILabel PlayerName;

	public static string UIName => typeof(HallUI).Name;

	public void Initialize()
	{
		// GameObject.Find returns null for an inactive or missing object, and then every FindChild
		// below throws. The panel must therefore exist and be active when this runs.
		_uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/HallUI");
		BtnFashion = _uiRoot.transform.FindChild("Showcase/Buttons/Fashion").GetComponent<UIButton>();
		BtnPersonInfo = _uiRoot.transform.FindChild("Showcase/Buttons/PersonInfo").GetComponent<UIButton>();
		BtnFace = _uiRoot.transform.FindChild("Showcase/Buttons/Face").GetComponent<UIButton>();
		BtnCustomerService = _uiRoot.transform.FindChild("Showcase/Buttons/CustomerService").GetComponent<UIButton>();
		BtnGameInfo = _uiRoot.transform.FindChild("Showcase/Buttons/GameInfo").GetComponent<UIButton>();
		BtnRechargeInfo = _uiRoot.transform.FindChild("Showcase/Buttons/RechargeInfo").GetComponent<UIButton>();
		BtnEnchashmentInfo = _uiRoot.transform.FindChild("Showcase/Buttons/EnchashmentInfo").GetComponent<UIButton>();
		PlayerName = _uiRoot.transform.FindChild("Showcase/CharName").GetComponent<UILabel>();
		BtnSettings = _uiRoot.transform.FindChild("Set").GetComponent<UIButton>();
		GrdFieldList = _uiRoot.transform.FindChild("FieldList/FieldList/FieldList").GetComponent<UIGrid>();
		CharacterTexture = _uiRoot.transform.FindChild("Showcase/BackGround/Texture").GetComponent<UITexture>();
	}

	public void Uninitialize()
	{
	}

	/// <summary>
	/// Returns whatever texture the character preview widget currently shows.
	/// </summary>
	public Texture GetrenderTexture()
	{
		return CharacterTexture.mainTexture;
	}
}
