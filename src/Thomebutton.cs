/*
 * Loads the scene named menu when this object is clicked.
 */
using UnityEngine;

public class Thomebutton : MonoBehaviour 
{
	public void OnMouseDown()
	{
		
		Application.LoadLevel("menu");
	}
	
	
	
	
	
	
}
