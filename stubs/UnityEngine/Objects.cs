// Stand-in for the Unity engine's scene objects: not the engine, only the members that the
// game's scripts, the example host and the tests call, doing the work that the scripts rely on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string _name;

		public virtual string name { get { return _name; } set { _name = value; } }

		/// <summary>
		/// Clones the whole hierarchy of the original with its components and their field values,
		/// points references inside that hierarchy at the clones and names the root
		/// "&lt;name&gt;(Clone)". Prefabs are kept here as inactive objects, so the clone is active.
		/// </summary>
		public static Object Instantiate(Object original)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<Object, Object> clones = new Dictionary<Object, Object>();
			GameObject root = Copy(source, null, clones);
			root.name = source.name + "(Clone)";
			root.active = true;
			foreach (Object clone in clones.Values)
			{
				if (clone is MonoBehaviour)
				{
					Relink(clone, clones);
				}
			}
			return clones[original];
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object clone = Instantiate(original);
			Transform root = clone is GameObject ? ((GameObject)clone).transform : ((Component)clone).transform;
			Vector3 offset = position - root.position;
			Move(root, offset);
			root.eulerAngles = rotation.euler;
			return clone;
		}

		/// <summary>
		/// Removes a game object with its children at the end of the current frame; does nothing
		/// for null.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj != null)
			{
				Engine.destroyed.Add((GameObject)obj);
			}
		}

		public override string ToString()
		{
			return name;
		}

		static GameObject Copy(GameObject source, Transform parent, Dictionary<Object, Object> clones)
		{
			GameObject copy = new GameObject(source.name);
			copy.tag = source.tag;
			copy.active = source.active;
			copy.transform.position = source.transform.position;
			copy.transform.eulerAngles = source.transform.eulerAngles;
			copy.transform.parent = parent;
			clones[source] = copy;
			clones[source.transform] = copy.transform;
			foreach (Component component in source.components)
			{
				if (component is Transform)
				{
					continue;
				}
				Component clone = (Component)component.MemberwiseClone();
				clone.gameObject = copy;
				if (clone is MonoBehaviour)
				{
					((MonoBehaviour)clone).awoken = false;
					((MonoBehaviour)clone).started = false;
				}
				copy.components.Add(clone);
				clones[component] = clone;
			}
			foreach (Transform child in source.transform)
			{
				Copy(child.gameObject, copy.transform, clones);
			}
			return copy;
		}

		static void Relink(Object clone, Dictionary<Object, Object> clones)
		{
			for (Type type = clone.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
			{
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					Object value = field.GetValue(clone) as Object;
					if (value != null && clones.ContainsKey(value))
					{
						field.SetValue(clone, clones[value]);
					}
				}
			}
		}

		static void Move(Transform transform, Vector3 offset)
		{
			transform.position = transform.position + offset;
			foreach (Transform child in transform)
			{
				Move(child, offset);
			}
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true;
		internal bool destroyed;

		public string tag = "Untagged";

		/// <summary>A new object is part of the loaded scene.</summary>
		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }

		public GameObject gameObject { get { return this; } }

		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public bool activeInHierarchy
		{
			get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			active = value;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
			{
				if (component is T)
				{
					return (T)component;
				}
			}
			return null;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		/// <summary>Finds an active object by name, or by a path of names such as "MainPage/Circle".</summary>
		public static GameObject Find(string name)
		{
			string[] path = name.Split('/');
			foreach (GameObject candidate in Engine.objects)
			{
				Transform step = candidate.transform;
				int i = path.Length - 1;
				while (i >= 0 && step != null && step.name == path[i])
				{
					step = step.parent;
					i--;
				}
				if (i < 0 && candidate.activeInHierarchy)
				{
					return candidate;
				}
			}
			return null;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.objects.FindAll(candidate => candidate.tag == tag && candidate.activeInHierarchy).ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		public static void print(object message)
		{
			Console.WriteLine(message);
		}
	}

	/// <summary>
	/// Positions are world positions; a parent does not move its children. Translate moves along
	/// the world axes, which is the same for the unrotated GUI objects that the scripts move.
	/// </summary>
	public class Transform : Component, IEnumerable
	{
		readonly List<Transform> children = new List<Transform>();
		Transform _parent;
		Vector3 _eulerAngles;

		public Vector3 position { get; set; }

		/// <summary>Kept in [0, 360).</summary>
		public Vector3 eulerAngles
		{
			get { return _eulerAngles; }
			set { _eulerAngles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z)); }
		}

		public Transform parent
		{
			get { return _parent; }
			set
			{
				if (_parent != null)
				{
					_parent.children.Remove(this);
				}
				_parent = value;
				if (value != null)
				{
					value.children.Add(this);
				}
			}
		}

		public void Translate(float x, float y, float z)
		{
			position = position + new Vector3(x, y, z);
		}

		public IEnumerator GetEnumerator()
		{
			return children.ToArray().GetEnumerator();
		}

		static float Wrap(float angle)
		{
			angle %= 360f;
			angle = angle < 0 ? angle + 360f : angle;
			return angle >= 360f ? 0f : angle;
		}
	}

	public class Material : Object
	{
	}

	public class Renderer : Component
	{
		public Material material;
	}

	/// <summary>A box around the object's position; size is its extent in viewport units.</summary>
	public class Collider : Component
	{
		public Vector3 size = new Vector3(0.1f, 0.1f, 0.1f);
	}

	public class GUITexture : Behaviour
	{
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
	}

	public class GUIText : Behaviour
	{
		public string text = "";
	}

	/// <summary>Looks along +z; screen points map to viewport units at the camera's depth.</summary>
	public class Camera : Behaviour
	{
		public static Camera main
		{
			get
			{
				GameObject[] cameras = GameObject.FindGameObjectsWithTag("MainCamera");
				return cameras.Length == 0 ? null : cameras[0].GetComponent<Camera>();
			}
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(new Vector3(position.x / Screen.width, position.y / Screen.height, transform.position.z), new Vector3(0, 0, 1));
		}
	}
}
