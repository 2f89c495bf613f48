// Stands in for Unity's renderers, camera and 2-D physics; written for this project from the scripts' calls. Nothing is drawn.
using System.Collections.Generic;
using UnityEngine.StandIn;

namespace UnityEngine
{
	public class Material : Object
	{
		public Color color = new Color(1, 1, 1, 1);
	}

	public class Sprite : Object { }

	public class Renderer : Component
	{
		Material deljeni = new Material();
		bool svoj;
		public int sortingOrder;
		public string sortingLayerName = "Default";

		/// <summary>Like Unity, the first read gives this renderer a copy of the material it shares with its prefab.</summary>
		public Material material
		{
			get { if (!svoj) { deljeni = new Material { name = deljeni.name, color = deljeni.color }; svoj = true; } return deljeni; }
			set { deljeni = value; svoj = true; }
		}

		internal Color Boja { get { return deljeni.color; } }

		internal override Component CloneFor(GameObject novi)
		{
			Renderer r = (Renderer)base.CloneFor(novi);
			r.svoj = false;
			return r;
		}
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5;
		public Rect rect = new Rect(0, 0, 1, 1);
		Matrix4x4 projekcija;
		bool zadataProjekcija;

		public static Camera main
		{
			get
			{
				foreach (GameObject g in World.objects)
					if (g.activeInHierarchy && g.tag == "MainCamera") { Camera c = g.GetComponent<Camera>(); if (c != null) return c; }
				return null;
			}
		}

		/// <summary>Once assigned, the matrix stays as it is, whatever the size or rect become.</summary>
		public Matrix4x4 projectionMatrix
		{
			get
			{
				if (zadataProjekcija) return projekcija;
				float sirina = rect.width * Screen.Sirina, visina = rect.height * Screen.Visina;
				float aspekt = visina > 0 ? sirina / visina : (float)Screen.Sirina / Screen.Visina;
				return new Matrix4x4 { m00 = 1f / (orthographicSize * aspekt), m11 = 1f / orthographicSize };
			}
			set { projekcija = value; zadataProjekcija = true; }
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Matrix4x4 m = projectionMatrix;
			Vector3 p = transform.localPosition;
			float vx = (position.x - rect.x * Screen.Sirina) / (rect.width * Screen.Sirina);
			float vy = (position.y - rect.y * Screen.Visina) / (rect.height * Screen.Visina);
			return new Vector3(p.x + (2 * vx - 1) / m.m00, p.y + (2 * vy - 1) / m.m11, p.z + position.z);
		}

		/// <summary>The screen point showing this world point, and whether it lies inside the camera's rect.</summary>
		internal bool WorldToScreen(Vector3 world, out Vector3 screen)
		{
			Matrix4x4 m = projectionMatrix;
			Vector3 p = transform.localPosition;
			float vx = ((world.x - p.x) * m.m00 + 1) / 2, vy = ((world.y - p.y) * m.m11 + 1) / 2;
			screen = new Vector3((rect.x + vx * rect.width) * Screen.Sirina, (rect.y + vy * rect.height) * Screen.Visina, 0);
			return rect.width > 0 && rect.height > 0 && vx >= 0 && vx <= 1 && vy >= 0 && vy <= 1;
		}
	}

	public class Collider2D : Behaviour { }

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1, 1);

		internal bool Sadrzi(Vector2 tacka)
		{
			Transform t = transform;
			float w = System.Math.Abs(size.x * t.localScale.x) / 2, h = System.Math.Abs(size.y * t.localScale.y) / 2;
			return System.Math.Abs(tacka.x - t.localPosition.x) <= w && System.Math.Abs(tacka.y - t.localPosition.y) <= h;
		}
	}

	public struct RaycastHit2D
	{
		public Collider2D collider;
	}

	public static class Physics2D
	{
		/// <summary>A ray with no direction: every active box holding the point, the highest sorting order (then the latest made) first.</summary>
		public static RaycastHit2D[] RaycastAll(Vector2 origin, Vector2 direction)
		{
			List<GameObject> pogodjeni = new List<GameObject>();
			for (int i = World.objects.Count - 1; i >= 0; i--)
			{
				GameObject g = World.objects[i];
				if (!g.activeInHierarchy) continue;
				BoxCollider2D b = g.GetComponent<BoxCollider2D>();
				if (b != null && b.Sadrzi(origin)) pogodjeni.Add(g);
			}
			List<GameObject> poredjani = new List<GameObject>(System.Linq.Enumerable.OrderByDescending(pogodjeni, Redosled));
			RaycastHit2D[] hits = new RaycastHit2D[poredjani.Count];
			for (int i = 0; i < hits.Length; i++) hits[i].collider = poredjani[i].GetComponent<BoxCollider2D>();
			return hits;
		}

		static int Redosled(GameObject g)
		{
			Renderer r = g.GetComponent<Renderer>();
			return r == null ? 0 : r.sortingOrder;
		}
	}
}
