/*
 * Drives a pooled popup list. SetInfo shows one row per string, reusing row objects made on
 * earlier calls and creating new ones from the loaded prefab only when the pool is too short.
 * Clicking a row passes that row's label text to CallBackSelect and then closes the popup.
 * Clicking the background closes it with no selection. Initialize must run before SetInfo, because
 * it builds the view, loads the prefab and binds the background click.
 */
using UnityEngine;
using System.Collections.Generic;

public class PopupMenuUIControl : UIBase
{
    public PopupMenuUI _ui;

    private GameObject _popupMenuItem;

    public delegate void SelectMenu(string str);
    /// <summary>
    /// Assigned by the opener after SetInfo, as RechargeUIControl does. It receives the clicked
    /// row's label text and may be left null.
    /// </summary>
    public SelectMenu CallBackSelect;
    /// <summary>
    /// Row pool in creation order. It only grows: SetInfo reuses slot i when it exists and never
    /// removes entries.
    /// </summary>
    private List<GameObject> _item = new List<GameObject>();

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new PopupMenuUI();
        }
        _ui.Initialize();

        LoadRes();
        // Hides rows left over from an earlier showing, so SetInfo can reactivate only the ones it
        // needs.
        HideItem();

        BtnEventBinding();
    }

    public void LoadRes()
    {
        if (_popupMenuItem == null)
        {
            _popupMenuItem = ResourceLoadManager.Instance.LoadPrefab("Prefabs_UI/ItemPrefabs/PopupMenuItem");
        }
    }
    public void SetInfo(string[] data)
    {
        // An empty array closes the popup instead of showing an empty list.
        if (data.Length <= 0)
        {
            Close();
            return;
        }
        // Up to seven entries are shown without the scrollbar, and it is shown from eight entries
        // up.
        if (data.Length < 8)
        {
            _ui.ScrollBar_ScrollBar.gameObject.SetActive(false);
        }
        else
        {
            _ui.ScrollBar_ScrollBar.gameObject.SetActive(true);
        }
        int itemCount = _item.Count;
        int dataCount = data.Length;
        // Height is 45 per visible row, capped at 8 rows, plus 20. For example, 3 entries give
        // 45*3+20 = 155 and 12 entries give 45*8+20 = 380.
        _ui.Spt_PopupMenuUIBG.height = 45 * System.Math.Min(8,dataCount) + 20;
        // Lifts the root by half the height using integer division. For a height of 155 that is y
        // = -200 + 77 = -123.
        _ui._uiRoot.transform.localPosition = new Vector3(0, -200 + _ui.Spt_PopupMenuUIBG.height / 2, 0);
        for (int i = 0; i < dataCount; ++i)
        {
            // New rows get their click handler once, when created. Reused rows are only
            // reactivated and relabelled, so handlers are not assigned again.
            if (i >= itemCount)
            {
                GameObject go = CommonFunction.InstantiateObject(_popupMenuItem,_ui.Grd_PopupMenuUI.transform);
                _item.Add(go);           

                UILabel lbl = go.transform.GetComponentInChildren<UILabel>();
                lbl.text = data[i];   

                UIEventListener.Get(go).onClick = OnClick;
            }
            else
            {
                _item[i].SetActive(true);
                UILabel lbl = _item[i].transform.GetComponentInChildren<UILabel>();
                lbl.text = data[i];                
            }
        }       
        // The grid and scroll view are re-laid out after all labels change, so the list starts at
        // the top with the new row count.
        _ui.Grd_PopupMenuUI.repositionNow = true;
        _ui.ScrView_PopupMenuUI.ResetPosition();        
    }
    public void HideItem()
    {
        for (int i = 0; i < _item.Count; ++i)
        {            
            _item[i].SetActive(false);
        }
    }

    public void OnClick(GameObject go)
    {
        // Unity's bool conversion also treats a destroyed object as false.
        if (go)
        {
            UILabel lbl = go.transform.GetComponentInChildren<UILabel>();

            if (CallBackSelect != null)
            {
                CallBackSelect(lbl.text);
            }
        }

        // Close runs whether or not a callback was set or the object was valid.
        Close();
    }

    public override void Uninitialize()
    {
    }

    public void BtnEventBinding()
    {
        UIEventListener.Get(_ui.Spt_PopupMenuUIBG.gameObject).onClick = CloseUI;
    }

    public void CloseUI(GameObject go)
    {
        Close();
    }
    public override void Destroy()
    {
        // Drops the pool references before the base teardown.
        _item.Clear();
        base.Destroy();

    }
}
