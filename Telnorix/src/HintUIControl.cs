/*
 * HintUI finds the HintUI node under the UI camera anchor and caches its hint table and
 * loading-screen widgets by fixed child paths, and HintUIControl drives them. Initialize must run
 * before any other method, because every method reads _ui fields. CreatHintItem adds pop-in hint
 * items from a prefab to a table capped at five children. OpenLoadBG, Loading and LoadFinish show,
 * update and hide the loading panel with its progress bar and percentage label.
 */
using UnityEngine;

public class HintUI
{
    public GameObject _uiRoot;

    public UIPanel HintUIUIPanel;
    public UITableOnlyY GameHintUITableOnlyY;
    public UITexture LoadBGUITexture;
    public UISlider LoadProgressUISlider;
    public UISprite LoadProgressBGUISprite;
    public UISprite LoadProgressFGUISprite;
    public UILabel LoadProgressNumUILabel;
    public UILabel tipsUILabel;
    public GameObject LoadObj;
    public UILabel Lbl_Version;

    public static string UIName = "HintUI";

    public void Initialize()
    {
        // Every lookup below assumes this exact hierarchy; if a node is missing, FindChild yields
        // null and the chained gameObject or GetComponent call throws.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/HintUI");
        LoadObj = _uiRoot.transform.FindChild("LoadObj").gameObject;
        HintUIUIPanel = _uiRoot.gameObject.GetComponent<UIPanel>();
        Lbl_Version = LoadObj.transform.FindChild("Version").GetComponent<UILabel>();
        GameHintUITableOnlyY = _uiRoot.transform.FindChild("GameHint").gameObject.GetComponent<UITableOnlyY>();
        LoadBGUITexture = _uiRoot.transform.FindChild("LoadObj/LoadBG").gameObject.GetComponent<UITexture>();
        LoadProgressUISlider = _uiRoot.transform.FindChild("LoadObj/LoadProgress").gameObject.GetComponent<UISlider>();
        LoadProgressBGUISprite = _uiRoot.transform.FindChild("LoadObj/LoadProgress/LoadProgressBG").gameObject.GetComponent<UISprite>();
        LoadProgressFGUISprite = _uiRoot.transform.FindChild("LoadObj/LoadProgress/LoadProgressFG").gameObject.GetComponent<UISprite>();
        LoadProgressNumUILabel = _uiRoot.transform.FindChild("LoadObj/LoadProgressNum").gameObject.GetComponent<UILabel>();
        tipsUILabel = _uiRoot.transform.FindChild("LoadObj/tips").gameObject.GetComponent<UILabel>();
    }

    public void Uninitialize()
    {
    }
}
public class HintUIControl : UIBase
{
    /// <summary>
    /// Once the table holds this many children, the oldest one (child 0) is destroyed before the
    /// new hint is added.
    /// </summary>
    const byte MaxHintCount = 5;
    public HintUI _ui;
    public GameObject HintItemPrefab;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new HintUI();
        }
        _ui.Initialize();

        // Loaded up front; CreatHintItem tries again if this returns null.
        HintItemPrefab = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/HintObjItem", false) as GameObject;
        _ui.Lbl_Version.text = string.Empty;
    }

    public void OpenLoadBG()
    {
        _ui.LoadObj.SetActive(true);
        _ui.LoadProgressUISlider.value = 0f;
        _ui.LoadProgressNumUILabel.text = string.Empty;
    }

    public void CreatHintItem(string str)
    {
        if (string.IsNullOrEmpty(str))
            return;

        // Example: with five hints shown, child 0 is handed to Destroy. Unity removes it only at
        // the end of the frame, so the new item briefly makes six children.
        if (_ui.GameHintUITableOnlyY.transform.childCount >= MaxHintCount &&
            _ui.GameHintUITableOnlyY.transform.GetChild(0).gameObject != null)
            GameObject.Destroy(_ui.GameHintUITableOnlyY.transform.GetChild(0).gameObject);

        if (null == HintItemPrefab)
            HintItemPrefab = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/HintObjItem", false) as GameObject;

        if (null == HintItemPrefab)
        {
            CommonFunction.DebugLog("HintItemPrefab == null", LogType.Log);
            return;
        }

        GameObject hintObj = CommonFunction.InstantiateObject(HintItemPrefab, _ui.GameHintUITableOnlyY.transform);
        // The item starts with zero width and tweens to full size over 0.1 s, so it grows sideways
        // into view.
        hintObj.transform.localScale = new Vector3(0f, 1f, 1f);
        TweenScale.Begin(hintObj, 0.1f, Vector3.one);
        HintItem hint = hintObj.GetComponent<HintItem>();
        hint.mTableOnlyY = _ui.GameHintUITableOnlyY;
        hint.SetInfo(str);
        // Forces the table layout now, so the new item is placed in this frame and the rows below
        // shift at once.
        _ui.GameHintUITableOnlyY.repositionNow = true;
        _ui.GameHintUITableOnlyY.Reposition();
    }

    public void ClearHint()
    {
        _ui.tipsUILabel.text = string.Empty;
    }

    public void ChangeLoadHint(string str)
    {
        _ui.tipsUILabel.text = str;
    }

    public void Loading(float value)
    {
        _ui.LoadProgressUISlider.value = value;
        // The value is a 0..1 fraction; for example, 0.375 sets the slider to 0.375 and the label
        // to "37.5%".
        _ui.LoadProgressNumUILabel.text = (value * 100).ToString("0.0") + "%";
    }

    public void CloseLoadBG()
    {
        LoadFinish();
    }

    public void LoadFinish()
    {
        _ui.LoadObj.SetActive(false);
        // This resets the label to "0%", while OpenLoadBG clears it to empty text.
        _ui.LoadProgressNumUILabel.text = "0%";
    }

}
