/*
 * Shows one emoticon in the buy-emoticon grid and lets the player toggle it in or out of the
 * pending purchase. InitItem binds the data, makes sure the child references exist through
 * Initialize, and picks Bought or NotSelected from the player's bought list. SetState then shows
 * or hides the state mark, price and money icon to match. Clicks switch only between NotSelected
 * and Selected, and each switch is reported to the buy screen so its running total stays in step.
 */
using UnityEngine;

/// <summary>
/// 购买表情中的表情项
/// </summary>
public class BuyExpressionItem : MonoBehaviour
{
    #region Fields

    [HideInInspector]
    public UISprite Spt_background;
    [HideInInspector]
    public UISprite Spt_PropIcon;
    [HideInInspector]
    public UISprite Spt_State;
    [HideInInspector]
    public UISprite Spt_MoneyIcon;
	[HideInInspector]
    public UILabel Lbl_Price;

    private bool _initialized;

    private SmiliesData _data;
    private BuyState _state; 

    #endregion

    #region Nested Types

    /// <summary>
    /// Bought hides the mark, price and money icon; Selected and NotSelected show all three and
    /// differ only in the state sprite name.
    /// </summary>
    private enum BuyState
    {
        /// <summary>
        /// 已经购买
        /// </summary>
        Bought,
        /// <summary>
        /// 已经选择
        /// </summary>
        Selected,
        /// <summary>
        /// 没有选择
        /// </summary>
        NotSelected,
    }

    #endregion



    #region Methods

    public void Initialize()
    {
        // This guard makes repeated calls harmless, so InitItem can call this each time a pooled
        // item is rebound without looking up children or binding the handler again.
        if (_initialized)
        {
           return; 
        }
        _initialized = true;

        Spt_background = this.transform.FindChild("background").gameObject.GetComponent<UISprite>();
        Spt_PropIcon = this.transform.FindChild("PropIcon").gameObject.GetComponent<UISprite>();
        Spt_State = this.transform.FindChild("State").gameObject.GetComponent<UISprite>();
        // The money icon is the child named DiamondIcon.
        Spt_MoneyIcon = this.transform.FindChild("DiamondIcon").gameObject.GetComponent<UISprite>();
        Lbl_Price = this.transform.FindChild("Price").gameObject.GetComponent<UILabel>();

        // Assignment replaces any earlier handler rather than adding one, so a click runs
        // ClickItem once.
        UIEventListener.Get(this.gameObject).onClick = ClickItem;
    }

    public void InitItem(SmiliesData data)
    {
        Initialize();
        _data = data;
        Spt_PropIcon.spriteName = _data.IconName;
        // State is worked out again on every call, so a reused item that was Selected before comes
        // back as NotSelected unless its ID is already bought.
        if (Singleton<MainPlayer>.Instance.BoughtExpression.Contains(_data.ID))
        {
            _state = BuyState.Bought;
        }
        else
        {
            _state = BuyState.NotSelected;
        }
        Lbl_Price.text = _data.Price.ToString();

        SetState();
    }

    private void ClickItem(GameObject go)
    {
        // There is no Bought case, so clicking an owned emoticon does nothing.
        switch (_state)
        {
            case BuyState.NotSelected:
                _state = BuyState.Selected;
                Singleton<UISystem>.Instance.BuyExpressionUI.AddToBuyList(_data);
                SetState();
                break;
            case BuyState.Selected:
                _state = BuyState.NotSelected;
                Singleton<UISystem>.Instance.BuyExpressionUI.DelFromBuyList(_data);
                SetState();
				break;
        }
    }

    private void SetState()
    {
        switch (_state)
        {
            case BuyState.Bought:
                Spt_State.gameObject.SetActive(false);
                Lbl_Price.gameObject.SetActive(false);
                Spt_MoneyIcon.gameObject.SetActive(false);
                break;
            case BuyState.NotSelected:
                Spt_State.gameObject.SetActive(true);
                Lbl_Price.gameObject.SetActive(true);
                Spt_MoneyIcon.gameObject.SetActive(true);
                Spt_State.spriteName = "Choose_no";
                break;
            case BuyState.Selected:
                Spt_State.gameObject.SetActive(true);
                Lbl_Price.gameObject.SetActive(true);
                Spt_MoneyIcon.gameObject.SetActive(true);
                Spt_State.spriteName = "Choose_yes";
                break;
        }
    }

    public void Uninitialize()
    {

    }
    #endregion
}
