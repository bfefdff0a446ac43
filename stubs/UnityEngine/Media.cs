// Stand-in for the Unity engine's sound, camera, particle, animation and art types. Nothing is drawn
// or heard: they hold what the scripts set and read.
using System;

namespace UnityEngine
{
	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;

		public void Play()
		{
		}
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;
	}

	/// <summary>Alive until its duration has passed since it was made.</summary>
	public class ParticleSystem : Component
	{
		public float duration = 1;
		readonly float born = Time.time;

		public bool IsAlive()
		{
			return Time.time - born < duration;
		}
	}

	public class Animator : Behaviour { }

	public class Material : Object { }

	public class Sprite : Object { }

	public class Texture : Object
	{
		public int width, height;
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
	}

	public static class RenderSettings
	{
		public static Material skybox;
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}
