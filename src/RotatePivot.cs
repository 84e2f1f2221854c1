using UnityEngine;

public class RotatePivot : MonoBehaviour {

	// Transform whose vertical-axis rotation the pivot imitates
	public Transform myTransform;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Only local yaw is copied; pitch and roll stay zero.
		transform.localEulerAngles = new Vector3 (0, myTransform.localEulerAngles.y, 0);
	}
}
