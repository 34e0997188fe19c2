/*
 * Holds the HealthyUI screen's label and background texture, found by fixed paths, and shows or
 * hides its root. Initialize must run before SetVisible.
 */
using UnityEngine;

public class HealthyUI
{
	public GameObject _uiRoot;

	public UILabel LabelUILabel;

	public UITexture UIBackGroundUITexture;

	public static string UIName = "HealthyUI";

	public void Initialize()
	{
		_uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/HealthyUI");
		LabelUILabel = _uiRoot.transform.FindChild("Label").gameObject.GetComponent<UILabel>();
		UIBackGroundUITexture = _uiRoot.transform.FindChild("UIBackGround").gameObject.GetComponent<UITexture>();
	}

	public void Uninitialize()
	{
	}

	public void SetVisible(bool isVisible)
	{
		_uiRoot.SetActive(isVisible);
	}
}
