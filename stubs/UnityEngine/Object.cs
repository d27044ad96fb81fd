// Stand-in for the Unity engine (not the engine): objects, components and behaviours.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		static bool IsNull(Object o)
		{
			return ReferenceEquals(o, null) || o.destroyed;
		}

		public static implicit operator bool(Object o)
		{
			return !IsNull(o);
		}

		// A destroyed object equals null, as in the engine.
		public static bool operator ==(Object a, Object b)
		{
			if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return ReferenceEquals(this, other);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Destruction happens at once here: a GameObject leaves the scene and a component leaves
		/// its object's list immediately, while Unity waits until after the current frame's update.
		/// </summary>
		public static void Destroy(Object obj)
		{
			GameObject go = obj as GameObject;
			Component c = obj as Component;
			if (go) go.Kill();
			else if (c)
			{
				c.gameObject.components.Remove(c);
				c.destroyed = true;
			}
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject;
			if (go) go.keep = true;
		}

		/// <summary>Clones a GameObject and its components into the scene, fields copied.</summary>
		public static Object Instantiate(Object original)
		{
			// Only a GameObject is accepted here, since anything else fails this cast, and
			// children are not cloned; Unity also clones a component's object and copies the whole
			// hierarchy.
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.active = false;
			foreach (Component c in source.components)
			{
				Transform t = c as Transform;
				if (t)
				{
					copy.transform.position = t.position;
					copy.transform.rotation = t.rotation;
					copy.transform.localScale = t.localScale;
					continue;
				}
				Component clone = copy.Add(c.GetType(), false);
				for (Type type = c.GetType(); type != typeof(MonoBehaviour) && type != typeof(Component); type = type.BaseType)
				{
					foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						object value = f.GetValue(c);
						// References inside the original point to the clone's own parts.
						if (ReferenceEquals(value, source)) value = copy;
						else if (value is Component && source.components.Contains((Component)value))
							value = copy.components[source.components.IndexOf((Component)value)];
						f.SetValue(clone, value);
					}
				}
			}
			copy.SetActive(source.active);
			return copy;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = (GameObject)Instantiate(original);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}
	}

	public sealed class GameObject : Object
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true;
		internal bool keep;
		internal bool asset;

		public GameObject(string name) : this(name, false) { }

		internal GameObject(string name, bool asset)
		{
			this.name = name;
			this.asset = asset;
			transform = (Transform)Add(typeof(Transform), false);
			if (!asset) scene.Add(this);
		}

		public Transform transform { get; private set; }
		public bool activeSelf { get { return active; } }

		/// <summary>Active, and so is every parent.</summary>
		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}
		public Renderer renderer { get { return GetComponent(typeof(Renderer)) as Renderer; } }
		public Collider collider { get { return GetComponent(typeof(Collider)) as Collider; } }
		public AudioSource audio { get { return GetComponent(typeof(AudioSource)) as AudioSource; } }
		public Camera camera { get { return GetComponent(typeof(Camera)) as Camera; } }

		internal bool Live { get { return !destroyed && !asset && activeInHierarchy; } }

		public void SetActive(bool value)
		{
			active = value;
			// Objects shown with it, children included, wake now.
			foreach (GameObject go in scene.ToArray())
			{
				if (go.Live) foreach (Component c in go.components.ToArray()) Host.Wake(c);
			}
		}

		public Component AddComponent(Type componentType)
		{
			return Add(componentType, Live);
		}

		internal Component Add(Type type, bool wake)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (GetComponent(r.type) == null) Add(r.type, wake);
			}
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			if (wake) Host.Wake(c);
			return c;
		}

		public Component GetComponent(Type type)
		{
			return components.Find(c => type.IsInstanceOfType(c));
		}

		public void SendMessage(string methodName, object value)
		{
			foreach (Component c in components.ToArray())
			{
				if (c is MonoBehaviour && c) Host.Call(c, methodName, value);
			}
		}

		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			SendMessage(methodName, value);
		}

		/// <summary>An active object of the scene with that name, or null.</summary>
		public static GameObject Find(string name)
		{
			// The name is compared as a whole, with no path lookup through slashes as in Unity,
			// and the first match in scene order wins.
			return scene.Find(go => go.activeInHierarchy && go.name == name);
		}

		/// <summary>
		/// Children stay in the scene here, while Unity destroys them along with their parent.
		/// </summary>
		internal void Kill()
		{
			destroyed = true;
			scene.Remove(this);
			foreach (Component c in components) c.destroyed = true;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Collider collider { get { return gameObject.collider; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Camera camera { get { return gameObject.camera; } }

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public void SendMessage(string methodName, object value)
		{
			gameObject.SendMessage(methodName, value);
		}
	}

	/// <summary>The parent only decides what is active; children do not move with it.</summary>
	public class Transform : Component
	{
		public Transform parent;
		public Vector3 position;
		public Quaternion rotation;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation.eulerAngles = value; }
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool awoken;
		internal bool started;

		public void Invoke(string methodName, float time)
		{
			Host.invokes.Add(new Host.Invocation { owner = this, method = methodName, due = Time.time + time });
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine c = new Coroutine { owner = this, body = routine };
			Host.routines.Add(c);
			Host.Step(c);
			return c;
		}

		public void StopAllCoroutines()
		{
			Host.routines.RemoveAll(c => c.owner == this);
		}

		/// <summary>The player keeps no log; messages go to the debugger only.</summary>
		public static void print(object message)
		{
			System.Diagnostics.Debug.WriteLine(message);
		}
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator body;
		internal int frame;
		internal float wake;
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		internal readonly Type type;

		public RequireComponent(Type requiredComponent)
		{
			type = requiredComponent;
		}
	}
}
