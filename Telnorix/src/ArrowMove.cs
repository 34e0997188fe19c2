/*
 * Moves this object up and down along its local Y axis without stopping. It turns downward once it
 * passes UpRange and upward once it drops below DownRange, travelling at Speed units per second.
 */
using UnityEngine;

public class ArrowMove : MonoBehaviour
{
	public float UpRange;
	public float DownRange;
	public float Speed;
	private Vector3 MoveDirection = Vector3.zero;

	// Use this for initialization
	void Start ()
	{
		MoveDirection = new Vector3 (0,Speed,0);
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (this.gameObject.transform.localPosition.y > UpRange)
		{
			MoveDirection = new Vector3 (0,-Speed,0);
		}
		if(this.gameObject.transform.localPosition.y < DownRange)
		{
			MoveDirection = new Vector3 (0,Speed,0);
		}
		this.gameObject.transform.localPosition += MoveDirection*Time.deltaTime;
	}
}
