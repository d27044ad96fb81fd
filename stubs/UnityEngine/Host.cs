// Stand-in for the Unity engine (not the engine): the host side of the headless player. No such
// class exists in Unity; the example and the tests use it to build screens and play them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		/// <summary>Simulated seconds per frame.</summary>
		public const float step = 1f / 64;

		internal sealed class Invocation
		{
			internal MonoBehaviour owner;
			internal string method;
			internal float due;
		}

		internal static readonly List<Invocation> invokes = new List<Invocation>();
		internal static readonly List<Coroutine> routines = new List<Coroutine>();
		internal static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>(StringComparer.OrdinalIgnoreCase);
		static readonly Dictionary<string, Action> screens = new Dictionary<string, Action>();
		internal static string pendingLevel;
		static int frame;

		public static bool quitRequested { get; internal set; }
		public static string openedURL { get; internal set; }

		/// <summary>Empties the scene, prefabs, screens, prefs, time and input.</summary>
		public static void Reset()
		{
			foreach (GameObject go in GameObject.scene.ToArray()) go.Kill();
			prefabs.Clear();
			screens.Clear();
			invokes.Clear();
			routines.Clear();
			PlayerPrefs.DeleteAll();
			Time.time = Time.deltaTime = Time.levelLoad = 0;
			frame = 0;
			pendingLevel = null;
			Application.loadedLevelName = "";
			Input.mousePosition = Vector3.zero;
			Input.touches = new Touch[0];
			Input.deviceOrientation = DeviceOrientation.Unknown;
			Input.fireDown = Input.fireUp = false;
			Screen.width = 1024;
			Screen.height = 768;
			Screen.orientation = ScreenOrientation.Unknown;
			quitRequested = false;
			openedURL = null;
		}

		/// <summary>The builder that creates a screen's objects when that level loads.</summary>
		public static void Register(string screen, Action build)
		{
			screens[screen] = build;
		}

		/// <summary>A new prefab asset under a Resources path, for the caller to fill.</summary>
		public static GameObject Prefab(string path)
		{
			return prefabs[path] = new GameObject(path, true);
		}

		/// <summary>Loads a level now: what is not kept is destroyed and the screen's builder runs.</summary>
		public static void Load(string screen)
		{
			foreach (GameObject go in GameObject.scene.ToArray())
			{
				if (!go.keep) go.Kill();
			}
			Application.loadedLevelName = screen;
			Time.levelLoad = Time.time;
			Action build;
			if (screens.TryGetValue(screen, out build)) build();
		}

		public static void Frame()
		{
			frame++;
			Time.deltaTime = step;
			Time.time += step;
			foreach (MonoBehaviour b in Behaviours())
			{
				if (Live(b) && !b.started)
				{
					b.started = true;
					Call(b, "Start", null);
				}
			}
			Each("Update");
			foreach (Invocation i in invokes.Where(i => i.due <= Time.time).OrderBy(i => i.due).ToArray())
			{
				invokes.Remove(i);
				if (i.owner) Call(i.owner, i.method, null);
			}
			foreach (Coroutine c in routines.ToArray())
			{
				if (routines.Contains(c) && c.frame < frame && c.wake <= Time.time) Step(c);
			}
			Each("LateUpdate");
			if (pendingLevel != null)
			{
				string level = pendingLevel;
				pendingLevel = null;
				Load(level);
			}
		}

		/// <summary>Frames for that many simulated seconds.</summary>
		public static void Run(float seconds)
		{
			for (int n = (int)Math.Ceiling(seconds / step - 0.001f); n > 0; n--) Frame();
		}

		/// <summary>Mouse down on a screen point for one frame, up the next.</summary>
		public static void Click(float x, float y)
		{
			Press(x, y);
			Release(x, y);
		}

		/// <summary>Mouse button down on a screen point, for one frame.</summary>
		public static void Press(float x, float y)
		{
			Input.mousePosition = new Vector3(x, y, 0);
			Input.fireDown = true;
			Frame();
			Input.fireDown = false;
		}

		/// <summary>Mouse button up on a screen point, for one frame.</summary>
		public static void Release(float x, float y)
		{
			Input.mousePosition = new Vector3(x, y, 0);
			Input.fireUp = true;
			Frame();
			Input.fireUp = false;
		}

		static MonoBehaviour[] Behaviours()
		{
			return GameObject.scene.ToArray().SelectMany(go => go.components.OfType<MonoBehaviour>()).ToArray();
		}

		static bool Live(MonoBehaviour b)
		{
			return b && b.gameObject.Live;
		}

		static void Each(string method)
		{
			foreach (MonoBehaviour b in Behaviours())
			{
				if (Live(b) && b.started) Call(b, method, null);
			}
		}

		internal static void Wake(Component c)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b && !b.awoken)
			{
				b.awoken = true;
				Call(b, "Awake", null);
			}
		}

		/// <summary>Every instance method of that name, public or not, with the value or with no parameter.</summary>
		internal static void Call(Component target, string method, object value)
		{
			foreach (MethodInfo m in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				if (m.Name != method || m.GetParameters().Length > 1) continue;
				object[] args = m.GetParameters().Length == 0 ? null : new[] { value };
				m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
			}
		}

		/// <summary>Runs a coroutine to its next yield: null waits a frame, WaitForSeconds its time.</summary>
		internal static void Step(Coroutine c)
		{
			if (!c.owner || !c.owner.gameObject.Live || !c.body.MoveNext())
			{
				routines.Remove(c);
				return;
			}
			WaitForSeconds wait = c.body.Current as WaitForSeconds;
			c.frame = frame;
			c.wake = wait == null ? 0 : Time.time + wait.seconds;
		}
	}
}
