/*
 * Fades a full-screen sprite out, then destroys its parent and clears LoadingModule's IsTransition
 * flag.
 */
using UnityEngine;

public class Transition : MonoBehaviour
{
	public UISprite current;

	private float countdowntime = 0.35f;

	private void Start()
	{
		current = base.gameObject.GetComponent<UISprite>();
		current.color = new Color(1f, 1f, 1f, 1f);
	}

	private void Update()
	{
		countdowntime -= Time.deltaTime;
		// Lerp clamps t to the range 0 to 1, so alpha equals the remaining time: about 0.35 at
		// first, falling to 0 over 0.35 seconds.
		current.color = Color.Lerp(new Color(1f, 1f, 1f, 0f), new Color(1f, 1f, 1f, 1f), countdowntime);
		if (countdowntime <= 0f)
		{
			Object.Destroy(base.gameObject.transform.parent.gameObject);
			Singleton<LoadingModule>.Instance.IsTransition = false;
		}
	}
}
