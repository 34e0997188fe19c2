/*
 * Shows one emoticon by sID. Start looks up its sprite name in the smilies config and greys the
 * icon out unless the player has bought that ID. Clicking a bought one puts a tag wrapping the
 * sprite name into the chat input and passes the ID and the tag to the chat UI.
 */
using UnityEngine;

public class ExpressionItemUI : MonoBehaviour
{

    public int sID;
    public string sName;
    //用来点击查看Icon图片名
    public UISprite IconName;
    //是否可以使用表情
    private bool _canUse = false;
    // Use this for initialization
    void Start()
    {
        IconName = this.gameObject.transform.FindChild("PropIcon").GetComponent<UISprite>();
        UpdateItem();
    }

    void UpdateItem()
    {
        //用来判断有没有该ID的表情包
        if (MonoSingleton<Boot>.Instance.SmiliesConfigDate.GetSmiliesDate(sID) != null)
        {
            //设置表情是哪一个
            IconName.spriteName = MonoSingleton<Boot>.Instance.SmiliesConfigDate.GetSmiliesDate(sID).IconName;
            //传名字
            sName = IconName.spriteName;
        }

        // Ownership is checked even when the config has no entry for sID. In that case sName keeps
        // its previous value.
        _canUse = Singleton<MainPlayer>.Instance.BoughtExpression.Contains(sID);
        //用来判断这个表情包是什么颜色
        if (_canUse)
        {
            IconName.color = Color.white;
        }
        else
        {
            IconName.color = Color.gray;
        }
    }

    void OnClick()
    {
        //还没购买表情包
        if (!_canUse)
        {
            return;
        }
        //摆正聊天表情位置
        string t = "*#img=" + sName + "#*";

        //设置输入框中给的值
        Singleton<UISystem>.Instance.ChatUI.InputText = t;

        //设置标签使用
        Singleton<UISystem>.Instance.ChatUI.SetInputLabel();

        Singleton<UISystem>.Instance.ChatUI.AddExpression(sID, t);

        //输出一下,看看表情
        CommonFunction.DebugLog(t, LogType.Log);
    }
}
