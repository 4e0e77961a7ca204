/*
 * A trigger zone that keeps a puck's direction of travel but sets its speed to exactly 50.
 */
using UnityEngine;

public class SpeederScript : MonoBehaviour 
{
	void OnTriggerEnter( Collider collision)
	{
		if (collision.gameObject.tag=="Puck")
		{
			collision.gameObject.rigidbody.velocity=(collision.gameObject.rigidbody.velocity.normalized*50f);

		}
		
	}


}
