/*
 * Shows one pop-up hint inside a UITableOnlyY. SetInfo sets the text, sizes the background to fit
 * and starts a timer. Update shrinks the item to zero after _Showtime seconds of real time, and
 * Finished destroys it and asks the table to lay out again. mTableOnlyY must be set before the
 * hint finishes.
 */
using System;
using System.Collections;
using UnityEngine;

public class HintItem : MonoBehaviour
{
	public UILabel mText;

	public UISprite mBG;

	private bool begin;

	private UITableOnlyY _tableOnlyY;

	private float variable;

	private float _Currenttime;

	private float mSpeed = 0.02f;

	private float _Showtime = 1f;

	private void Update()
	{
		// Uses realtimeSinceStartup, so the display time ignores Time.timeScale. begin is cleared
		// at once so that the tween starts only once.
		if (begin && Time.realtimeSinceStartup - _Currenttime >= _Showtime)
		{
			TweenScale tweenScale = TweenScale.Begin(base.gameObject, 0.1f, Vector3.zero);
			tweenScale.eventReceiver = base.gameObject;
			tweenScale.callWhenFinished = "Finished";
			begin = false;
		}
	}

	public void Finished()
	{
		// Detached first, so the table lays out without this hint even though the object only
		// goes at the end of the frame.
		base.transform.parent = null;
		UnityEngine.Object.Destroy(base.gameObject);
		_tableOnlyY.repositionNow = true;
	}

	private IEnumerator Reposition()
	{
		yield return 0;
		_tableOnlyY.repositionNow = true;
	}

	private void Init()
	{
		begin = false;
		mText.text = string.Empty;
		mBG.transform.localScale = Vector3.one;
	}

	public void SetInfo(string text)
	{
		Init();
		if (string.IsNullOrEmpty(text))
		{
			UnityEngine.Object.Destroy(base.gameObject);
			StartCoroutine(Reposition());
		}
		mText.text = text;
		mBG.height = mText.height + 20;
		_Currenttime = Time.realtimeSinceStartup;
		begin = true;
	}

	public UITableOnlyY mTableOnlyY
	{
		set
		{
			_tableOnlyY = value;
		}
	}
}
