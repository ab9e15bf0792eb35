// The start does the engine's part: a scene of four tilted buses, those numbered in args active,
// the scripts' fields set by name as a scene file would, and the engine's calls, each with a line.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Program {
	public static void Main (string[] args) {
		var scene = new Dictionary<string, object> ();
		for (int i = 1; i <= 4; i++) {
			var bus = new GameObject { activeInHierarchy = args.Contains (i.ToString ()) };
			bus.transform.eulerAngles = new Vector3 (0, 0, 90);
			scene["bus" + i] = bus;
			scene["bus" + i + "door"] = new Transform { position = new Vector3 (i, 0, 0) };
		}
		scene["bus"] = scene["bus1"];
		var follower = new GameObject ();
		follower.AddComponent<NavMeshAgent> ();
		scene["my_player"] = follower.transform;

		Load<bus_selection_manage> (scene).SendMessage ("OnMouseDown");
		Console.WriteLine ("selectedbus " + PlayerPrefs.GetString ("selectedbus") + ", level " + Application.loadedLevelName);

		Load<bus_reset> (scene).SendMessage ("OnMouseDown");
		Console.WriteLine ("rotations " + string.Join (" ", Enumerable.Range (1, 4).Select (i => "bus" + i + " " + ((GameObject) scene["bus" + i]).transform.eulerAngles)));

		var follow = Load<FollowTarget> (scene, follower);
		follow.SendMessage ("Start");
		follow.SendMessage ("Update");
		Console.WriteLine ("destination " + follower.GetComponent<NavMeshAgent> ().destination);

		Load<bact_to_menu> (scene).SendMessage ("OnMouseDown");
		Console.WriteLine ("timeScale " + Time.timeScale + ", level " + Application.loadedLevelName);

		// The UI button's call, from the level the back button sits on.
		Application.LoadLevel ("level_selection");
		Load<backScript> (scene).Back ();
		Console.WriteLine ("after Back, level " + Application.loadedLevelName);
	}

	static T Load<T> (Dictionary<string, object> scene, GameObject owner = null) where T : MonoBehaviour, new () {
		T script = (owner ?? new GameObject ()).AddComponent<T> ();
		foreach (var field in typeof (T).GetFields ())
			field.SetValue (script, scene[field.Name]);
		return script;
	}
}
