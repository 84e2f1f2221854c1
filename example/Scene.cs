/*
 * Builds one of each script on its own game object, wires their fields as the editor would, then
 * drives them by hand. Main prints the yaw after one pivot Update, sends the Hal collider's
 * trigger enter and exit to the field and water scripts, then steps twenty 0.1 s frames, printing
 * which flare set is lit.
 */
using System;
using UnityEngine;

// Builds a scene as the editor would, then plays it
public class Scene {

	/// <summary>
	/// Initializers run before the constructor; each Add also joins the stub's static component
	/// list, shared by every Scene.
	/// </summary>
	public Collider hal = Add<Collider> ();
	public RotatePivot pivot = Add<RotatePivot> ();
	public TrailCreator wheel = Add<TrailCreator> ();
	public HalScript field = Add<HalScript> ();
	public waterparticlescript water = Add<waterparticlescript> ();
	public lensflayer flare = Add<lensflayer> ();

	static T Add<T> () where T : Component, new () {
		return new GameObject ().AddComponent<T> ();
	}

	// Particles and flares start dark
	static GameObject Off () {
		GameObject part = new GameObject ();
		part.SetActive (false);
		return part;
	}

	public Scene () {
		hal.gameObject.tag = "Hal";
		pivot.myTransform = new Transform ();
		wheel.trailPrefab = new GameObject ();
		water.waterparticle1 = Off ();
		water.waterparticle2 = Off ();
		water.waterparticle3 = Off ();
		water.waterparticle4 = Off ();
		water.waterparticle5 = Off ();
		water.waterparticle6 = Off ();
		flare.lensflayer1 = Off ();
		flare.lensflayer2 = Off ();
		flare.lensflayerb1 = Off ();
		flare.lensflayerb2 = Off ();
		// Start runs only through these calls, after all particle and flare fields are set.
		water.SendMessage ("Start");
		flare.SendMessage ("Start");
	}

	static void Main () {
		Scene scene = new Scene ();
		scene.pivot.myTransform.localEulerAngles = new Vector3 (20, 90, 5);
		scene.pivot.SendMessage ("Update");
		Console.WriteLine ("yaw {0}", scene.pivot.transform.localEulerAngles.y);
		foreach (string message in new[] { "OnTriggerEnter", "OnTriggerExit" }) {
			scene.field.SendMessage (message, scene.hal);
			scene.water.SendMessage (message, scene.hal);
			Console.WriteLine ("{0}: trail {1}, watering {2}", message, scene.wheel.trail != null, waterparticlescript.isWatereing);
		}
		for (int frame = 1; frame <= 20; frame++) {
			MonoBehaviour.Pass (0.1f);
			// frame / 10f is the elapsed time, e.g. frame 3 prints 0.3 s.
			Console.WriteLine ("{0:0.0} s: flare set {1} lit", frame / 10f,
				scene.flare.lensflayer1.activeSelf ? "1" : scene.flare.lensflayerb1.activeSelf ? "b" : "no");
		}
	}
}
