/*
 * A trigger that mirrors a puck's x position and moves it 1.4 units toward z = 0, keeping its
 * height. For example, a puck at (2, y, -3) lands at (-2, y, -1.6). A puck exactly at z = 0 is not
 * moved.
 */
using UnityEngine;

public class TeleporterScript : MonoBehaviour 
{

	GameObject puck;
	
	void OnTriggerEnter( Collider collision)
	{
		puck=collision.gameObject;
		if (collision.gameObject.tag=="Puck")
		{
				if(puck.transform.position.z<0)
				{
					puck.transform.position=new Vector3(-puck.transform.position.x,puck.transform.position.y,puck.transform.position.z+1.4f);
				}
				else if(puck.transform.position.z>0)
				{
					puck.transform.position=new Vector3(-puck.transform.position.x,puck.transform.position.y,puck.transform.position.z-1.4f);
				}
		}


	}
	
	
}
