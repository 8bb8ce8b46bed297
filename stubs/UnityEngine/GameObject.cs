/*
 * Stand-in for the game engine: a scene object holding a transform and components. Objects are
 * active when made, and inactive while a parent is; a behaviour's Awake runs when it is added to
 * an active object, or when its object is first activated.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject : Object
	{
		public string tag = "Untagged";
		internal bool keepOnLoad;
		internal readonly List<Component> components = new List<Component>();
		private bool active = true;
		private readonly Transform _transform;

		public GameObject(string name)
		{
			this.name = name;
			_transform = new Transform();
			_transform.gameObject = this;
			components.Add(_transform);
			EngineHost.Register(this);
		}

		public bool activeSelf { get { return active; } }

		/// <summary>Active, and so are all its parents.</summary>
		public bool activeInHierarchy
		{
			get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public Transform transform { get { return _transform; } }

		public void SetActive(bool value)
		{
			active = value;
			if (!value) return;
			foreach (GameObject go in EngineHost.Objects())
			{
				if (!go.activeInHierarchy || !go.IsUnder(this)) continue;
				foreach (Component c in go.components.ToArray()) EngineHost.Awaken(c);
			}
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			if (activeInHierarchy) EngineHost.Awaken(c);
			return c;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components)
			{
				T found = c as T;
				if (found != null) return found;
			}
			return null;
		}

		public T[] GetComponents<T>() where T : Component
		{
			List<T> found = new List<T>();
			foreach (Component c in components)
			{
				if (c is T) found.Add((T)c);
			}
			return found.ToArray();
		}

		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public Collider2D collider2D { get { return GetComponent<Collider2D>(); } }
		public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D>(); } }

		internal bool IsUnder(GameObject ancestor)
		{
			for (Transform t = transform; t != null; t = t.parent)
			{
				if (t.gameObject == ancestor) return true;
			}
			return false;
		}

		/// <summary>Finds an active object by name, as the engine does.</summary>
		public static GameObject Find(string name)
		{
			foreach (GameObject go in EngineHost.Objects())
			{
				if (go.activeInHierarchy && go.name == name) return go;
			}
			return null;
		}

		/// <summary>Calls the named method, public or private, on every behaviour of this object.</summary>
		public void SendMessage(string methodName, object value)
		{
			foreach (Component c in components.ToArray())
			{
				if (!(c is MonoBehaviour) || destroyed) continue;
				MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (m == null) continue;
				EngineHost.Invoke(c, m, m.GetParameters().Length == 0 ? null : new object[] { value });
			}
		}
	}
}
