/*
 * Renders one chat message through the chat UI's ParseStr with a width of 910. It passes 1 when
 * the sender name equals the exact system-announcement string and 2 otherwise.
 */
using UnityEngine;

public class MsgItemInfo : MonoBehaviour
{

    public string playerName;

    public string info;


    public void UpdateItem()
    {
        #region test
        if (playerName == "sistem Pengumuman：")
        {
            Singleton<UISystem>.Instance.ChatUI.ParseStr(playerName, info, this.transform, 1, 910f);
        }
        else
        {
            Singleton<UISystem>.Instance.ChatUI.ParseStr(playerName, info, this.transform, 2, 910f);
        }

        #endregion
    }
}
