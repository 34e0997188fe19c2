/*
 * Holds the head portrait popup's widgets, found under the HeadPortraitsUI panel by fixed child
 * names, and shows or hides the whole panel with SetVisible. Initialize must run first because
 * every member dereferences _uiRoot.
 */
using UnityEngine;

public class HeadPortraitsUI
{
	public GameObject _uiRoot;

	public UISprite HeadBGUISprite;

	public UITexture HeadTexUITexture;

	public UISprite BGUISprite;

	public static string UIName = "HeadPortraitsUI";

	public void Initialize()
	{
		_uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/HeadPortraitsUI");
		HeadBGUISprite = _uiRoot.transform.FindChild("HeadBG").gameObject.GetComponent<UISprite>();
		HeadTexUITexture = _uiRoot.transform.FindChild("HeadTex").gameObject.GetComponent<UITexture>();
		BGUISprite = _uiRoot.transform.FindChild("BG").gameObject.GetComponent<UISprite>();
	}

	public void Uninitialize()
	{
	}

	public void SetVisible(bool isVisible)
	{
		_uiRoot.SetActive(isVisible);
	}
}
