using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Controls the wardrobe: fills the "my chest" grid with lines of owned-outfit slots, shows the
/// chest tab, keeps the buy list's totals and goes back to the hall on close.
/// </summary>
public class FashionUIControl : UIBase
{
    public FashionUI _ui;

    /// <summary>
    /// True until the hall's wardrobe button has filled the chest grid once.
    /// </summary>
    public bool AddClosetItems = true;

    /// <summary>
    /// Chest list positions of the default hair and body, which taking off a hair or body falls
    /// back to; the chest slots record them.
    /// </summary>
    public int DefaultHairIndex;
    public int DefaultBodyIndex;

    private GameObject _chestLinePre;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new FashionUI();
        }
        _ui.Initialize();
        UIEventListener.Get(_ui.CloseBtn.gameObject).onClick = OnClose;
        EventDelegate.Add(_ui.MyChest.gameObject.GetComponent<UIToggle>().onChange, OnMyChestTab);
        UpdataBuyAllMoney(Singleton<FashionModule>.Instance.NeedBuyAvatar);
    }

    public override void Uninitialize()
    {
    }

    /// <summary>
    /// The screen object is made again after DelGameUI, so its grid has to be filled again.
    /// </summary>
    public override void Destroy()
    {
        AddClosetItems = true;
    }

    private void OnClose(GameObject go)
    {
        PlaySoundManager.PlaySoundOneShot("sys_click");
        // The hall closed when the wardrobe opened, so it opens again now.
        Close();
        Singleton<UISystem>.Instance.ShowGameUI(HallUI.UIName);
    }

    private void OnMyChestTab()
    {
        if (UIToggle.current.value)
        {
            MyChestView();
        }
    }

    /// <summary>
    /// Adds the lines of chest slots the owned outfits need, four slots a line and at least
    /// FASHION_DEFAULT_LINE lines; lines already there stay.
    /// </summary>
    public void AutoAddMyClosetItems()
    {
        if (_chestLinePre == null)
        {
            _chestLinePre = ResourceLoadManager.Instance.LoadPrefab(GlobalConst.DIR_UI_MYCHESTITEMS);
        }
        int count = Singleton<MyChestModule>.Instance.ChestAvatarsList.Count;
        int lines = Mathf.Max(GlobalConst.FASHION_DEFAULT_LINE, (count + GlobalConst.FASHION_ITEM_LINENUM - 1) / GlobalConst.FASHION_ITEM_LINENUM);
        List<string> present = new List<string>();
        Transform grid = _ui.MyChestGrid.transform;
        for (int i = 0; i < grid.childCount; i++)
        {
            present.Add(grid.GetChild(i).name);
        }
        for (int line = 1; line <= lines; line++)
        {
            string name = string.Format(ConstString.FASHIONITEMSNAME, line);
            if (present.Contains(name))
            {
                continue;
            }
            GameObject go = CommonFunction.InstantiateObject(_chestLinePre, grid);
            go.name = name;
            for (int row = 1; row <= GlobalConst.FASHION_ITEM_LINENUM; row++)
            {
                MyChestBagItemUI slot = go.transform.FindChild("Item" + row).GetComponent<MyChestBagItemUI>();
                slot.Line = line;
                slot.Row = row;
            }
        }
        _ui.MyChestGrid.Reposition();
    }

    /// <summary>
    /// Shows the chest tab with its slots drawn from the chest list.
    /// </summary>
    public void MyChestView()
    {
        _ui.MyChestPanel.SetActive(true);
        if (Singleton<MyChestModule>.Instance.UpdateItemUI != null)
        {
            Singleton<MyChestModule>.Instance.UpdateItemUI();
        }
    }

    /// <summary>
    /// Shows how many outfits the buy list holds and what they cost in gold and in diamonds.
    /// </summary>
    public void UpdataBuyAllMoney(List<ShopAvatar> list)
    {
        if (_ui == null)
        {
            return;
        }
        _ui.BuyCountLabel.text = string.Format(ConstString.BUYAVATARCOUNT, list.Count);
        _ui.GoldTotalLabel.text = ShopAvatar.GetBuyTotal(list, ShopAvatar.Paystyle.Gold).ToString("n0");
        _ui.DiamondTotalLabel.text = ShopAvatar.GetBuyTotal(list, ShopAvatar.Paystyle.Diamond).ToString("n0");
    }
}
