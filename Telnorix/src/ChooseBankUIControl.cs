/*
 * Controls the bank chooser. Initialize builds the view once per instance, and ShowBankItems
 * clones one button per bank name into the grid. A click reports the button's label text through
 * OnSelectedBankEvent and then closes the window.
 */
using UnityEngine;

/// <summary>
/// #### Name:ChooseBankUIControl
/// #### Desc:ChooseBankUI逻辑层
/// </summary>
public class ChooseBankUIControl : UIBase
{
    public delegate void OnSelectedBank(string bankName);

    /// <summary>
    /// UI视图类
    /// </summary>
    public ChooseBankUI _ui;
    /// <summary>
    /// 银行按钮预设
    /// </summary>
    private GameObject _bankItemPre;
    /// <summary>
    /// 只显示一次就行了
    /// </summary>
    private bool _showOnce = false;

    /// <summary>
    /// 当选择银行时
    /// </summary>
    public OnSelectedBank OnSelectedBankEvent;

    /// <summary>
    /// 初始化 UI
    /// </summary>
    public override void Initialize()
    {
        // _showOnce makes repeated Initialize calls do nothing, so the view is looked up only on
        // the first call.
        if (_showOnce)
        {
            return;
        }
        _showOnce = true;

        if (_ui == null)
        {
            _ui = new ChooseBankUI();
        }
        _ui.Initialize();
    }

    /// <summary>
    /// 根据列表中的字段生成银行Item
    /// </summary>
    /// <param name="bankNames"></param>
    private void ShowBankItems(string[] bankNames)
    {
        // The prefab is loaded on first use and kept for later calls.
        if (_bankItemPre == null)
        {
            _bankItemPre = ResourceLoadManager.Instance.LoadPrefab("Prefabs_UI/ItemPrefabs/BankItem");
        }

        for (int i = 0; i < bankNames.Length; i++)
        {
            GameObject go = CommonFunction.InstantiateObject(_bankItemPre, _ui.Grd_Grid.transform);
            go.GetComponentInChildren<UILabel>().text = bankNames[i];
            UIEventListener.Get(go).onClick = SelectBank;
        }

        // Reposition lays out the grid again so that the newly added children are arranged.
        _ui.Grd_Grid.Reposition();
    }

    private void SelectBank(UnityEngine.GameObject btn)
    {
        if (OnSelectedBankEvent != null)
        {
            // The bank name is read back from the label that ShowBankItems set, so it matches the
            // list entry.
            OnSelectedBankEvent(btn.GetComponentInChildren<UILabel>().text);
        }



        Close(null, null);
    }

    /// <summary>
    /// 销毁UI
    /// </summary>
    public override void Uninitialize()
    {

    }
}
