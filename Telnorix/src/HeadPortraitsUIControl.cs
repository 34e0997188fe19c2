/*
 * Controls the head portrait popup. Initialize binds the widgets and makes a click on the
 * background close the popup by name through UISystem, and SetHeadTex swaps the texture shown.
 */
using UnityEngine;

public class HeadPortraitsUIControl : UIBase
{
	public HeadPortraitsUI _ui;

	public override void Initialize()
	{
		if (_ui == null)
		{
			_ui = new HeadPortraitsUI();
		}
		_ui.Initialize();
		AddEventListener();
		base.Initialize();
	}

	public override void Uninitialize()
	{
		base.Uninitialize();
	}

	public void SetHeadTex(Texture tex)
	{
		_ui.HeadTexUITexture.mainTexture = tex;
	}

	public void AddEventListener()
	{
		UIEventListener.Get(_ui.BGUISprite.gameObject).onClick = CloseUI;
	}

	public void CloseUI(GameObject go)
	{
		Singleton<UISystem>.Instance.CloseGameUI("HeadPortraitsUI");
	}
}
