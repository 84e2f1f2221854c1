/*
 * Shows six water particle objects while a collider tagged Hal is inside this object's trigger,
 * and hides them when it leaves; a static flag reports whether watering is on.
 */
using UnityEngine;

public class waterparticlescript : MonoBehaviour {

	public GameObject waterparticle1;
	public GameObject waterparticle2;
	public GameObject waterparticle3;
	public GameObject waterparticle4;
	public GameObject waterparticle5;
	public GameObject waterparticle6;


	/// <summary>
	/// Static, so one value is shared by every instance; with several of these scripts, whichever
	/// entered or exited last sets it.
	/// </summary>
	public static bool isWatereing;

	// Use this for initialization
	void Start () {
		isWatereing = false;
		
	}

	void OnTriggerEnter (Collider other) 
	{
		if(other.collider.tag.Equals("Hal"))
		{
			isWatereing = true;
			waterparticle1.SetActive(true);
			waterparticle2.SetActive(true);
			waterparticle3.SetActive(true);
			waterparticle4.SetActive(true);
			waterparticle5.SetActive(true);
			waterparticle6.SetActive(true);
		}
	}

	void OnTriggerExit (Collider other) 
	{
		if(other.collider.tag.Equals("Hal"))
		{
			waterparticle1.SetActive(false);
			waterparticle2.SetActive(false);
			waterparticle3.SetActive(false);
			waterparticle4.SetActive(false);
			waterparticle5.SetActive(false);
			waterparticle6.SetActive(false);
			
			isWatereing = false;
		}
	}
		
	// Update is called once per frame
	void Update () {
	
	}
}
