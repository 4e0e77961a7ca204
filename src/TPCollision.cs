/*
 * Sets hit on AITriplePuckScript.instance whenever an object tagged Puck collides with this one.
 */
using UnityEngine;

public class TPCollision : MonoBehaviour 
{
	void OnCollisionEnter(Collision collision)
	
	{
		if (collision.gameObject.tag=="Puck")
		{
			AITriplePuckScript.instance.hit=true;
		}
	}
	
	
}
