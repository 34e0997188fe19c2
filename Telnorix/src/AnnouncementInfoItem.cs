/*
 * Moves the item left each FixedUpdate, sets the manager's isCreat flag once position plus label
 * width drops below 259, and destroys the item when that sum drops below -3.
 */
using UnityEngine;

public class AnnouncementInfoItem : MonoBehaviour 
{
	public UILabel  mInfoLb;
	private Transform mTransform;

	public float _speed = 5f;


	private bool _isMove = true;
	private bool _isCreat = true;
	private float changeLbPosX = 259;





	public void Start()
	{
		mTransform = transform;
	}

	void FixedUpdate()
	{
		if(_isMove)
		{
			mTransform.Translate(-Time.deltaTime * _speed, 0, 0);

			if(_isCreat)
			{
				if(mTransform.localPosition.x + mInfoLb.width < changeLbPosX)
				{
					MonoSingleton<AnnouncementManger>.Instance.isCreat = true;
					// Cleared so the manager's flag is set only once per item.
					_isCreat = false;
				}
			}

			if(mTransform.localPosition.x + mInfoLb.width < -3)
			{
				Destroy(this.gameObject);
				_isMove = false;
			}
		}



	}
}
