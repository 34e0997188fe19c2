using UnityEngine;
using telnorix.proto.msg;

/// <summary>
/// One avatar item ready to wear: its equip id, its config record, the attributes it adds and its
/// model piece.
/// </summary>
public class Avatar
{
    /// <summary>
    /// The pieces are named after the item's icon, under the models' folder.
    /// </summary>
    public const string ModelPath = "Prefabs_Model/Avatar/";

    public int EquipID;

    public AvatarData AvaData;

    public Properties AttData;

    /// <summary>
    /// The piece's prefab, loaded by Initialize.
    /// </summary>
    public GameObject AvatarPrefab;

    /// <summary>
    /// The piece on a model, once AvatarManager put it on one.
    /// </summary>
    public GameObject AvatarObject;

    public void SetEquipID(int id)
    {
        EquipID = id;
    }

    /// <summary>
    /// Runs after the equip id and AvaData are set.
    /// </summary>
    public void Initialize()
    {
        AvatarPrefab = ResourceLoadManager.Instance.LoadPrefab(ModelPath + AvaData.Icon);
    }
}
