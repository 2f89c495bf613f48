// Stands in for Unity's engine services (Time, Input, Screen, Application, Debug, scene loading) and runs the scene:
// lifecycle, frames, placeholders for unset scene references. Written for this project from the scripts' calls.
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using UnityEngine.UI;

namespace UnityEngine
{
	public static class Time
	{
		public const float Korak = 1f / 60f;
		public static float deltaTime { get { return Korak; } }
	}

	public static class Input
	{
		static bool drzi, bioDrzan, dole, gore;
		public static Vector3 mousePosition;
		public static bool GetMouseButtonDown(int button) { return button == 0 && dole; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && gore; }
		public static bool GetMouseButton(int button) { return button == 0 && drzi; }

		/// <summary>Set between frames by the player or a test: where the mouse is (screen pixels) and whether the left button is held.</summary>
		public static void SetMouse(Vector3 screenPosition, bool held) { mousePosition = screenPosition; drzi = held; }

		internal static void NoviFrejm()
		{
			dole = drzi && !bioDrzan;
			gore = !drzi && bioDrzan;
			bioDrzan = drzi;
		}

		internal static void Reset() { drzi = bioDrzan = dole = gore = false; mousePosition = new Vector3(0, 0, 0); }
	}

	public static class Screen
	{
		internal const int Sirina = 2048, Visina = 1152;
		public static bool fullScreen;
		public static Resolution currentResolution { get { return new Resolution { width = Sirina, height = Visina }; } }
		public static void SetResolution(int width, int height, bool fullscreen) { fullScreen = fullscreen; }
	}

	public static class Application
	{
		public static string persistentDataPath { get { return StandIn.World.DataPath; } }
		public static void Quit() { StandIn.World.QuitRequested = true; }
	}

	public static class Debug
	{
		public static void Log(object message) { StandIn.World.Zapisi(message + ""); }
		public static void LogError(object message) { StandIn.World.Zapisi("ERROR: " + message); StandIn.World.Errors.Add(message + ""); }
	}

	public class AsyncOperation
	{
		internal int scena;
		public float progress { get; internal set; }
		public bool isDone { get; internal set; }
		public bool allowSceneActivation { get; set; } = true;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static AsyncOperation LoadSceneAsync(int sceneBuildIndex)
		{
			AsyncOperation op = new AsyncOperation { scena = sceneBuildIndex };
			StandIn.World.ucitavanje = op;
			return op;
		}
	}
}

namespace UnityEngine.StandIn
{
	/// <summary>The running scene: its objects, the frame loop and what the user sees.</summary>
	public static class World
	{
		/// <summary>How many entries a null array of scene references gets: more than any index the scripts read.</summary>
		public const int DuzinaNizaZamena = 256;
		/// <summary>The box of a blank placeholder prefab, in world units.</summary>
		public static readonly Vector2 VelicinaZamene = new Vector2(100, 100);

		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<MonoBehaviour> skripte = new List<MonoBehaviour>();
		static readonly Dictionary<System.Type, MethodInfo[]> poruke = new Dictionary<System.Type, MethodInfo[]>();
		static bool gradi;
		internal static AsyncOperation ucitavanje;

		/// <summary>Builds the objects of scene N; set by the player.</summary>
		public static System.Action<int> BuildScene;
		public static int SceneIndex { get; private set; }
		public static string DataPath = ".";
		public static bool QuitRequested;
		public static readonly List<string> Errors = new List<string>();
		/// <summary>Every message and error, as it happens.</summary>
		public static System.Action<string> Printer;

		public static IEnumerable<GameObject> Objects { get { return objects; } }

		public static void LoadScene(int index)
		{
			objects.Clear();
			skripte.Clear();
			ucitavanje = null;
			SceneIndex = index;
			gradi = true;
			BuildScene(index);
			gradi = false;
			foreach (GameObject g in objects.ToArray()) if (g.active) Awaken(g);
		}

		/// <summary>One frame: Start for scripts not yet started, then Update, then the scene switch once a load is let through.</summary>
		public static void Frame()
		{
			Input.NoviFrejm();
			foreach (MonoBehaviour m in skripte.ToArray())
				if (m.owner.activeInHierarchy && m.owner.inScene && !m.started) { m.started = true; Pozovi(m, 1); }
			foreach (MonoBehaviour m in skripte.ToArray())
				if (m.owner.activeInHierarchy && m.owner.inScene && m.started) Pozovi(m, 2);
			AsyncOperation op = ucitavanje;
			if (op != null)
			{
				if (op.progress < 0.9f) op.progress = System.Math.Min(0.9f, op.progress + 0.3f);
				else if (op.allowSceneActivation) { LoadScene(op.scena); op.progress = 1; op.isDone = true; }
			}
		}

		public static GameObject FindActive(string name)
		{
			foreach (GameObject g in objects) if (g.activeInHierarchy && g.name == name) return g;
			return null;
		}

		/// <summary>The screen point that shows a world point: through the main camera, or another camera whose rect holds it.</summary>
		public static Vector3 WorldToScreen(Vector3 world)
		{
			Camera main = Camera.main;
			if (main.WorldToScreen(world, out Vector3 s)) return s;
			foreach (GameObject g in objects)
			{
				Camera c = g.activeInHierarchy ? g.GetComponent<Camera>() : null;
				if (c != null && c != main && c.WorldToScreen(world, out Vector3 t)) return t;
			}
			return s;
		}

		/// <summary>What the user sees: every active object with a sprite, a text, a slider, a toggle or an input field.</summary>
		public static string Show()
		{
			StringBuilder sb = new StringBuilder();
			foreach (GameObject g in objects)
			{
				if (!g.activeInHierarchy) continue;
				Vector3 p = g.transform.localPosition;
				string mesto = g.name + " (" + p.x.ToString("0.#") + ", " + p.y.ToString("0.#") + ")";
				foreach (Component c in g.components)
				{
					if (c is SpriteRenderer r) sb.AppendLine(mesto + " sprite=" + (r.sprite == null ? "none" : r.sprite.name) + " alpha=" + r.Boja.a.ToString("0.##"));
					else if (c is Text t && !string.IsNullOrEmpty(t.text)) sb.AppendLine(mesto + " text=\"" + t.text + "\" size=" + t.fontSize + " alpha=" + t.color.a.ToString("0.##"));
					else if (c is Slider s) sb.AppendLine(mesto + " slider=" + s.value.ToString("0.##"));
					else if (c is Toggle o) sb.AppendLine(mesto + " toggle=" + o.isOn);
					else if (c is InputField f) sb.AppendLine(mesto + " input=\"" + f.text + "\"");
				}
			}
			return sb.ToString();
		}

		internal static void Register(GameObject g)
		{
			g.inScene = true;
			objects.Add(g);
		}

		internal static void AddBehaviour(MonoBehaviour m)
		{
			skripte.Add(m);
			if (!gradi && m.owner.active) Awaken(m.owner);
		}

		internal static void Awaken(GameObject g)
		{
			if (gradi) return;
			foreach (Component c in g.components.ToArray())
				if (c is MonoBehaviour m && !m.awoken) { m.awoken = true; Pozovi(m, 0); }
		}

		static void Pozovi(MonoBehaviour m, int koja)
		{
			System.Type t = m.GetType();
			if (!poruke.TryGetValue(t, out MethodInfo[] metode))
			{
				metode = new MethodInfo[3];
				string[] imena = { "Awake", "Start", "Update" };
				for (int i = 0; i < 3; i++)
					metode[i] = t.GetMethod(imena[i], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
				poruke[t] = metode;
			}
			if (metode[koja] != null) Invoke(m, metode[koja], null);
		}

		/// <summary>Calls a script's method; an exception is reported, as Unity does, and the frame goes on.</summary>
		internal static void Invoke(Component c, MethodInfo m, object[] argumenti)
		{
			try { m.Invoke(c, argumenti); }
			catch (TargetInvocationException e)
			{
				System.Exception u = e.InnerException;
				string trag = u.StackTrace ?? "";
				int kraj = trag.IndexOf('\n');
				Debug.LogError(u.GetType().Name + ": " + u.Message + " " + (kraj > 0 ? trag.Substring(0, kraj) : trag).Trim());
			}
		}

		internal static void Zapisi(string poruka)
		{
			Printer?.Invoke(poruka);
		}

		/// <summary>Called by the scene's builder once its objects are made: each public field of a Unity object type still null
		/// (and each null entry of such an array) gets a blank placeholder named after it. Fields named mustra... are prefabs:
		/// their placeholders stay out of the scene.</summary>
		public static void FillSceneReferences()
		{
			foreach (MonoBehaviour m in skripte.ToArray()) PostaviZamene(m);
		}

		static void PostaviZamene(MonoBehaviour m)
		{
			foreach (FieldInfo f in m.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				bool prefab = f.Name.StartsWith("mustra");
				System.Type t = f.FieldType;
				if (typeof(Object).IsAssignableFrom(t))
				{
					if (f.GetValue(m) == null) f.SetValue(m, Zamena(t, f.Name, prefab));
				}
				else if (t.IsArray && typeof(Object).IsAssignableFrom(t.GetElementType()))
				{
					System.Array niz = (System.Array)f.GetValue(m);
					if (niz == null) { niz = System.Array.CreateInstance(t.GetElementType(), DuzinaNizaZamena); f.SetValue(m, niz); }
					for (int i = 0; i < niz.Length; i++)
						if (niz.GetValue(i) == null) niz.SetValue(Zamena(t.GetElementType(), f.Name + "[" + i + "]", prefab), i);
				}
			}
		}

		static Object Zamena(System.Type t, string ime, bool prefab)
		{
			if (t == typeof(Sprite) || t == typeof(Material)) { Object o = (Object)System.Activator.CreateInstance(t); o.name = ime; return o; }
			GameObject g = new GameObject(ime, !prefab);
			if (t == typeof(GameObject))
			{
				g.AddComponent<SpriteRenderer>().sprite = new Sprite { name = ime };
				if (prefab) g.AddComponent<BoxCollider2D>().size = VelicinaZamene;
				return g;
			}
			Component c = g.AddComponent(t);
			if (c is Selectable s) s.image = g.AddComponent<Image>();
			return c;
		}

		/// <summary>Clears the world for a new run (tests).</summary>
		public static void Reset()
		{
			objects.Clear();
			skripte.Clear();
			ucitavanje = null;
			Errors.Clear();
			QuitRequested = false;
			Input.Reset();
		}
	}
}
