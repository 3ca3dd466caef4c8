// A plain stand-in for the Unity engine, with only what the scripts, Program.cs and the tests use.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public struct Vector3 { public float x, y, z; }

	public class Transform { public Vector3 position; }

	public class GameObject {
		public string tag;
		public bool activeSelf = true;
		public Transform transform = new ();
		internal List<Component> components = new ();

		/// <summary>
		/// Unity takes this string as the object's name and leaves the tag Untagged; this stub
		/// stores it as the tag.
		/// </summary>
		public GameObject (string tag = "Untagged") {
			this.tag = tag;
			Engine.scene.Add (this);
		}

		public void SetActive (bool value) => activeSelf = value;

		public T AddComponent<T> () where T : Component, new () {
			var component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		internal MonoBehaviour[] Scripts () => components.OfType<MonoBehaviour> ().Where (s => activeSelf && s.enabled).ToArray ();

		public void SendMessage (string methodName, object value = null) {
			foreach (var script in Scripts ())
				script.Call (methodName, value);
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => gameObject.components.OfType<T> ().FirstOrDefault ();
	}

	public class MonoBehaviour : Component {
		public bool enabled = true;
		internal bool started;

		internal void Call (string methodName, object value = null) => GetType ()
			.GetMethod (methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
			?.Invoke (this, value == null ? null : new [] { value });

		public void StartCoroutine (IEnumerator routine) => Engine.Run (routine);
		public void StartCoroutine_Auto (IEnumerator routine) => Engine.Run (routine);
	}

	public class Rigidbody2D : Component { public float gravityScale; public bool isKinematic; }

	public class Collider2D : Component { }

	public class Animator : Component {
		Dictionary<string, bool> bools = new ();
		/// <summary>
		/// Any name is stored here, while Unity's Animator warns and stores nothing for a parameter
		/// its controller lacks.
		/// </summary>
		public void SetBool (string name, bool value) => bools [name] = value;
		public bool GetBool (string name) => bools.GetValueOrDefault (name);
	}

	public class Sprite { }

	public class WaitForSeconds (float seconds) { internal float seconds = seconds; }

	public static class Time { public static float deltaTime, time; }

	public static class Engine {
		internal static List<GameObject> scene = new ();
		static List<(IEnumerator routine, float due)> waiting = new ();

		// Runs a coroutine to its next yield; a WaitForSeconds holds it till its time is over.
		internal static void Run (IEnumerator routine) {
			if (routine.MoveNext ())
				waiting.Add ((routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
		}

		public static void Frame (float deltaTime) {
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			// Only Start and Update are called; Unity also calls Awake and OnEnable first.
			foreach (var script in scene.SelectMany (o => o.Scripts ()).Where (s => !s.started).ToArray ()) {
				script.started = true;
				script.Call ("Start");
			}
			foreach (var o in scene.ToArray ())
				o.SendMessage ("Update");
			foreach (var wait in waiting.Where (w => w.due <= Time.time).ToArray ()) {
				waiting.Remove (wait);
				Run (wait.routine);
			}
		}
	}
}

namespace UnityEngine.UI {

	public class Image : Component { public Sprite sprite; }
}
