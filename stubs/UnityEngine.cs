// A plain stand-in for the Unity engine, not rebuilt here: only what the scripts and the example call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public record struct Vector3 (float x, float y, float z) {
		public override string ToString () {
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public class Transform {
		public Vector3 position;
		public Vector3 eulerAngles;
	}

	public class Component {
		public GameObject gameObject { get; set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component {
		// As the engine calls Start and Update, private or not.
		public void SendMessage (string name) {
			// Calls only this script, unlike Unity, which calls the method on every script on the
			// object.
			GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (this, null);
		}
	}

	public class NavMeshAgent : Component {
		public Vector3 destination;
	}

	public class GameObject {
		public bool activeInHierarchy;
		public Transform transform = new Transform ();
		List<Component> components = new List<Component> ();

		public T AddComponent<T> () where T : Component, new () {
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}
	}

	public static class Time {
		public static float timeScale = 1f;
	}

	public static class Application {
		public static string loadedLevelName;

		public static void LoadLevel (string name) {
			// Only records the name, unlike Unity, which loads the scene.
			loadedLevelName = name;
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, string> values = new Dictionary<string, string> ();

		public static void SetString (string key, string value) {
			values[key] = value;
		}

		public static string GetString (string key) {
			return values.GetValueOrDefault (key, "");
		}
	}
}
