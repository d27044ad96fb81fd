// Stand-in for the Unity engine (not the engine): built-in components and assets. Nothing is drawn or heard.
using System;

namespace UnityEngine
{
	public class Renderer : Component
	{
		Material shared;
		public bool enabled = true;

		public Material material
		{
			// Unity gives the renderer its own copy of the shared material, but this stub makes
			// one empty material on first read and returns that same one afterwards.
			get { return shared ?? (shared = new Material()); }
			set { shared = value; }
		}
	}

	public class MeshRenderer : Renderer { }

	public class Material
	{
		public Texture mainTexture;
		public Color color = Color.white;
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = new Vector3(1, 1, 1);

		/// <summary>Distance along the ray to the box, or -1 when the ray misses it.</summary>
		internal float Hit(Ray ray)
		{
			Vector3 scale = transform.localScale;
			float near = 0, far = float.MaxValue;
			for (int axis = 0; axis < 3; axis++)
			{
				float middle = transform.position[axis] + center[axis] * scale[axis];
				float half = Math.Abs(size[axis] * scale[axis]) / 2;
				float o = ray.origin[axis], d = ray.direction[axis];
				if (d == 0)
				{
					if (o < middle - half || o > middle + half) return -1;
					continue;
				}
				float t1 = (middle - half - o) / d, t2 = (middle + half - o) / d;
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			return near <= far ? near : -1;
		}
	}

	/// <summary>An orthographic camera looking along +z; rotation is ignored.</summary>
	public class Camera : Component
	{
		public float aspect = (float)Screen.width / Screen.height;
		public float orthographicSize = Screen.height / 2f;

		public static Camera main
		{
			get
			{
				GameObject go = GameObject.scene.Find(o => o.activeInHierarchy && o.camera != null);
				return go ? go.camera : null;
			}
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float perPixel = 2 * orthographicSize / Screen.height;
			return new Vector3(
				transform.position.x + (position.x - Screen.width / 2f) * perPixel * (aspect * Screen.height / Screen.width),
				transform.position.y + (position.y - Screen.height / 2f) * perPixel,
				transform.position.z + position.z);
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(ScreenToWorldPoint(new Vector3(position.x, position.y, 0)), new Vector3(0, 0, 1));
		}
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public bool loop;

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = clip != null;
		}

		/// <summary>
		/// The delay is ignored here and the clip counts as playing at once, while Unity waits that
		/// many samples.
		/// </summary>
		public void Play(ulong delay)
		{
			Play();
		}

		public void Pause()
		{
			isPlaying = false;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	[RequireComponent(typeof(MeshRenderer))]
	public class TextMesh : Component
	{
		public string text = "";
		public int fontSize;
		public FontStyle fontStyle;
	}

	public class GUIText : Component
	{
		public int fontSize;
		public FontStyle fontStyle;
		public Material material = new Material();
	}

	public class GUIStyle { }

	public class TextAsset : Object
	{
		public string text;
	}

	public class Texture : Object { }

	public class Texture2D : Texture { }

	public class AudioClip : Object
	{
		public float length;
	}
}
