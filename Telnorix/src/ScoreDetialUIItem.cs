/*
 * Shows one scoring method's name and title and binds its detail button. A null data leaves the
 * labels unchanged and the button unbound, and _UI keeps the first HallUI passed in.
 */
using UnityEngine;

public class ScoreDetialUIItem : MonoBehaviour
{
	private RankDetialItem data;

	public UILabel title;

	public UILabel content;

	public UIButton detialButton;

	private HallUI _UI;

	public void SetInfo(RankDetialItem data, HallUI ui)
	{
		this.data = data;
		if (_UI == null)
		{
			_UI = ui;
		}
		if (data != null)
		{
			UIEventListener.Get(detialButton.gameObject).onClick = buttonClicked;
			title.text = data.methodName;
			content.text = data.methodTitle;
		}
	}

	public void buttonClicked(GameObject go)
	{
		setInfo();
	}

	public void setInfo()
	{
	}

	public void buttonScoreClosed(GameObject go)
	{
	}
}
