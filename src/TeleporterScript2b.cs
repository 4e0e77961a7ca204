/*
 * Works like the other 8-unit teleporter, but the 0.4 x nudge has the opposite sign. For example,
 * a puck at (2, y, -5) lands at (-2.4, y, 3), and one at z = 0 is not moved.
 */
using UnityEngine;

public class TeleporterScript2b : MonoBehaviour 
{
	
	GameObject puck;
	
	void OnTriggerEnter( Collider collision)
	{
		puck=collision.gameObject;
		if (collision.gameObject.tag=="Puck")
		{
			if(puck.transform.position.z<0)
			{
				puck.transform.position=new Vector3(-puck.transform.position.x-.4f,puck.transform.position.y,puck.transform.position.z+8f);
			}
			else if(puck.transform.position.z>0)
			{
				puck.transform.position=new Vector3(-puck.transform.position.x+.4f,puck.transform.position.y,puck.transform.position.z-8f);
			}
		}
		
		
	}
	
	
}
