// Stand-in for the Unity engine's player loop and scene loading, not the engine itself: the host in
// example/ registers the scenes, loads the first one and steps the frames through this class.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>Where scene loads, URLs, quits, log lines and script errors are printed.</summary>
		public static Action<string> Output = Console.WriteLine;

		internal static readonly List<GameObject> roots = new List<GameObject>();
		internal static int loadedLevel;
		static readonly List<Object> doomed = new List<Object>();
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		static string[] sceneNames = new string[0];
		static Action<string> build;
		static string pendingScene;
		static bool pendingAdditive;

		/// <summary>The scene names in build order, and what builds a scene by its name.</summary>
		public static void Register(Action<string> builder, params string[] names)
		{
			build = builder;
			sceneNames = names;
		}

		/// <summary>Forgets the scene, the stored prefs, time and input, as a fresh start of the player.</summary>
		public static void Reset()
		{
			roots.Clear();
			doomed.Clear();
			touching.Clear();
			pendingScene = null;
			PlayerPrefs.DeleteAll();
			Time.timeScale = 1;
			Time.time = 0;
			Input.Release();
			Input.SetMouse(false);
			AudioListener.pause = false;
			RenderSettings.skybox = null;
		}

		/// <summary>Loads a scene now: all objects go unless it is additive.</summary>
		public static void Load(string name, bool additive = false)
		{
			int index = Array.IndexOf(sceneNames, name);
			if (index < 0)
			{
				Output("scene " + name + " is not in the build");
				return;
			}
			if (!additive)
			{
				roots.Clear();
				touching.Clear();
				loadedLevel = index;
			}
			Output("scene " + name + (additive ? " (additive)" : ""));
			build(name);
		}

		internal static void Request(string name, bool additive)
		{
			pendingScene = name;
			pendingAdditive = additive;
		}

		internal static string SceneName(int index)
		{
			return index >= 0 && index < sceneNames.Length ? sceneNames[index] : "#" + index;
		}

		/// <summary>The objects of the scene, parents before children, active or not.</summary>
		public static List<GameObject> Objects()
		{
			var all = new List<GameObject>();
			foreach (GameObject root in roots.ToArray())
				Collect(root.transform, all);
			return all;
		}

		static void Collect(Transform t, List<GameObject> all)
		{
			all.Add(t.gameObject);
			foreach (Transform child in t.children)
				Collect(child, all);
		}

		/// <summary>Finds a scene object by name or by a path such as "Canvas/Coins", active or not.</summary>
		public static GameObject Locate(string path, bool activeOnly = false)
		{
			string[] parts = path.Split('/');
			foreach (GameObject go in Objects())
			{
				if (activeOnly && !go.activeInHierarchy)
					continue;
				Transform t = go.transform;
				int i = parts.Length - 1;
				while (i >= 0 && t != null && t.gameObject.name == parts[i])
				{
					t = t.parent;
					i--;
				}
				if (i < 0)
					return go;
			}
			return null;
		}

		/// <summary>One frame: Awake, Start, Update, triggers, then the pending Destroys and scene load.</summary>
		public static void Frame(float step)
		{
			Time.deltaTime = step * Time.timeScale;
			Time.time += Time.deltaTime;
			List<Component> components = Components();
			foreach (Component c in components)
				if (!c.awoken && c.gameObject.activeInHierarchy)
					Awaken(c);
			foreach (Component c in components)
				Begin(c);
			foreach (Component c in components)
				if (c.started && Live(c))
					Send(c, "Update");
			Triggers();
			foreach (Object o in doomed)
				o.Remove();
			doomed.Clear();
			Input.EndFrame();
			if (pendingScene != null)
			{
				string scene = pendingScene;
				pendingScene = null;
				Load(scene, pendingAdditive);
			}
		}

		static List<Component> Components()
		{
			var list = new List<Component>();
			foreach (GameObject go in Objects())
				list.AddRange(go.components);
			return list;
		}

		static bool Live(Component c)
		{
			return !c.destroyed && c.gameObject.activeInHierarchy && (!(c is Behaviour b) || b.enabled);
		}

		internal static void Awaken(Component c)
		{
			c.awoken = true;
			Send(c, "Awake");
		}

		static void Begin(Component c)
		{
			if (c.started || !c.awoken || !Live(c))
				return;
			c.started = true;
			Send(c, "Start");
		}

		internal static void Doom(Object o)
		{
			doomed.Add(o);
		}

		static void Triggers()
		{
			List<Collider> colliders = Physics.Colliders();
			colliders.Sort((a, b) => a.id.CompareTo(b.id));
			var now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
					if (Vector3.Distance(colliders[i].transform.position, colliders[j].transform.position) <= colliders[i].radius + colliders[j].radius)
						now.Add((colliders[i], colliders[j]));
			foreach ((Collider a, Collider b) in now)
			{
				if (touching.Contains((a, b)))
					continue;
				Enter(a.gameObject, b);
				Enter(b.gameObject, a);
			}
			touching = now;
		}

		static void Enter(GameObject go, Collider other)
		{
			foreach (Component c in go.components.ToArray())
			{
				if (!(c is MonoBehaviour) || !Live(c))
					continue;
				Begin(c);
				Send(c, "OnTriggerEnter", other);
			}
		}

		/// <summary>Calls a message method by its name, at any access level, as the engine does.</summary>
		internal static void Send(Component c, string message, params object[] args)
		{
			MethodInfo method = Message(c.GetType(), message, args.Length);
			if (method == null)
				return;
			try
			{
				method.Invoke(c, args);
			}
			catch (TargetInvocationException e)
			{
				Output("error in " + c.GetType().Name + "." + message + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
			}
		}

		static MethodInfo Message(Type type, string name, int arity)
		{
			if (messages.TryGetValue((type, name), out MethodInfo found))
				return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length == arity)
						found = m;
			messages[(type, name)] = found;
			return found;
		}
	}
}
