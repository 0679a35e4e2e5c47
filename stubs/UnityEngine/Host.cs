// The host's part, which Unity's player does and no script calls: the scenes of the build settings,
// one frame, a key press and the device's tilt. Not a Unity class: the stand-in's only addition.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Host
	{
		public static List<(string name, Action build)> scenes = new List<(string, Action)>();
		internal static List<GameObject> objects = new List<GameObject>();

		internal static IEnumerable<GameObject> Active() { return objects.ToList().Where(g => g.activeInHierarchy); }
		internal static IEnumerable<T> Live<T>() { return Active().SelectMany(g => g.comps.OfType<T>().ToList()); }

		public static void Press(KeyCode key) { Input.down = key; }
		public static void Tilt(Vector3 acceleration) { Input.acceleration = acceleration; }

		public static void Frame(float deltaTime = 0.02f)
		{
			if (Application.next is int level)
			{
				Application.next = null;
				foreach (GameObject g in objects.ToList()) if (g.transform.parent == null && !g.keep) Object.Destroy(g);
				Application.loadedLevel = level;
				scenes[level].build();
			}
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			foreach (MonoBehaviour m in Live<MonoBehaviour>()) if (!m.started && !m.dead) { m.started = true; m.Call("Start"); }
			foreach (MonoBehaviour m in Live<MonoBehaviour>()) if (m.started && !m.dead) m.Call("Update");
			foreach (Camera c in Live<Camera>()) foreach (Component m in c.gameObject.comps.ToList()) m.Call("OnPreRender");
			foreach (Rigidbody r in Live<Rigidbody>()) r.transform.position = r.transform.position + r.velocity * deltaTime;
			Input.down = null;
		}

		// Starts afresh, as a new run of the player would.
		public static void Reset()
		{
			objects.Clear();
			scenes.Clear();
			PlayerPrefs.ints.Clear();
			Application.next = null;
			Application.loadedLevel = 0;
			Time.time = 0;
		}
	}
}
