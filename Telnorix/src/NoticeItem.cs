/*
 * Shows one update notice in a list. SetInfo stores the notice data and shows a loading overlay,
 * and SetTexture later hides the overlay and displays the image.
 */
using UnityEngine;

public class NoticeItem : MonoBehaviour
{
    
    public UITexture Texture;
    public GameObject Loadingpage;
    private UpdateNoticeFileData _data;
    
	public UpdateNoticeFileData mNoticeFileData
    {
        get { return _data; }
    }
	
    public void Initialize ()
    {
        Loadingpage = this.gameObject.transform.FindChild("Loading").gameObject;
        Texture = this.gameObject.transform.FindChild("Texture").GetComponent<UITexture>();
    }
	
    /// <summary>
    /// Calls Initialize each time to look up the children, so SetInfo must come before SetTexture.
    /// </summary>
    public void SetInfo(UpdateNoticeFileData vData)
    {
        Initialize();
        _data = vData;
        Loadingpage.SetActive(true);
    }
	
    public void SetTexture(Texture2D tex)
    {
        Loadingpage.SetActive(false);
        Texture.mainTexture = tex;
    }
}
