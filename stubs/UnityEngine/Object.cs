// Stands in for Unity's object model (Object, GameObject, Component, Transform, Behaviour, MonoBehaviour); written for this project from the scripts' calls.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.StandIn;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// The rotation argument is ignored here, unlike in Unity, which gives the clone that
		/// rotation.
		/// </summary>
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			GameObject izvor = original as GameObject ?? ((Component)(Object)original).gameObject;
			GameObject kopija = izvor.Clone(position);
			if (original is GameObject) return kopija as T;
			return (T)(Object)kopija.components[izvor.components.IndexOf((Component)(Object)original)];
		}
	}

	public class Component : Object
	{
		internal GameObject owner;
		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner.transform; } }
		public T GetComponent<T>() { return owner.GetComponent<T>(); }

		/// <summary>
		/// This is a shallow copy, so fields pointing at the original's own objects still point
		/// there, whereas Unity's Instantiate redirects them to the copy.
		/// </summary>
		internal virtual Component CloneFor(GameObject novi)
		{
			Component c = (Component)MemberwiseClone();
			c.owner = novi;
			return c;
		}
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;
	}

	public class Transform : Component
	{
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 localEulerAngles;
		/// <summary>Only the active flag is inherited; positions stay the object's own.</summary>
		public Transform parent;
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true;
		internal bool inScene;
		public string tag = "Untagged";
		public Transform transform { get; private set; }

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			transform = new Transform { owner = this, name = name };
			components.Add(transform);
			if (inScene) World.Register(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public void SetActive(bool value)
		{
			active = value;
			if (value && inScene) World.Awaken(this);
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components) if (c is T t) return t;
			return default(T);
		}

		/// <summary>Objects have no children here, so this is the object's own components of that type.</summary>
		public T[] GetComponentsInChildren<T>()
		{
			List<T> lista = new List<T>();
			foreach (Component c in components) if (c is T t) lista.Add(t);
			return lista.ToArray();
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(System.Type type)
		{
			Component c = (Component)System.Activator.CreateInstance(type);
			c.owner = this;
			c.name = name;
			components.Add(c);
			if (c is MonoBehaviour m && inScene) World.AddBehaviour(m);
			return c;
		}

		public void SendMessage(string methodName) { Posalji(methodName, new object[0]); }
		public void SendMessage(string methodName, object value) { Posalji(methodName, new[] { value }); }

		void Posalji(string methodName, object[] argumenti)
		{
			bool primljeno = false;
			foreach (Component c in components.ToArray())
			{
				if (!(c is MonoBehaviour)) continue;
				foreach (MethodInfo m in c.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				{
					if (m.Name != methodName) continue;
					int n = m.GetParameters().Length;
					if (n > argumenti.Length) continue;
					primljeno = true;
					World.Invoke(c, m, n == 0 ? null : argumenti);
					break;
				}
			}
			if (!primljeno) Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		/// <summary>
		/// Only a whole-name match works here, whereas Unity also reads a name containing '/' as a
		/// hierarchy path.
		/// </summary>
		public static GameObject Find(string name) { return World.FindActive(name); }

		/// <summary>
		/// A tag that was never defined gives an empty array here, whereas Unity throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			List<GameObject> lista = new List<GameObject>();
			foreach (GameObject g in World.objects) if (g.activeInHierarchy && g.tag == tag) lista.Add(g);
			return lista.ToArray();
		}

		internal GameObject Clone(Vector3 position)
		{
			GameObject g = new GameObject(name + "(Clone)", false) { active = active, tag = tag };
			g.components.Clear();
			foreach (Component c in components)
			{
				Component k = c.CloneFor(g);
				g.components.Add(k);
				if (k is Transform t) g.transform = t;
			}
			g.transform.localPosition = position;
			World.Register(g);
			foreach (Component c in g.components) if (c is MonoBehaviour m) { m.awoken = m.started = false; World.AddBehaviour(m); }
			return g;
		}
	}
}
