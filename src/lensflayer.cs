/*
 * Blinks two pairs of objects in turn: half a second after start the first pair shows while the b
 * pair hides, then the pairs swap every 0.6 seconds.
 */
using UnityEngine;

public class lensflayer : MonoBehaviour {

	public GameObject lensflayer1;
	public GameObject lensflayer2;

	public GameObject lensflayerb1;
	public GameObject lensflayerb2;



	// Use this for initialization
	void Start () {
		Invoke ("lensFlayer1", 0.5f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void lensFlayer1 () {
		
		lensflayerb1.SetActive (false);
		lensflayerb2.SetActive (false);

		lensflayer1.SetActive (true);
		lensflayer2.SetActive (true);


		// Schedules the swap back, so the two methods keep calling each other with no end.
		Invoke ("lensFlayer2", 0.6f);
	}

	public void lensFlayer2 () {

		lensflayer1.SetActive (false);
		lensflayer2.SetActive (false);

		lensflayerb1.SetActive (true);
		lensflayerb2.SetActive (true);


		Invoke ("lensFlayer1", 0.6f);
	}
}
