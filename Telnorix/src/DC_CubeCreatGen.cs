/*
 * Once startTime seconds of frame time have built up, spawns one copy of m_cube at this object's
 * position and rotation, as its child.
 */
using UnityEngine;

public class DC_CubeCreatGen : MonoBehaviour {
	public Transform m_cube;
	public float  startTime;
	
	private bool creatI;

	private float timer;

	protected Transform m_transform;
	
	// Use this for initialization
	void Start () {
		m_transform=transform;
	}
	
	// Update is called once per frame
	void Update () {
		
		timer+=Time.deltaTime;
		if(timer>=startTime&&creatI==false)
		{
			Transform go=Instantiate(m_cube,m_transform.position,m_transform.rotation) as Transform;
			
			if(go){
				go.parent=m_transform;
			}
			
			// Set even when the cast yields null, so only one spawn is ever attempted.
			creatI=true;
		}
	}
}
