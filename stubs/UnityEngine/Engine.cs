// Stand-in for the Unity engine (not the engine): the static services the scripts call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		internal static float levelLoad;

		public static float timeSinceLevelLoad
		{
			get { return time - levelLoad; }
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void LoadLevel(string name)
		{
			Host.pendingLevel = name;
		}

		/// <summary>The build output, which holds Resources/.</summary>
		public static string dataPath
		{
			get { return AppContext.BaseDirectory.TrimEnd('/', '\\'); }
		}

		public static bool isEditor
		{
			get { return true; }
		}

		/// <summary>Only recorded, for the host to read.</summary>
		public static void Quit()
		{
			Host.quitRequested = true;
		}

		/// <summary>Only recorded, for the host to read; nothing is fetched.</summary>
		public static void OpenURL(string url)
		{
			Host.openedURL = url;
		}
	}

	public static class Resources
	{
		/// <summary>
		/// A prefab the host registered, else a file under Resources/ (path without extension, any
		/// case): text, picture or WAV clip.
		/// </summary>
		public static Object Load(string path)
		{
			GameObject prefab;
			if (Host.prefabs.TryGetValue(path, out prefab)) return prefab;
			string root = Path.Combine(Application.dataPath, "Resources");
			if (!Directory.Exists(root)) return null;
			foreach (string file in Directory.EnumerateFiles(root, "*", SearchOption.AllDirectories))
			{
				string relative = Path.GetRelativePath(root, file).Replace('\\', '/');
				string extension = Path.GetExtension(file).ToLowerInvariant();
				if (!string.Equals(relative.Substring(0, relative.Length - extension.Length), path, StringComparison.OrdinalIgnoreCase)) continue;
				string name = Path.GetFileNameWithoutExtension(file);
				if (extension == ".xml" || extension == ".txt") return new TextAsset { name = name, text = File.ReadAllText(file) };
				if (extension == ".png") return new Texture2D { name = name };
				if (extension == ".wav") return new AudioClip { name = name, length = WavLength(File.ReadAllBytes(file)) };
			}
			return null;
		}

		static float WavLength(byte[] wav)
		{
			int bytesPerSecond = BitConverter.ToInt32(wav, 28);
			for (int at = 12; at + 8 <= wav.Length; at += 8 + BitConverter.ToInt32(wav, at + 4))
			{
				if (Encoding.ASCII.GetString(wav, at, 4) == "data") return BitConverter.ToInt32(wav, at + 4) / (float)bytesPerSecond;
			}
			return 0;
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public static string GetString(string key)
		{
			string value;
			return values.TryGetValue(key, out value) ? value : "";
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}

	/// <summary>Set by the host; the buttons only through Host.Click.</summary>
	public static class Input
	{
		internal static bool fireDown, fireUp;

		public static Vector3 mousePosition { get; set; }
		public static Touch[] touches { get; set; } = new Touch[0];
		public static DeviceOrientation deviceOrientation { get; set; }

		public static int touchCount
		{
			get { return touches.Length; }
		}

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}

		public static bool GetButtonDown(string buttonName)
		{
			return buttonName == "Fire1" && fireDown;
		}

		public static bool GetButtonUp(string buttonName)
		{
			return buttonName == "Fire1" && fireUp;
		}
	}

	public static class Screen
	{
		public static int width { get; set; } = 1024;
		public static int height { get; set; } = 768;
		public static ScreenOrientation orientation { get; set; }
	}

	public static class Physics
	{
		/// <summary>The nearest enabled box collider of an active object on the ray, within distance.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			float nearest = float.MaxValue;
			foreach (GameObject go in GameObject.scene)
			{
				BoxCollider box = go.GetComponent(typeof(BoxCollider)) as BoxCollider;
				if (!go.activeInHierarchy || box == null || !box.enabled) continue;
				float d = box.Hit(ray);
				if (d >= 0 && d <= distance && d < nearest)
				{
					nearest = d;
					hitInfo.transform = go.transform;
				}
			}
			return hitInfo.transform != null;
		}
	}
}
