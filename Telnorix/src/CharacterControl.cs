/*
 * Holds the local character's avatar, attribute and fashion-model managers, which Initialize
 * creates together, plus delegates for attribute-change callbacks.
 */
using UnityEngine;
using telnorix.proto.msg;
using telnorix.proto.config;
using Assets.Script.Common;

public class CharacterControl
{
    public AvatarManager AvaManager;

    public AttributeManager AttrbtManager;

    public Avatar Ava;

    private GameObject _FashionModelScene;

    public FashionModelControl ModelPlayer;

    public delegate void UpdateAttribute();

    public UpdateAttribute UpdateAtt;

    public delegate void UpdateAttributeAlter(int DiscountSpecialFee, int EscapeProb, int GoodcardsProb, int BuildDiscount, int RollPrecision, int BuyDiscount, int IncreaseHonor);

    public UpdateAttributeAlter UpdateAlter;

    public void Initialize()
    {
        AvaManager = new AvatarManager();
        AvaManager.Initialize();
       
        AttrbtManager = new AttributeManager();
        AttrbtManager.Initialize();

        ModelPlayer = new FashionModelControl();
        ModelPlayer.Initialize();
    }

    public void Uninitialize()
    {
        
    }

    /// <summary>
    /// Builds an Avatar from the avatar config table for the key, attaches its config and attribute
    /// data, and runs Initialize before returning it. Ava is reassigned to a new Avatar before the
    /// lookup, even when the key is missing and null is returned.
    /// </summary>
    public Avatar CreatAvatarbyKey(int key)
    {
        Ava = new Avatar();
        if (Boot.Instance.AvatarConfigDate.GetAvatarDate(key) == null)
        {
            return null;
        }
        else
        {
            Ava.SetEquipID(key);
            Ava.AvaData = Boot.Instance.AvatarConfigDate.GetAvatarDate(key);
            Ava.AttData = Boot.Instance.AvatarConfigDate.GetAvatarAttributeDate(key);
            Ava.Initialize();
            return Ava;
        }
    }

}
