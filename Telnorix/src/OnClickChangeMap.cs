/*
 * Arrow button for the map carousel. On click it calls the parent MoveItemControl's MoveRight when
 * NextOrPre is 0, and MoveLeft for any other value.
 */
using UnityEngine;

public class OnClickChangeMap : MonoBehaviour
{

	//Show next or previous 
	public int NextOrPre;

	public MoveItemControl MoveItemControler;

	
	void Start()
    {
		MoveItemControler = transform.parent.GetComponent<MoveItemControl>();
	}


	void OnClick()
	{
		if (NextOrPre == 0)
		{
			MoveItemControler.MoveRight();
		}
		else
		{
			MoveItemControler.MoveLeft();
		}
	}
}
