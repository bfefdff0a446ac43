// Stand-in for the Unity engine's Component, Behaviour and MonoBehaviour: what the scripts call on
// them. The message methods (Awake, Start, Update, OnTriggerEnter) are called by Engine.
namespace UnityEngine
{
	public class Component : Object
	{
		GameObject owner;
		internal bool awoken, started;

		internal void Attach(GameObject go)
		{
			owner = go;
		}

		public GameObject gameObject
		{
			get { return owner; }
		}

		public Transform transform
		{
			get { return owner.transform; }
		}

		public AudioSource audio
		{
			get { return owner.audio; }
		}

		public bool CompareTag(string tag)
		{
			return owner.CompareTag(tag);
		}

		public T GetComponent<T>()
		{
			return owner.GetComponent<T>();
		}

		internal override void Remove()
		{
			base.Remove();
			owner.components.Remove(this);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print(object message)
		{
			Debug.Log(message);
		}
	}
}
