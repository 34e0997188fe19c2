/*
 * On click, stores its index in the chat UI's Deleteindex and opens the delete confirmation page.
 * CustomItemUI fills in index and phrase.
 */
using UnityEngine;

public class DeleteCustomItemButton : MonoBehaviour
{

    public ulong index;

    public string phrase;

    void OnClick()
    {
        CommonFunction.DebugLog("index:  " + index, LogType.Log);
        CommonFunction.DebugLog("phrase: " + phrase, LogType.Log);
        Singleton<UISystem>.Instance.ChatUI.Deleteindex = index;
        Singleton<UISystem>.Instance.ChatUI._ui.DeleteCustomPage.SetActive(true);
    }
}
