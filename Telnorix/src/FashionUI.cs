using UnityEngine;

/// <summary>
/// View holder for the wardrobe: the model's picture, the equipment slots (one icon per part), the
/// "my chest" tab with its grid of owned outfits, the buy list with its totals, and the close
/// button.
/// </summary>
public class FashionUI
{
    public GameObject _uiRoot;
    public UITexture ModelTexture;
    public UIButton CloseBtn;
    /// <summary>
    /// The "my chest" tab; a UIToggle on it selects the tab.
    /// </summary>
    public UIButton MyChest;
    public GameObject MyChestPanel;
    public UIGrid MyChestGrid;
    public GameObject EquipPanel;
    public UIGrid BuyListGrid;
    public UILabel BuyCountLabel;
    public UILabel GoldTotalLabel;
    public UILabel DiamondTotalLabel;

    public static string UIName { get { return typeof(FashionUI).Name; } }

    public void Initialize()
    {
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/FashionUI");
        ModelTexture = _uiRoot.transform.FindChild("Showcase/Texture").GetComponent<UITexture>();
        CloseBtn = _uiRoot.transform.FindChild("CloseBtn").GetComponent<UIButton>();
        MyChest = _uiRoot.transform.FindChild("Tabs/MyChest").GetComponent<UIButton>();
        MyChestPanel = _uiRoot.transform.FindChild("MyChest").gameObject;
        MyChestGrid = _uiRoot.transform.FindChild("MyChest/Scroll View/Grid").GetComponent<UIGrid>();
        EquipPanel = _uiRoot.transform.FindChild("Equip").gameObject;
        BuyListGrid = _uiRoot.transform.FindChild("BuyList/Scroll View/Grid").GetComponent<UIGrid>();
        BuyCountLabel = _uiRoot.transform.FindChild("BuyList/Count").GetComponent<UILabel>();
        GoldTotalLabel = _uiRoot.transform.FindChild("BuyList/Gold").GetComponent<UILabel>();
        DiamondTotalLabel = _uiRoot.transform.FindChild("BuyList/Diamond").GetComponent<UILabel>();
    }

    public UITexture GetUITexture()
    {
        return ModelTexture;
    }

    /// <summary>
    /// The icon of the equipment slot for a part (a GlobalConst MODELTYPE value), e.g. "Equip/Part11"
    /// for the hat.
    /// </summary>
    public UITexture GetPartIcon(int part)
    {
        return EquipPanel.transform.FindChild("Part" + part).GetComponent<UITexture>();
    }
}
