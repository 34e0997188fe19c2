/*
 * Drives the buy-emoticon window. It builds the BuyExpressionUI view, wires the close and buy
 * buttons, clears the pending purchase and fills the grid with BuyExpressionItem entries. As the
 * player toggles items, they call AddToBuyList and DelFromBuyList. These keep _needToBuyList and
 * _totalPrice in step and copy the total into the pay label. The buy button checks the total
 * against the player's diamonds and then sends the selected IDs to the hall module.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 购买表情UI控制类
/// </summary>
public class BuyExpressionUIControl : UIBase
{

    public BuyExpressionUI _ui;
    private GameObject _buyExpressionItemPre;
    /// <summary>
    /// This is a pool of item components that ShowItemList reuses by index on later calls and grows
    /// only when more items are needed.
    /// </summary>
    private List<BuyExpressionItem> _buyExpressionItems = new List<BuyExpressionItem>(); //  所有可能购买的表情列表

    private int _totalPrice;
    private List<SmiliesData> _needToBuyList = new List<SmiliesData>(); //  本次需要购买的表情


    public override void Initialize()
    {
        // The view is created once and kept, but its references are looked up again on each
        // Initialize.
        if (_ui == null)
        {
            _ui = new BuyExpressionUI();
        }
        _ui.Initialize();
        BtnEventBinding();
        
        // ResetPrice runs before ShowItemList, so the empty list and zero total match the items
        // that InitItem shows as unselected.
        ResetPrice();
        ShowItemList();
    }

    public void ShowItemList()
    {
        if (_buyExpressionItemPre == null)
	    {
            _buyExpressionItemPre = ResourceLoadManager.Instance.LoadPrefab("Prefabs_Ui/ItemPrefabs/BuyExpressionItem");
	    }

        //SmilieDates 存放的是所有可以购买的表情
        List<SmiliesData> allExpressions = new List<SmiliesData>(MonoSingleton<Boot>.Instance.SmiliesConfigDate.SmiliesDatas.Values);
        //boughtIDs存放所有玩家已经购买的表情
        List<int> boughtIDs = Singleton<MainPlayer>.Instance.BoughtExpression;
        //排序
        boughtIDs.Sort(); 

        // itemIdx is the next pool slot. Unbought emoticons fill slots first and bought ones
        // follow, so owned items end up at the end of the grid.
        int itemIdx = 0;
        for (int i = 0; i < allExpressions.Count; i++)
        {
            //如果玩家已经购买，则不再显示
            if (boughtIDs.Contains(allExpressions[i].ID))
            {
               continue; 
            }

            // When the index reaches the end of the pool, one more prefab copy is created under
            // the grid. For example, with 3 pooled items and 5 to show, slots 3 and 4 are created
            // here.
            if (itemIdx >= _buyExpressionItems.Count)
            {
                var buyExpressionItemGO = CommonFunction.InstantiateObject(_buyExpressionItemPre, _ui.Grd_Faces.transform);
                _buyExpressionItems.Add(buyExpressionItemGO.GetComponent<BuyExpressionItem>());
            }

            // 将allExpression的 第i个 装入buyExpressionItem中的第itemIdx个，然后itemIdx++
            _buyExpressionItems[itemIdx].InitItem(allExpressions[i]);
            itemIdx++;
        }

        // Bought IDs, sorted ascending, are shown after the unbought items; InitItem marks them
        // Bought, so they show no price and ignore clicks.
        for (int i = 0; i < boughtIDs.Count; i++)
        {
            //如果购买表情超过小于表情列表长度，克隆一个item装数据
            if (itemIdx >= _buyExpressionItems.Count)
            {
                var buyExpressionItemGO = CommonFunction.InstantiateObject(_buyExpressionItemPre, _ui.Grd_Faces.transform);
                _buyExpressionItems.Add(buyExpressionItemGO.GetComponent<BuyExpressionItem>());
            }
            _buyExpressionItems[itemIdx].InitItem(
                MonoSingleton<Boot>.Instance.SmiliesConfigDate.GetSmiliesDate(boughtIDs[i]));
            itemIdx++;
        }

        // Reposition lays out the grid again after items have been added or rebound.
        _ui.Grd_Faces.Reposition();
        
    }

    /// <summary>
    /// 添加需要购买的表情
    /// </summary>
    /// <param name="data"></param>
    public void AddToBuyList(SmiliesData data)
    {
        // Contains stops the same emoticon from being counted twice. For example, adding prices 30
        // and 50 gives a total of 80, and adding the 50 again leaves it at 80.
        if (_needToBuyList.Contains(data))
        {
            return;
        }
        _needToBuyList.Add(data);
        _totalPrice += data.Price;
        // n0 uses the current culture's group separator and no decimals, so 1500 shows as 1,500
        // where the separator is a comma.
        _ui.Lbl_PayNum.text = _totalPrice.ToString("n0");
    }

    /// <summary>
    /// 移除需要购买的表情
    /// </summary>
    /// <param name="data"></param>
    public void DelFromBuyList(SmiliesData data)
    {
       // Removing an emoticon that is not in the list leaves the list and total unchanged.
       if (!_needToBuyList.Contains(data))
        {
            return;
        }
        _needToBuyList.Remove(data);
        _totalPrice -= data.Price;
        _ui.Lbl_PayNum.text = _totalPrice.ToString("n0");
    }

    public void ResetPrice()
    {
        _totalPrice = 0;
        _ui.Lbl_PayNum.text = _totalPrice.ToString("n0");
        _needToBuyList.Clear();
    }

    /// <summary>
    /// 点击关闭按钮
    /// </summary>
    /// <param name="btn"></param>
    private void ButtonEvent_Close(GameObject btn)
    {
        Close(null, null);
    }

    /// <summary>
    /// 点击确定按钮
    /// </summary>
    /// <param name="btn"></param>
    private void ButtonEvent_Buy(GameObject btn)
    {
        //购买超过
        if (_totalPrice > Singleton<MainPlayer>.Instance.DiamondNumber)
        {
            // With a total of 80 and 60 diamonds, this hint is shown and no request is sent.
            MonoSingleton<HintManager>.Instance.AddHintStr("berlian memadai！");
            return;
        }

        //购买项数等于0
        if (_needToBuyList.Count <= 0)
        {
            // An empty selection sends nothing and shows no hint.
            return;
        }

        //购买合法
        List<int> ids = new List<int>();   //存储需要购买的id
        // Only the IDs go to the server; the local list and total stay as they are after the
        // request is sent.
        for (int i = 0; i < _needToBuyList.Count; i++)
        {
            ids.Add(_needToBuyList[i].ID);
        }

        //向服务器发送表情购买请求
        Singleton<HallModule>.Instance.SendBuyExpressionReq(ids);
    }

    public override void Uninitialize()
    {

    }

    public override void Destroy()
    {
        // With the prefab reference cleared, the next ShowItemList loads it again. The emptied
        // pool means items are then created afresh instead of reused.
        _buyExpressionItemPre = null;
        _buyExpressionItems = new List<BuyExpressionItem>();
        _needToBuyList = new List<SmiliesData>();
        _totalPrice = 0;
    }

    private void BtnEventBinding()
    {
        UIEventListener.Get(_ui.Btn_Close.gameObject).onClick = ButtonEvent_Close;
        UIEventListener.Get(_ui.Btn_Buy.gameObject).onClick = ButtonEvent_Buy;
    }
}
