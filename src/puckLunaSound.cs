/*
 * Plays one of two collision sounds on the puck, throttled by the ArTestSfx flag. A hit on a
 * Player1 or Player2 object plays the first clip. Any other object except the two goal hitboxes
 * plays the second clip. Either sound clears the flag, and a 0.1-second coroutine sets it again.
 * Ongoing contact mutes AudioS2 and holds the flag clear, and leaving a contact restores full
 * volume.
 */
using UnityEngine;
using System.Collections;

public class puckLunaSound : MonoBehaviour 
{
	public AudioClip LunaSound1;
	public AudioClip LunaSound2;
	public AudioSource AudioS2;

	public bool ArTestSfx;
	public static puckLunaSound instance;
	void Start ()
	{
		
		instance=this;
		ArTestSfx=true;
	}
	void OnCollisionEnter(Collision collision )
	{
		if (ArTestSfx)
		{
			if (collision.gameObject.tag=="Player1"||collision.gameObject.tag=="Player2")
			{
				this.audio.PlayOneShot(LunaSound1);
				ArTestSfx=false;
			}
			else
			{
				if (collision.gameObject.tag=="GoalHitbox1"||collision.gameObject.tag=="GoalHitbox2")
				{
					
				}
				else
				{
					this.audio.PlayOneShot(LunaSound2);
					ArTestSfx=false;
				}
			}
	
			// StartCoroutine cannot run on an inactive object, so re-arming the flag is skipped
			// then. A goal-hitbox touch also reaches this call without playing a sound.
			if(this.gameObject.activeInHierarchy)
			{
				StartCoroutine(SfxFix());
			}
		}
				
	}
		
	/// <summary>
	/// Both branches do the same thing, so any continuing contact mutes AudioS2 and blocks new
	/// sounds on every physics step.
	/// </summary>
	void OnCollisionStay(Collision collision )
	{
		if (collision.gameObject.tag=="Player1"||collision.gameObject.tag=="Player2")
		{
			AudioS2.volume=0f;
			ArTestSfx=false;
			
		}
		else
		{
			AudioS2.volume=0f;
			ArTestSfx=false;
		}
		
	}
	void OnCollisionExit(Collision collision)
	{
		if (collision.gameObject.tag=="Player1"||collision.gameObject.tag=="Player2")
		{
			AudioS2.volume=1f;
		}
		else
		{
			AudioS2.volume=1f;
		}
		// Leaving a contact restarts the 0.1-second re-arm, so sounds resume shortly after objects
		// separate.
		if(this.gameObject.activeInHierarchy)
		{
			StartCoroutine(SfxFix());
		}
		
	}
	
	IEnumerator SfxFix()
	{
		yield  return  new WaitForSeconds(.1f);
		ArTestSfx=true;
	}
	
	
}
