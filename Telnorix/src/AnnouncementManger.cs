/*
 * Shows announcement text one message at a time in the role message UI. AddAnnouncementInfo queues
 * messages. While isCreat is set, FixedUpdate waits until RoleMessageUI is open and its
 * announcement container exists, then calls CreatAnnouncement and clears the flag.
 * CreatAnnouncement clones a label prefab at a fixed offset under the container and fills it with
 * the next message. DeleteAnnouncementItem destroys everything under the container except objects
 * that share the container's name.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AnnouncementManger : MonoSingleton<AnnouncementManger>
{

    private Queue<string> mAnnouncementInfo = new Queue<string>();
    //创建公告Item起始点
    private float initPosX = 646f;

    private GameObject _announcementItem;
    private bool _isCreat;

    public void Initialize()
    {
        if (_announcementItem == null)
        {
            _announcementItem = ResourceLoadManager.Instance.LoadPrefab("Prefabs_Ui/ItemPrefabs/AnnouncementInfoItem");
        }
    }

    public void DeleteAnnouncementItem()
    {
        if (Singleton<UISystem>.Instance.MainPlayerMessageUI._ui == null || Singleton<UISystem>.Instance.MainPlayerMessageUI._ui.AnnouncementObj==null)
        {
            return;
        }
     
        Transform[] announcementobj = Singleton<UISystem>.Instance.MainPlayerMessageUI._ui.AnnouncementObj.GetComponentsInChildren<UnityEngine.Transform>();

        for (int i = 0; i < announcementobj.Length; i++)
        {
            // GetComponentsInChildren also returns the container itself, so it is excluded by
            // comparing names.
            if (announcementobj[i] && announcementobj[i].gameObject.name != Singleton<UISystem>.Instance.MainPlayerMessageUI._ui.AnnouncementObj.name)
            {
                Destroy(announcementobj[i].gameObject);
            }

        }

    }

    public void AddAnnouncementInfo(string info)
    {
        mAnnouncementInfo.Enqueue(info);
    }

    public void FixedUpdate()
    {
        if (_isCreat)
        {
			if(!Singleton<UISystem>.Instance.OpeningUI.Contains("RoleMessageUI")){
				return;
			}
            if (Singleton<UISystem>.Instance.MainPlayerMessageUI._ui == null||Singleton<UISystem>.Instance.MainPlayerMessageUI._ui.AnnouncementObj==null)
            {
                CommonFunction.DebugLog("UISystem.Instance.MainPlayerMessageUI._ui== null|", LogType.Error);
                return;
            }
            if (mAnnouncementInfo.Count > 0)

            {
                CreatAnnouncement();
                _isCreat = false;
            }
        }
    }

    public bool isCreat
    {
        get { return _isCreat; }
        set { _isCreat = value; }
    }

    /// <summary>
    /// 创建公告Item
    /// </summary>
    public void CreatAnnouncement()
    {
        // With nothing queued, the flag is set again so FixedUpdate retries once a message is
        // queued.
        if (mAnnouncementInfo.Count <= 0)
        {
            _isCreat = true;
            return;
        }
        if (_announcementItem == null)
        {
            _announcementItem = ResourceLoadManager.Instance.LoadPrefab("Prefabs_Ui/ItemPrefabs/AnnouncementInfoItem");
        }
        GameObject item = Instantiate(_announcementItem) as GameObject;
        item.transform.parent = Singleton<UISystem>.Instance.MainPlayerMessageUI._ui.AnnouncementObj;
        item.transform.localPosition = new Vector3(initPosX, 0, 0);
        item.transform.localScale = Vector3.one;

        UILabel label = item.GetComponent<UILabel>();
        label.text = mAnnouncementInfo.Dequeue();
        // The message just shown is re-queued when it was the last one, so the queue never empties
        // once filled and the next creation repeats that message.
        if (mAnnouncementInfo.Count <= 0)
        {
            mAnnouncementInfo.Enqueue(label.text);
        }
    }

}
