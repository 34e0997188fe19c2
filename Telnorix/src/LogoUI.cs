/*
 * Looks up the logo screen's objects once under a fixed scene path and keeps the progress slider,
 * tip label and enter box for LogoUIControl; the tip label starts hidden.
 */
using UnityEngine;

public class LogoUI
{
    public GameObject _uiRoot;

    public UISlider LoadProgress;

    public UILabel Tips;

    public GameObject Star;

    public GameObject Texture_enter;


    public static string UIName
    {
        get
        {
            return typeof(LogoUI).Name;
        }
    }


    public void Initialize()
    {
        // If any path here is not found, Find or FindChild returns null and the next member access
        // throws.
        this._uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/LogoUI");
        this.LoadProgress = this._uiRoot.transform.FindChild("LoadProgress").GetComponent<UISlider>();
        this.Tips = this._uiRoot.transform.FindChild("Label").GetComponent<UILabel>();
        this.Texture_enter = this._uiRoot.transform.FindChild("EnterBox").gameObject;
        this.Tips.gameObject.SetActive(false);
    }

    public void Uninitialize()
    {
    }
}
