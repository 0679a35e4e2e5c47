// Stand-in for Unity 4.6's Object, Component, Behaviour, MonoBehaviour and GameObject: the members the scripts call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool dead;
		public string name;

		public static implicit operator bool(Object o) { return o != null && !o.dead; }

		public static void Destroy(Object o)
		{
			if (o is GameObject g) g.Kill();
			else if (o is Component c) { c.dead = true; c.gameObject.comps.Remove(c); }
		}

		public static void DontDestroyOnLoad(Object o) { (o as GameObject ?? ((Component)o).gameObject).keep = true; }

		public static Object Instantiate(Object o) { return ((GameObject)o).Copy(o.name + "(Clone)"); }

		public static T FindObjectOfType<T>() { return Host.Live<T>().FirstOrDefault(); }
	}

	public class Component : Object
	{
		internal bool started;
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return gameObject.Tree<T>(includeInactive).ToArray(); }
		public void SendMessage(string method, object value = null) { gameObject.SendMessage(method, value); }

		public T GetComponentInParent<T>()
		{
			for (Transform t = transform; t != null; t = t.parent)
			{
				T c = t.GetComponent<T>();
				if (c != null) return c;
			}
			return default(T);
		}

		// Engine messages are found by name, private ones too.
		internal bool Call(string method, object value = null)
		{
			MethodInfo m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) return false;
			m.Invoke(this, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : new[] { value }, null);
			return true;
		}

		internal Component Copy(GameObject g)
		{
			var c = (Component)MemberwiseClone();
			c.gameObject = g;
			c.started = false;
			return c;
		}
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour { }

	public sealed class GameObject : Object
	{
		internal List<Component> comps = new List<Component>();
		internal bool keep;
		bool active = true;
		public string tag = "Untagged";
		public Transform transform { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Host.objects.Add(this);
		}

		public bool activeSelf { get { return active; } }
		internal bool activeInHierarchy { get { return active && !dead && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public void SetActive(bool value) { active = value; }

		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T { gameObject = this };
			comps.Add(c);
			return c;
		}

		public T GetComponent<T>() { return comps.OfType<T>().FirstOrDefault(); }
		public T GetComponentInChildren<T>() { return Tree<T>(false).FirstOrDefault(); }

		internal IEnumerable<T> Tree<T>(bool includeInactive)
		{
			if (!includeInactive && !active) return Enumerable.Empty<T>();
			return comps.OfType<T>().Concat(transform.children.SelectMany(t => t.gameObject.Tree<T>(includeInactive)));
		}

		public void SendMessage(string method, object value = null)
		{
			bool got = false;
			foreach (Component c in comps.ToList()) got |= c.Call(method, value);
			if (!got) Debug.LogError("SendMessage " + method + " has no receiver!");
		}

		public static GameObject Find(string name) { return Host.Active().FirstOrDefault(g => g.name == name); }
		public static GameObject FindGameObjectWithTag(string tag) { return FindGameObjectsWithTag(tag).FirstOrDefault(); }
		public static GameObject[] FindGameObjectsWithTag(string tag) { return Host.Active().Where(g => g.tag == tag).ToArray(); }

		internal GameObject Copy(string name)
		{
			var g = new GameObject(name) { tag = tag, active = active };
			g.transform.position = transform.position;
			g.transform.rotation = transform.rotation;
			foreach (Component c in comps) if (c != transform) g.comps.Add(c.Copy(g));
			foreach (Transform t in transform) t.gameObject.Copy(t.gameObject.name).transform.parent = g.transform;
			return g;
		}

		internal void Kill()
		{
			dead = true;
			comps.ForEach(c => c.dead = true);
			Host.objects.Remove(this);
			foreach (Transform t in transform) t.gameObject.Kill();
			transform.parent = null;
		}
	}
}
