// Stand-in for the Unity engine's Object: names, Instantiate and a Destroy that takes effect at the
// end of the frame. A destroyed or missing object is false in `if (obj)`, as in the engine.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		static int lastId;
		internal readonly int id = ++lastId;
		internal bool destroyed;

		public string name { get; set; }

		public static implicit operator bool(Object o)
		{
			return o is not null && !o.destroyed;
		}

		/// <summary>Copies an object with its children and components, named "NAME(Clone)" and awoken at once.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var source = (GameObject)original;
			var map = new Dictionary<Object, Object>();
			GameObject copy = Copy(source.transform, null, map);
			copy.name = source.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (KeyValuePair<Object, Object> pair in map)
			{
				if (!(pair.Key is Component from) || from is Transform)
					continue;
				foreach (FieldInfo f in from.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
				{
					object value = f.GetValue(from);
					if (value is Object inner && map.TryGetValue(inner, out Object mapped))
						value = mapped;
					f.SetValue(pair.Value, value);
				}
			}
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Value is Component c && c.gameObject.activeInHierarchy)
					Engine.Awaken(c);
			return copy;
		}

		static GameObject Copy(Transform from, Transform parent, Dictionary<Object, Object> map)
		{
			var go = new GameObject(from.gameObject.name);
			go.tag = from.gameObject.tag;
			go.SetActive(from.gameObject.activeSelf);
			go.transform.parent = parent;
			go.transform.localPosition = from.localPosition;
			go.transform.localRotation = from.localRotation;
			go.transform.localScale = from.localScale;
			map[from.gameObject] = go;
			map[from] = go.transform;
			foreach (Component c in from.gameObject.components)
				if (!(c is Transform))
					map[c] = go.AddComponent(c.GetType());
			foreach (Transform child in from.children)
				Copy(child, go.transform, map);
			return go;
		}

		/// <summary>Removes a GameObject (children included) or a Component at the end of the frame.</summary>
		public static void Destroy(Object obj)
		{
			if (obj)
				Engine.Doom(obj);
		}

		internal virtual void Remove()
		{
			destroyed = true;
		}
	}
}
