/// <summary>
/// 聊天中的子组件，如常用短语按钮，自定义按钮等
/// </summary>
using UnityEngine;

/// <summary>
/// 自定义物品里添加按钮
/// </summary>
public class AddCustomItemButton : MonoBehaviour
{
    private void OnClick()
    {
        // Only makes the add page visible; the page's own buttons handle confirming or cancelling.
        Singleton<UISystem>.Instance.ChatUI._ui.AddCustomPage.SetActive(true);
    }
}
