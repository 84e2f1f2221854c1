using UnityEngine;

/// <summary>
/// Holds no state or behaviour; attaching it changes nothing.
/// </summary>
public class watertractorbarfill : MonoBehaviour {


	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	 
}
