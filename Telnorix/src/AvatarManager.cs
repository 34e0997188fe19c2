using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Dresses a character model: one item per part (GlobalConst.MODELTYPE_*), a new item of a part
/// replacing the one worn.
/// </summary>
public class AvatarManager
{
    public GameObject CharactorModel;

    /// <summary>
    /// The items worn, keyed by part.
    /// </summary>
    public Dictionary<int, Avatar> WearAvatars = new Dictionary<int, Avatar>();

    public void Initialize()
    {
        WearAvatars.Clear();
    }

    public void SetCharactorModel(GameObject model)
    {
        CharactorModel = model;
    }

    /// <summary>
    /// Does nothing for null, which CharacterControl.CreatAvatarbyKey gives for an id with no
    /// config. Without a model the item is only recorded.
    /// </summary>
    public void WearAvatar(Avatar ava)
    {
        if (ava == null)
        {
            return;
        }
        Avatar worn;
        if (WearAvatars.TryGetValue(ava.AvaData.Part, out worn) && worn.AvatarObject != null)
        {
            Object.Destroy(worn.AvatarObject);
        }
        WearAvatars[ava.AvaData.Part] = ava;
        if (CharactorModel != null)
        {
            ava.AvatarObject = CommonFunction.InstantiateObject(ava.AvatarPrefab, CharactorModel.transform);
        }
    }
}
