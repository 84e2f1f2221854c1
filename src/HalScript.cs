/*
 * Reacts to colliders tagged "Hal" passing through this object's trigger: entering makes every
 * TrailCreator in the scene generate a trail, and exiting makes each one detach it.
 */
using System;
using UnityEngine;

public class HalScript : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{

	}

	// Update is called once per frame
	void Update ()
	{

	}

	void OnTriggerEnter (Collider other)
	{
		if (other.collider.tag.Equals ("Hal")) {
			ActiveTrailRenderer ();
		}
	}

	void OnTriggerExit (Collider other)
	{
		if (other.collider.tag.Equals ("Hal")) {
			DeActiveTrailRenderer ();
		}
	}

	void ActiveTrailRenderer ()
	{
		// The scene is searched anew on each entry, so TrailCreators added after startup are also
		// reached.
		TrailCreator[] trails = FindObjectsOfType<TrailCreator> ();
		foreach (TrailCreator trail in trails) {
			trail.GenerateTrail ();
		}
	}

	void DeActiveTrailRenderer ()
	{
		// Searched again rather than reused, so this set can differ from the one found on entry.
		TrailCreator[] trails = FindObjectsOfType<TrailCreator> ();
		foreach (TrailCreator trail in trails) {
			trail.DetachTrail ();
		}
	}
}
