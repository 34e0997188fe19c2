/*
 * Binds a prop skill message's icon, quality, name, description and background by child name as
 * soon as the object wakes. It also starts a coroutine that destroys the object after
 * DurationTime, six seconds. Because that timer starts in Awake, it counts from creation, not from
 * when the message is filled in.
 */
using System;
using System.Collections;
using UnityEngine;

public class SkillMsgMove : MonoBehaviour
{
	public Vector3 TargetPoint;

	private UISprite PropIcon;

	private UISprite PropQuality;

	private UILabel PropName;

	private UILabel PropSkillIntroduce;

	private UISprite PropBg;

	private float DurationTime = 6f;

	private void Awake()
	{
		PropIcon = base.transform.FindChild("PropIcon").GetComponent<UISprite>();
		PropQuality = base.transform.FindChild("PropQuality").GetComponent<UISprite>();
		PropName = base.transform.FindChild("PropName").GetComponent<UILabel>();
		PropSkillIntroduce = base.transform.FindChild("SkillIntro").GetComponent<UILabel>();
		PropBg = base.transform.FindChild("PropBg").GetComponent<UISprite>();
		StartCoroutine(DestroySelf());
	}

	private IEnumerator DestroySelf()
	{
		yield return new WaitForSeconds(DurationTime);
		UnityEngine.Object.Destroy(base.gameObject);
	}

	private void Update()
	{
	}
}
