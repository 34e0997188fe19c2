/*
 * Animates a money-change popup. SetMoneyNum picks the add or reduce marker, then a chain of
 * coroutines raises Progress by DelayTime/TotleTime every DelayTime seconds. Each step moves
 * CurrentNum from the start value toward the end value, and Update writes CurrentNum to the label
 * every frame. A separate coroutine hides the popup after DesTime and re-enables the normal
 * message object for player slot UIPos 1 to 4. Init must run before SetMoneyNum.
 */
using System;
using System.Collections;
using UnityEngine;

public class MoneyChangeEffect : MonoBehaviour
{
	private int StartNum;

	private int EndNum;

	public float DelayTime;

	private UILabel cashnum;

	public float TotleTime;

	private float Progress;

	public int CurrentNum;

	public float DesTime;

	public int UIPos;

	private GameObject add;

	private GameObject reduce;

	public void Init()
	{
		add = base.transform.FindChild("Add").gameObject;
		reduce = base.transform.FindChild("Reduce").gameObject;
		cashnum = base.transform.FindChild("CashNum").GetComponent<UILabel>();
	}

	private void Update()
	{
		cashnum.text = GetMoneyString(CurrentNum);
	}

	public string GetMoneyString(int n)
	{
		return CommonFunction.CutNumber(n);
	}

	public void MoneyChange(float temp, int TotleNum)
	{
		if (!((double)Progress >= 1.0))
		{
			StartCoroutine(Change(temp, TotleNum));
		}
	}

	private IEnumerator Change(float temp, int TotleNum)
	{
		yield return new WaitForSeconds(DelayTime);
		Progress += temp;
		// The value is clamped at EndNum in the direction of change. For start 100, end 200 and
		// step 0.3 it gives 130, 160 and 190, and the next step would give 220 but holds at 200.
		int num = StartNum + (int)((float)TotleNum * Progress);
		if (TotleNum > 0 && num > EndNum)
		{
			num = EndNum;
		}
		if (TotleNum < 0 && num < EndNum)
		{
			num = EndNum;
		}
		CurrentNum = num;
		if (!((double)Progress >= 1.0))
		{
			MoneyChange(temp, TotleNum);
		}
	}

	public void SetMoneyNum(int startNum, int endNum)
	{
		if (startNum > endNum)
		{
			reduce.SetActive(true);
			add.SetActive(false);
		}
		else
		{
			reduce.SetActive(false);
			add.SetActive(true);
		}
		StartNum = startNum;
		CurrentNum = startNum;
		EndNum = endNum;
		Progress = 0f;
		float temp = DelayTime / TotleTime;
		MoneyChange(temp, endNum - startNum);
		StartCoroutine(DestroyTips());
	}

	public IEnumerator DestroyTips()
	{
		yield return new WaitForSeconds(DesTime);
		base.gameObject.SetActive(false);
		switch (UIPos)
		{
		case 1:
			Singleton<UISystem>.Instance.GameUI._ui._p1MsgNormal.SetActive(true);
			break;
		case 2:
			Singleton<UISystem>.Instance.GameUI._ui._p2MsgNormal.SetActive(true);
			break;
		case 3:
			Singleton<UISystem>.Instance.GameUI._ui._p3MsgNormal.SetActive(true);
			break;
		case 4:
			Singleton<UISystem>.Instance.GameUI._ui._p4MsgNormal.SetActive(true);
			break;
		}
	}
}
