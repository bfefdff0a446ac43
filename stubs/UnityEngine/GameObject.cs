// Stand-in for the Unity engine's GameObject: a named, tagged object in the scene's tree, holding
// components. Find and FindWithTag see only active objects.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject : Object
	{
		public string tag = "Untagged";
		internal readonly List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = (Transform)AddComponent(typeof(Transform));
			Engine.roots.Add(this);
		}

		/// <summary>An object outside the scene, never updated, found or hit, to be copied by Instantiate.</summary>
		public static GameObject Prefab(string name)
		{
			var go = new GameObject(name);
			Engine.roots.Remove(go);
			return go;
		}

		public Transform transform { get; }

		public AudioSource audio
		{
			get { return GetComponent<AudioSource>(); }
		}

		public bool activeSelf
		{
			get { return active; }
		}

		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			// Only the flag is set here, while Unity runs Awake as the object turns active; here
			// Awake waits for the next Engine.Frame.
			active = value;
		}

		public bool CompareTag(string value)
		{
			return tag == value;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components)
				if (c is T found)
					return found;
			return default;
		}

		public T[] GetComponents<T>()
		{
			return components.OfType<T>().ToArray();
		}

		/// <summary>This object first, then its active children, depth first.</summary>
		public T GetComponentInChildren<T>()
		{
			T found = GetComponent<T>();
			if (found != null)
				return found;
			foreach (Transform child in transform.children)
			{
				if (!child.gameObject.activeSelf)
					continue;
				found = child.gameObject.GetComponentInChildren<T>();
				if (found != null)
					return found;
			}
			return default;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			// Unlike Unity, which runs Awake at once on an active object, this calls no Awake;
			// Engine.Frame does that later.
			var c = (Component)Activator.CreateInstance(type);
			c.Attach(this);
			components.Add(c);
			return c;
		}

		public static GameObject Find(string name)
		{
			return Engine.Locate(name, true);
		}

		/// <summary>
		/// An undefined tag gives null here, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindWithTag(string tag)
		{
			foreach (GameObject go in Engine.Objects())
				if (go.tag == tag && go.activeInHierarchy)
					return go;
			return null;
		}

		internal override void Remove()
		{
			base.Remove();
			foreach (Component c in components.ToArray())
				c.Remove();
			foreach (Transform child in transform.children.ToArray())
				child.gameObject.Remove();
			if (transform.parent != null)
				transform.parent.children.Remove(transform);
			Engine.roots.Remove(this);
		}
	}
}
