/*
 * Drains a UISlider from full toward empty as CurrentTime counts down from MaxTime, and stops
 * updating once CurrentTime drops below zero.
 */
using UnityEngine;

public class PlayerTurnCountDown : MonoBehaviour
{
	private UISlider countdown;

	public float MaxTime = 10f;

	public float CurrentTime = 10f;

	private void Start()
	{
		countdown = base.gameObject.GetComponent<UISlider>();
	}

	private void Update()
	{
		if (CurrentTime >= 0f)
		{
			CurrentTime -= Time.deltaTime;
			countdown.value = CurrentTime / MaxTime;
		}
	}
}
