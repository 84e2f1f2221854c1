using UnityEngine;

public class TrailCreator : MonoBehaviour {

	// Object with the trail renderer, copied for each trail
	public GameObject trailPrefab;
	// Trail being drawn now, null when there is none
	public GameObject trail;

	public void GenerateTrail () {
		DetachTrail ();
		trail = Instantiate (trailPrefab);
		// Parented, so it follows this object
		trail.transform.parent = transform;
	}

	public void DetachTrail () {
		if (trail != null) {
			// Left where it was drawn
			trail.transform.parent = null;
			trail = null;
		}
	}
}
