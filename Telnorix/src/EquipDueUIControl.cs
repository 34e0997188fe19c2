/*
 * Lists expired outfit items and offers two exits. SetInfo adds one EquipItem row per expired
 * avatar to the grid and writes the count into the message. Confirm closes the notice. The store
 * button closes the notice and the hall, opens FashionUI with the hall's character texture and
 * adds the player's closet items. Both buttons destroy the rows they created.
 */
using telnorix.proto.msg;
using UnityEngine;
using System.Collections.Generic;

public class EquipDueUIControl :UIBase
{
    public EquipDueUI _ui;

    public GameObject DueItemPrefab;
    /// <summary>
    /// Tracks every row instantiated by SetInfo so DestoryItems can remove them. Rows keep adding
    /// up across SetInfo calls until one of the buttons is clicked.
    /// </summary>
    public List<GameObject> DueItemObj = new List<GameObject>();


    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new EquipDueUI();
        }
        _ui.Initialize();
        // The row prefab is loaded again on every Initialize.
        DueItemPrefab =ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/EquipDueItem",true) as GameObject;
        UIEventListener.Get(_ui.ConfirmBtnUIButton.gameObject).onClick = OnClickConfirm;
        UIEventListener.Get(_ui.GotoStoreBtnUIButton.gameObject).onClick = OnClickStore;
    }

    public override void Uninitialize()
    {
        UIEventListener.Get(_ui.ConfirmBtnUIButton.gameObject).onClick = null;
        UIEventListener.Get(_ui.GotoStoreBtnUIButton.gameObject).onClick = null;
    }

    public void SetInfo(EquipDueNotice avatarInfo)
    {
        int i;
        for (i = 0; i < avatarInfo.avatar_list.Count; i++)
        {
            var Item = CommonFunction.InstantiateObject(DueItemPrefab, _ui.GridUIGrid.transform);
            Item.GetComponent<EquipItem>().SetInfo(avatarInfo.avatar_list[i].ava_id);
            DueItemObj.Add(Item);
        }
        _ui.GridUIGrid.Reposition();
        _ui.InfoViewUIScrollView.ResetPosition();
        // After the loop, i equals the list length, so three expired avatars give a message
        // containing 3.
        _ui.InfoTextUILabel.text = string.Format("Anda memiliki {0} anggota dress telah berakhir！", i);
    }

    private void OnClickStore(GameObject go)
    {
        Singleton<UISystem>.Instance.CloseGameUI("EquipDueUI");
        Singleton<UISystem>.Instance.CloseGameUI("HallUI");
        Singleton<UISystem>.Instance.ShowGameUI("FashionUI");
        // The fashion screen shows the hall's render texture, so the same character model appears
        // there.
        Singleton<UISystem>.Instance.FashionUI._ui.GetUITexture().mainTexture = Singleton<UISystem>.Instance.HallUI._ui.GetrenderTexture();
        Singleton<UISystem>.Instance.FashionUI.AutoAddMyClosetItems();
        DestoryItems();
    }

    private void OnClickConfirm(GameObject go)
    {
        Singleton<UISystem>.Instance.CloseGameUI("EquipDueUI");
        DestoryItems();
    }

    private void DestoryItems()
    {
        for (var i = 0; i < DueItemObj.Count; i++)
        {
            Object.Destroy(DueItemObj[i]);
        }
        DueItemObj.Clear();
    }
}
