/*
 * A trigger that moves a puck to a random spot, picking x and z independently from fixed lists and
 * keeping its height.
 */
using UnityEngine;

public class WhirlPoolScript : MonoBehaviour 
{
	GameObject puck;
	public float[] SpotsX= new float[] {-5f,-5f,-4f,-2f,2f,3f,4f,5f};
	public float[] SpotsZ= new float[] {-6f,-5f,-5f,-4f,-2f,2f,3f,4f,5f,6f};

	void OnTriggerEnter( Collider collision)
	{
		if (collision.gameObject.tag=="Puck")
		{
			puck=collision.gameObject;
			// Random.Range with integer bounds excludes the upper bound, so every index is valid.
			// Repeated entries, such as -5, come up more often.
			puck.transform.position=new Vector3(SpotsX[Random.Range(0,SpotsX.Length)],puck.transform.position.y,SpotsZ[Random.Range(0,SpotsZ.Length)]);
		}


	}
	
	
}
