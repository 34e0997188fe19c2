/*
 * Shows one custom chat phrase, keyed by index in ChatMoudle's CustomItems, and refreshes whenever
 * the chat UI raises UpdateCustomsContents. When the key is present it shows the phrase and a
 * delete button primed with its index and text. When index is 0 with no entry it shows an empty
 * slot with an add button. A click copies the shown text into the chat input.
 */
using UnityEngine;

public class CustomItemUI : MonoBehaviour
{

    public ulong index;

    public UILabel Text;

    public DeleteCustomItemButton DelCustomButtonIndex;

    public DeleteCustomItemButton DelCustomButtonPhrase;
    public GameObject AddButton;

    public GameObject DeleteButton;
    // Use this for initialization
    void Start()
    {
        Text = this.gameObject.transform.FindChild("Text").GetComponent<UILabel>();

        // Both fields get the same DeleteCustomItemButton component on DeleteButton, so setting
        // index on one and phrase on the other fills a single object.
        DelCustomButtonIndex = this.gameObject.transform.FindChild("DeleteButton").GetComponent<DeleteCustomItemButton>();
        DelCustomButtonPhrase = this.gameObject.transform.FindChild("DeleteButton").GetComponent<DeleteCustomItemButton>();
        AddButton = this.gameObject.transform.FindChild("AddButton").gameObject;
        DeleteButton = this.gameObject.transform.FindChild("DeleteButton").gameObject;
        Singleton<UISystem>.Instance.ChatUI.UpdateCustomsContents += UpdateItem;
        UpdateItem();
    }

    void OnDestroy()
    {
        Singleton<UISystem>.Instance.ChatUI.UpdateCustomsContents -= UpdateItem;
    }

    public void UpdateItem()
    {

        // If the key is missing and index is not 0, nothing changes, so the previous text and
        // buttons stay as they were.
        if (Singleton<ChatMoudle>.Instance.CustomItems.ContainsKey(index))
        {
            Text.text = Singleton<ChatMoudle>.Instance.CustomItems[index].CInfo;
            DelCustomButtonIndex.index = index;
            DelCustomButtonPhrase.phrase = Text.text;
            AddButton.SetActive(false);
            DeleteButton.SetActive(true);

        }
        else if (index == 0)
        {
            Text.text = string.Empty;
            AddButton.SetActive(true);
            DeleteButton.SetActive(false);
        }
    }

    void OnClick()
    {
        Singleton<UISystem>.Instance.ChatUI.InputText = Text.text;
        Singleton<UISystem>.Instance.ChatUI.SetInputLabel();
        CommonFunction.DebugLog(Text.text, LogType.Log);
    }
}
