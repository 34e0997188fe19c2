/*
 * Shows one preset chat phrase chosen by index. On Start it binds its label, subscribes to the
 * chat UI's AddCommon event and fills the text. A click copies the text into the chat input. On
 * destroy it unsubscribes only if the chat UI still exists.
 */
using UnityEngine;

public class CommonLanguageItemUI : MonoBehaviour
{

    public int index;

    public UILabel Text;

    // Use this for initialization
    void Start()
    {
        Text = this.gameObject.transform.FindChild("Text").GetComponent<UILabel>();

        Singleton<UISystem>.Instance.ChatUI.AddCommon += UpdateItem;
        UpdateItem();
    }

    void OnDestroy()
    {
        if (Singleton<UISystem>.Instance.ChatUI != null)
        {
            Singleton<UISystem>.Instance.ChatUI.AddCommon -= UpdateItem;
        }
    }

    void UpdateItem()
    {
       
     
        if (MonoSingleton<Boot>.Instance.CommonLanguageConfigDate.GetCommomDate(index) != null)
        {
            Text.text = MonoSingleton<Boot>.Instance.CommonLanguageConfigDate.GetCommomDate(index).CInfo; 
        }
    }

    void OnClick()
    {
        Singleton<UISystem>.Instance.ChatUI.InputText = Text.text;
        Singleton<UISystem>.Instance.ChatUI.SetInputLabel();
        CommonFunction.DebugLog(Text.text, LogType.Log);
    }
}
