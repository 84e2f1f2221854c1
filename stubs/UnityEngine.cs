// A stand-in for the Unity engine: only what the scripts and their host call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public class Transform
	{
		public Vector3 localEulerAngles;
		public Transform parent;
	}

	public class Object
	{
		protected static List<Component> components = new ();

		public static T[] FindObjectsOfType<T> () where T : Object
		{
			return components.Where (c => c.gameObject.activeSelf).OfType<T> ().ToArray ();
		}

		public static GameObject Instantiate (GameObject original)
		{
			// The copy gets no components, unlike Unity, which clones them too.
			GameObject copy = (GameObject) original.MemberwiseClone ();
			copy.transform = new Transform { localEulerAngles = original.transform.localEulerAngles };
			return copy;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform = new Transform ();
		public bool activeSelf { get; private set; } = true;

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;

		/// <summary>
		/// Only this component's method runs, unlike Unity, which tries every script on the game
		/// object; a missing method throws here, not logs an error.
		/// </summary>
		public void SendMessage (string methodName, object value = null)
		{
			MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method.Invoke (this, value == null ? null : new[] { value });
		}
	}

	public class Collider : Component
	{
		public Collider collider => this;
	}

	public class MonoBehaviour : Component
	{
		static float time;
		static List<(float at, MonoBehaviour script, string methodName)> invokes = new ();

		public void Invoke (string methodName, float time)
		{
			invokes.Add ((MonoBehaviour.time + time, this, methodName));
		}

		// One frame: each Invoke now due runs; one it schedules waits for a later frame
		public static void Pass (float deltaTime)
		{
			time += deltaTime;
			foreach (var due in invokes.FindAll (i => i.at <= time)) {
				invokes.Remove (due);
				due.script.SendMessage (due.methodName);
			}
		}
	}
}
