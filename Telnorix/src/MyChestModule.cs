using System.Collections.Generic;
using telnorix.proto.msg;

/// <summary>
/// The wardrobe's "my chest": the outfits the player owns, read from the player's data, and the
/// ones worn (EquipOnList), which trying on in the chest changes. The chest slots draw themselves
/// through UpdateItemUI.
/// </summary>
public class MyChestModule : Singleton<MyChestModule>
{
    public delegate void UpdateItem();

    public UpdateItem UpdateItemUI;

    public List<MyChestAvatar> ChestAvatarsList = new List<MyChestAvatar>();

    public List<MyChestAvatar> EquipOnList = new List<MyChestAvatar>();

    public void Initialize()
    {
        ClearMyChestAllList();
    }

    public void ClearMyChestAllList()
    {
        ChestAvatarsList.Clear();
        EquipOnList.Clear();
    }

    /// <summary>
    /// Fills the chest from the player's outfits, in the player's order (defaults last), and the
    /// worn list from those worn, which are also what the wardrobe's model wears.
    /// </summary>
    public void ReadMyChestData()
    {
        ClearMyChestAllList();
        Singleton<FashionModule>.Instance.EquipmentAvatar.Clear();
        Singleton<FashionModule>.Instance.AvatarPart.Clear();
        List<Item> items = Singleton<MainPlayer>.Instance.MyAvtar;
        for (int i = 0; i < items.Count; i++)
        {
            MyChestAvatar avatar = new MyChestAvatar();
            avatar.Uuid = items[i].uuid;
            avatar.AvatarID = items[i].id;
            avatar.Icon = MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate((int)items[i].id).Icon;
            avatar.Part = (int)items[i].part;
            avatar.IsEquipOn = items[i].is_equipon;
            avatar.DurTime = (int)items[i].dur_time;
            avatar.RemainTime = (int)items[i].remain_time;
            ChestAvatarsList.Add(avatar);
            if (avatar.IsEquipOn == 1)
            {
                EquipOnList.Add(avatar);
                Singleton<FashionModule>.Instance.EquipmentAvatar.Add((int)avatar.AvatarID);
                Singleton<FashionModule>.Instance.AvatarPart.Add(avatar.Part);
            }
        }
        if (UpdateItemUI != null)
        {
            UpdateItemUI();
        }
    }

    /// <summary>
    /// Puts the outfit at index of the chest on the model, in place of what it wore on that part.
    /// </summary>
    public void UpdateAvatarModel(int index, List<MyChestAvatar> list)
    {
        Wear(list[index]);
    }

    private void Wear(MyChestAvatar avatar)
    {
        Singleton<FashionModule>.Instance.TakeOffAvatar(avatar.Part);
        CharacterControl player = MonoSingleton<Boot>.Instance.NativeUserControl;
        player.AvaManager.WearAvatar(player.CreatAvatarbyKey((int)avatar.AvatarID));
        Singleton<FashionModule>.Instance.PutOnIcon(avatar.Part, avatar.Icon);
        Singleton<FashionModule>.Instance.EquipmentAvatar.Add((int)avatar.AvatarID);
        Singleton<FashionModule>.Instance.AvatarPart.Add(avatar.Part);
    }

    /// <summary>
    /// Marks the outfit at index of the chest as worn, and whatever was worn on its part as not.
    /// </summary>
    public void UpdateTryOnlist(int index, List<MyChestAvatar> list)
    {
        MyChestAvatar avatar = list[index];
        RemoveWorn(avatar.Part);
        avatar.IsEquipOn = 1;
        EquipOnList.Add(avatar);
        if (UpdateItemUI != null)
        {
            UpdateItemUI();
        }
    }

    /// <summary>
    /// Marks what is worn on a part as not worn.
    /// </summary>
    public void RemoveTryOnList(int part)
    {
        RemoveWorn(part);
        if (UpdateItemUI != null)
        {
            UpdateItemUI();
        }
    }

    private void RemoveWorn(int part)
    {
        for (int i = EquipOnList.Count - 1; i >= 0; i--)
        {
            if (EquipOnList[i].Part == part)
            {
                EquipOnList[i].IsEquipOn = 0;
                EquipOnList.RemoveAt(i);
            }
        }
    }

    /// <summary>
    /// Shows a worn outfit in its equipment slot.
    /// </summary>
    public void UpdateAvatarIcon(MyChestAvatar avatar)
    {
        Singleton<FashionModule>.Instance.PutOnIcon(avatar.Part, avatar.Icon);
    }

    /// <summary>
    /// Puts back on the model what the player wears on a part, as after a tried outfit is dropped.
    /// </summary>
    public void WearEquipOn(int part)
    {
        for (int i = 0; i < EquipOnList.Count; i++)
        {
            if (EquipOnList[i].Part == part)
            {
                Wear(EquipOnList[i]);
            }
        }
    }
}
