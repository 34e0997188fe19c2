/*
 * Destroys a chat bubble a fixed time after it starts or is given text. Start and SetInfo record a
 * real-time start. Update compares the elapsed real time with the show time, then destroys the
 * object and hides its parent. Empty or null text destroys the bubble at once.
 */
using UnityEngine;


public class BubbleChart : MonoBehaviour
{
    public UISprite mBG;
    private bool isbegin;
    //设置聊天渐变速度   	
    public float mSpeed = 0.02f;
    private float variable = 0.0f;
    //设置聊天停留时间 
    private float _Showtime = 6.0f;

    private float _Currenttime;

    UILabel[] text;
    UISprite[] face;

    
    void Start()
    {
        isbegin = true;
        
        //计算开始时间
        _Currenttime = Time.realtimeSinceStartup;
    }


    public void SetInfo(string str, bool isfadedown = false)
    {
        if (string.IsNullOrEmpty(str))
        {
            Object.Destroy(base.gameObject);
            return;
        }
        
        isbegin = true;
        //计算开始时间
        _Currenttime = Time.realtimeSinceStartup;
    }


    // Update is called once per frame
    void Update()
    {
    
        // Elapsed time uses realtimeSinceStartup, so the 6-second stay is not affected by
        // Time.timeScale.
        if(isbegin &&Time.realtimeSinceStartup - _Currenttime>=_Showtime)
        {
            Object.Destroy(base.gameObject);
            isbegin = false;
            gameObject.transform.parent.gameObject.SetActive(false);
        }
	}
    

}
