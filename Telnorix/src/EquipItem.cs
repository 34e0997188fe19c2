/*
 * Shows one expired avatar's icon. SetInfo looks up the icon name in the avatar config by ID and
 * loads that texture from avatarICON.
 */
using UnityEngine;

public class EquipItem : MonoBehaviour
{
    public  UITexture propIcon;

    public void  SetInfo(uint avaID)
    {
        propIcon = transform.gameObject.transform.FindChild("PropIcon").GetComponent<UITexture>();
        var icon=Boot.Instance.AvatarConfigDate.GetAvatarDate((int)avaID).Icon;
        propIcon.mainTexture = ResourceLoadManager.Instance.GetResources("avatarICON/" + icon, true) as Texture2D;
    }
}
