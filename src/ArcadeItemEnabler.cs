/*
 * Switches on the optional table items that missions request and keeps the rotating ones turning.
 * The public methods only activate objects, two or four at a time, and nothing here turns them off
 * again. Update rotates seven of the referenced objects around their y axis every frame.
 */
using UnityEngine;

public class ArcadeItemEnabler : MonoBehaviour {

    public static ArcadeItemEnabler ExtraControl;
	public GameObject Barrier1;
    public GameObject Barrier2;
	
    public GameObject Speeder1;
    public GameObject Speeder2;
    public GameObject Slower1;
    public GameObject Slower2;
    public GameObject Propeller1;
    public GameObject Propeller2;
    
    public GameObject BarrierMoving;
    public GameObject BarrierDragger;
    
    public GameObject Puck;
    
    public GameObject BadPuckScriptHolder;
    
    public GameObject TeleporterM1;
    public GameObject TeleporterM2;
    public GameObject TeleporterS1;
    public GameObject TeleporterS2;
    public GameObject TeleporterS3;
    public GameObject TeleporterS4;
    
    public GameObject MillBase;
    public GameObject Mill;
	// Use this for initialization
	void Start () {
	ExtraControl = this;
	}
	
	public void Barriers()
	{
		Barrier1.SetActive(true);
		Barrier2.SetActive(true);
	}
	
	public void Propellers()
	{
		Propeller1.SetActive(true);
		Propeller2.SetActive(true);
	}
	
	public void Speeders()
	{
		Speeder1.SetActive(true);
		Speeder2.SetActive(true);
	}
	public void Slowers()
	{
		Slower1.SetActive(true);
		Slower2.SetActive(true);
	}

	/// <summary>
	/// The only method here that also moves the puck as well as activating objects.
	/// </summary>
	public void BarrierM()
	{
	this.BarrierMoving.SetActive(true);
	BarrierDragger.SetActive(true);
	Puck.transform.position = new Vector3 (0, 0.05f, 4); //center M35
	}
	
	public void BadPuck()
	{
	BadPuckScriptHolder.SetActive(true);
	}
	public void Teleporters()
	{
	TeleporterM1.SetActive(true);
	TeleporterM2.SetActive(true);
	}
	public void Teleporters2()
	{
	TeleporterS1.SetActive(true);
	TeleporterS2.SetActive(true);
	TeleporterS3.SetActive(true);
	TeleporterS4.SetActive(true);
	}
	public void Mill40()
	{
	Mill.SetActive(true);
	MillBase.SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {
		// Degrees per second, so the items turn at the same speed at any frame rate.
		Speeder1.transform.Rotate(0.0f, 10.0f * Time.deltaTime, 0.0f);
		Speeder2.transform.Rotate(0.0f, 10.0f * Time.deltaTime, 0.0f);
		Slower1.transform.Rotate(0.0f, 1.0f * Time.deltaTime, 0.0f);
		Slower2.transform.Rotate(0.0f, 1.0f * Time.deltaTime, 0.0f);
		Propeller1.transform.Rotate(0.0f, 20.0f * Time.deltaTime, 0.0f);
		// The negative rate spins the second propeller the opposite way.
		Propeller2.transform.Rotate(0.0f, -20.0f * Time.deltaTime, 0.0f);
		Mill.transform.Rotate(0.0f, -2.0f * Time.deltaTime, 0.0f);
	}
}
