/*
 * Each test builds a fresh Scene, drives one script through SendMessage or the stub clock, and
 * asserts on the objects it changes. The stub's component list, clock and pending invokes, and the
 * isWatereing flag, are static, so they carry over between tests.
 */
using UnityEngine;
using Xunit;

public class ScriptTests {

	[Fact]
	public void TrailWhileHalIsIn () {
		Scene scene = new Scene ();
		// An untagged collider must start no trail.
		scene.field.SendMessage ("OnTriggerEnter", new GameObject ().AddComponent<Collider> ());
		Assert.Null (scene.wheel.trail);
		scene.field.SendMessage ("OnTriggerEnter", scene.hal);
		GameObject trail = scene.wheel.trail;
		Assert.Same (scene.wheel.transform, trail.transform.parent);
		scene.field.SendMessage ("OnTriggerExit", scene.hal);
		// The local keeps the old trail, so the test can see it left unparented.
		Assert.Null (trail.transform.parent);
		Assert.Null (scene.wheel.trail);
	}

	[Fact]
	public void WateringWhileHalIsIn () {
		Scene scene = new Scene ();
		scene.water.SendMessage ("OnTriggerEnter", new GameObject ().AddComponent<Collider> ());
		Assert.False (waterparticlescript.isWatereing);
		scene.water.SendMessage ("OnTriggerEnter", scene.hal);
		Assert.True (waterparticlescript.isWatereing && scene.water.waterparticle6.activeSelf);
		scene.water.SendMessage ("OnTriggerExit", scene.hal);
		Assert.False (waterparticlescript.isWatereing || scene.water.waterparticle6.activeSelf);
	}

	[Fact]
	public void FlareSetsTakeTurns () {
		lensflayer flare = new Scene ().flare;
		MonoBehaviour.Pass (0.6f);
		Assert.True (flare.lensflayer2.activeSelf && !flare.lensflayerb2.activeSelf);
		MonoBehaviour.Pass (0.6f);
		Assert.True (flare.lensflayerb1.activeSelf && !flare.lensflayer1.activeSelf);
	}

	[Fact]
	public void PivotCopiesYawOnly () {
		RotatePivot pivot = new Scene ().pivot;
		pivot.myTransform.localEulerAngles = new Vector3 (20, 90, 5);
		pivot.SendMessage ("Update");
		// Vector3 is a struct, so Equal compares fields: (20, 90, 5) must give (0, 90, 0).
		Assert.Equal (new Vector3 (0, 90, 0), pivot.transform.localEulerAngles);
	}
}
